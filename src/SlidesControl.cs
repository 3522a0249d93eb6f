using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1 {
	/// <summary>
	/// Displaying a Slide in a slides sorter control
	/// </summary>
	public class SlidesControl : UserControl {

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Margin = new System.Windows.Forms.Padding(10);
			this.Name = "SlidesControl";
			this.Size = new System.Drawing.Size(316, 254);
			this.Load += new System.EventHandler(this.SlidesControl_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.SlidesControl_Paint);
			this.ResumeLayout(false);

		}

		#endregion
		public SlidesControl() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		private string mText;
		private Color bgColor;
		//Slide text
		public string Text {
			get {
				return mText;
			}
			set {
				mText = value;
			}
		}

		/// <summary>
		/// Hides Control.BackColor and only stores the value; painting never reads it.
		/// </summary>
		public new Color BackColor {
			get {
				return bgColor;
			}
			set {
				bgColor = value;
			}
		}

		private bool selected;
		/// <summary>
		/// Shows a highlighted rectangle around the slide to operate as the selected slide
		/// </summary>
		public bool Selected {
			get {
				return selected;
			}
			set {
				selected = value;
				// Repaints so the border colour follows the new selection state.
				this.Invalidate();
			}
		}

		private void SlidesControl_Load(object sender, System.EventArgs e) {
		}
		private void SlidesControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			//Formatting
			StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
			sf.LineAlignment = StringAlignment.Near;
			sf.Alignment = StringAlignment.Center;
			//Drawing
			Font f = new Font("arial", 10, FontStyle.Bold);
			// With LineAlignment Near, the point is the top of the text, so it is raised by half
			// the font height to centre one line vertically. E.g. Height 254, font height 16: y =
			// 127 - 8 = 119.
			Point center = new Point(Width / 2, Height / 2 - f.Height / 2);

			//Draw a rectangle around the control indicating the selection
			int penWidth = 4;
			Color col;
			if (selected) {
				col = Color.FromArgb(102, 162, 231);
			} else {
				col = Color.FromArgb(100, 100, 100);
			}

			Pen p = new Pen(col, penWidth);
			// A pen of width 4 straddles the rectangle edge, so inset by half the width keeps the
			// left and top strokes inside the control. E.g. Width 316: x = 2, width 316 - 4 - 2 =
			// 310.
			Rectangle rect = new Rectangle(penWidth / 2, penWidth / 2, Width - penWidth - penWidth / 2, Height - penWidth - penWidth / 2);
			e.Graphics.DrawRectangle(p, rect);
			p.Dispose();

			//Draw the content
			e.Graphics.DrawString(mText, f, Brushes.Black, center, sf);
			f.Dispose();
			sf.Dispose();
		}
	}
}
