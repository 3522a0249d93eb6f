using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Slide element showing a caption in 18 pt bold Arial, edited through the inherited text box.
	/// </summary>
	public class TextControl : MainObject
	{
		
		private string mText;
		private Color mForeColor;
		public TextControl()
		{
			this.mForeColor = Color.Black;
			
		}
		public string Caption
		{
			get
			{
				return mText;
			}
			set
			{
				mText = value;
				this.textBox.Text = mText;
			}
		}
		public Color ForeColor
		{
			get
			{
				return this.mForeColor;
			}
			set
			{
				this.mForeColor = value;
				this.Invalidate();
			}
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			StringFormat format = new StringFormat(StringFormatFlags.NoClip);
			format.LineAlignment = StringAlignment.Near;
			format.Alignment = StringAlignment.Center;
			System.Drawing.Font font = new System.Drawing.Font("Arial",18,FontStyle.Bold);
			System.Drawing.SolidBrush solidBrush1 = new System.Drawing.SolidBrush(mForeColor);
			Point p = new Point(this.Width / 2, 2);
			
			textBox.Top = 2;
			// The painted caption is read back from the text box, so typing in the box updates
			// Caption.
			mText = this.textBox.Text;
			if(this.mText.Length < 1)
			{
				// An empty caption is drawn as "none" and also stored in mText, although the text
				// box itself stays empty.
				mText = "none";
			}
			e.Graphics.DrawString(this.mText,font,solidBrush1,p,format);
			solidBrush1.Dispose();
			font.Dispose();
			format.Dispose();
			
			createOutLine(e.Graphics,this.Width,this.Height);
			base.OnPaint (e);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick (e);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// textBox
			// 
			this.textBox.Location = new System.Drawing.Point(4, 1);
			this.textBox.Size = new System.Drawing.Size(348, 56);
			this.textBox.DoubleClick += new System.EventHandler(this.textBox_DoubleClick);
			this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged_2);
			// 
			// TextControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.Name = "TextControl";
			this.Size = new System.Drawing.Size(356, 90);
			this.Load += new System.EventHandler(this.TextControl_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#region override OnHeightChanged
		protected override void OnHeightChanged(EventArgs e)
		{
			// Keeps the control 4 pixels taller than the text box, whose height LineCount sets
			// from the number of lines.
			this.Height = this.textBox.Height + 4;
			this.Invalidate();
			base.OnHeightChanged (e);
		}
		#endregion

		#region override OnMouseDoubleClick
		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			// A double-click brings up the hidden text box for editing; Leave hides it again.
			textBox.Visible = true;
			base.OnMouseDoubleClick (e);
		}
		#endregion
		private void TextControl_Load(object sender, System.EventArgs e)
		{
		
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void textBox_DoubleClick(object sender, System.EventArgs e)
		{
		
		}

		private void textBox_TextChanged_2(object sender, System.EventArgs e)
		{
			
		}
	}
}
