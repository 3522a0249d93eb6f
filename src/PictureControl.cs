using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Slide element that shows an image, with a sample picture embedded as a resource used as the
	/// fallback.
	/// </summary>
	class PictureControl : MainObject
	{
		private Image picture;
		
		private string mPath;
		public string Path 
		{
			get
			{
				return this.mPath;
			}
			set
			{
				this.mPath = value;
				// The picture it replaces is released, so its file is no longer held open.
				if(this.picture != null) this.picture.Dispose();
				try
				{
					// If the file can't be loaded, the embedded sample is shown, but Path keeps
					// the path that failed.
					this.picture = Image.FromFile(mPath);
				}
				catch(Exception)
				{
					this.loadFromStream();
				}
			}
		}
		public PictureControl()
		{
			loadFromStream();
			base.textBox.Visible = false;
			
		}
		private void loadFromStream()
		{
			System.IO.Stream stream = this.GetType().Assembly.GetManifestResourceStream(
				"WindowsApplication1.sample.jpg");
			this.picture = Image.FromStream(stream);
		}
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// textBox
			// 
			this.textBox.Location = new System.Drawing.Point(4, 46);
			this.textBox.Size = new System.Drawing.Size(231, 123);
			this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			// 
			// PictureControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.Name = "PictureControl";
			this.Size = new System.Drawing.Size(239, 141);
			this.Load += new System.EventHandler(this.PictureControl_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		public Image Picture
		{
			get
			{
				return picture;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Point p = new Point(0, 0);
			e.Graphics.DrawImage(this.picture, p);
			// The control is sized to 110% of the image on each paint, which leaves a margin
			// around the picture.
			this.Height = (int)(this.picture.Height * 1.1f);
			this.Width = (int)(this.picture.Width * 1.1f);
			
			base.OnPaint (e);
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			this.browseDialog.Filter = "Picture files |*.bmp;*.jpg;*.gif";
			if(this.browseDialog.ShowDialog() != DialogResult.OK)
			{
				base.OnDoubleClick (e);
				return;
			}
			this.Path = this.browseDialog.FileName;
			this.Height = this.picture.Height;
			this.Width = this.picture.Width;
			this.Invalidate();
			base.OnDoubleClick (e);
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void PictureControl_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
