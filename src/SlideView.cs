using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Full-screen player for a deck of slides; customControl holds one array of elements per slide
	/// and bgColor one colour per slide, both indexed by currentSlide.
	/// </summary>
	public class SlideView : System.Windows.Forms.Form
	{
		
		private System.ComponentModel.IContainer components;
		private MainForm form;
		private MainObject[][] customControl;
		private System.Drawing.Color[] bgColor;
		private int currentSlide;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}

		#region Init Components
		private void InitializeComponent()
		{
			
			this.SuspendLayout();
			// 
			// SlideView
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(767, 760);
			this.ControlBox = false;
			this.Name = "SlideView";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(SlideView_MouseDoubleClick);
			this.Paint += new System.Windows.Forms.PaintEventHandler(SlideView_Paint);
			this.Resize += new System.EventHandler(SlideView_Resize);
			this.DoubleClick += new System.EventHandler(SlideView_DoubleClick);
			this.Click += new System.EventHandler(SlideView_Click);
			this.Load += new System.EventHandler(SlideView_Load);
			this.ResumeLayout(false);

		}
		#endregion

		public SlideView(MainObject[][] customControl, Color[] bgColor)
		{
			form = new MainForm();
			this.customControl = customControl;
			this.bgColor = bgColor;
			
			InitializeComponent();
			this.WindowState = FormWindowState.Maximized;
			// The first slide is prepared before the form is shown, so bgColor and customControl
			// must each hold at least one entry or this throws.
			newSlide();
			
		}
		/// <summary>
		/// Resets every element of the current slide to its fly-in start point and aims its
		/// Direction at its resting point (X2, Y2); only the first element is then started.
		/// </summary>
		private void newSlide()
		{
			this.BackColor = this.bgColor[this.currentSlide];
			foreach(MainObject obj in customControl[this.currentSlide])
			{
				if(findCast(obj) == "TextControl")
				{
					TextControl cCtrl = (TextControl)obj;
					cCtrl.AnimationStarted = false;
					// Only the coordinate on the fly-in axis is moved; the other one keeps its
					// value, so the path can run at a slant.
					if(cCtrl.Animation == cCtrl.Animation_Right)
					{
						cCtrl.X1 = this.Width;
						cCtrl.Show = false;
					}
					if(cCtrl.Animation == cCtrl.Animation_Left)
					{
						cCtrl.X1 = 0;
						cCtrl.Show = false;
					}
					if(cCtrl.Animation == cCtrl.Animation_Top)
					{
						cCtrl.Y1 = 0;
						cCtrl.Show = false;
					}
					if(cCtrl.Animation == cCtrl.Animation_Bottom)
					{
						cCtrl.Y1 = this.Height;
						cCtrl.Show = false;
					}
					// Atan2 takes y before x, giving the angle in radians from the start point
					// toward the resting point.
					cCtrl.Direction = Math.Atan2((cCtrl.Y2 - cCtrl.Y1),(cCtrl.X2 - cCtrl.X1));
				}
				else
				{
					PictureControl cCtrl = (PictureControl)obj;
					cCtrl.AnimationStarted = false;
					if(cCtrl.Animation == cCtrl.Animation_Right)
					{
						cCtrl.X1 = this.Width;
						cCtrl.Show = false;
					}
					if(cCtrl.Animation == cCtrl.Animation_Left)
					{
						cCtrl.X1 = 0;
						cCtrl.Show = false;
					}
					if(cCtrl.Animation == cCtrl.Animation_Top)
					{
						cCtrl.Y1 = 0;
						cCtrl.Show = false;
					}
					if(cCtrl.Animation == cCtrl.Animation_Bottom)
					{
						cCtrl.Y1 = this.Height;
						cCtrl.Show = false;
					}
					cCtrl.Direction = Math.Atan2((cCtrl.Y2 - cCtrl.Y1),(cCtrl.X2 - cCtrl.X1));
				}



			}
			// An empty slide has no element 0; the exception is swallowed so that a blank slide
			// still shows.
			try
			{
				customControl[this.currentSlide][0].AnimationStarted = true;
			}
			catch(Exception)
			{
			}

		}

		#region Form Behaviours
		private void SlideView_Load(object sender, System.EventArgs e)
		{
		
		}
	
		private void SlideView_DoubleClick(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void SlideView_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			this.DoubleBuffered = true;
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			StringFormat format = new StringFormat(StringFormatFlags.NoClip);
			format.LineAlignment = StringAlignment.Near;
			format.Alignment = StringAlignment.Center;
			System.Drawing.Font font = new System.Drawing.Font("Arial",18,FontStyle.Bold);
			// Walks the elements from last to first, so the earlier ones are drawn on top of the
			// later ones.
			for(int index = customControl[this.currentSlide].Length - 1; index >= 0; index--)
			{
				MainObject obj = customControl[this.currentSlide][index];
				if(findCast(obj) == "TextControl")
				{
					TextControl cCtrl = (TextControl)obj;
					// Each frame moves a started element 9 pixels toward its target until it is
					// within 5 pixels, then starts the next element in the chain. The (int) casts
					// truncate, so a near-horizontal path can lose its small vertical step.
					if(distance(cCtrl.X1,cCtrl.Y1,cCtrl.X2,cCtrl.Y2) > 5)
					{
						if(cCtrl.AnimationStarted)
						{
							cCtrl.Show = true;
							cCtrl.X1 = cCtrl.X1 + (int)(9*Math.Cos(cCtrl.Direction));
							cCtrl.Y1 = cCtrl.Y1 + (int)(9*Math.Sin(cCtrl.Direction));
						}
					}
					else if(index < customControl[this.currentSlide].Length - 1)
					{
						customControl[this.currentSlide][index + 1].AnimationStarted = true;
					}
			
					Point s1 = new Point(cCtrl.X1,cCtrl.Y1);
					if(cCtrl.Show == true)
					{
						s1.X = cCtrl.X1 + cCtrl.Width/2;
						s1.Y = cCtrl.Y1 + 2;
				
						System.Drawing.SolidBrush solidBrush = new System.Drawing.SolidBrush(cCtrl.ForeColor);
				
						e.Graphics.DrawString(cCtrl.Caption,font,solidBrush,s1,format);
						solidBrush.Dispose();
					}
				}
				else
				{
					PictureControl cCtrl = (PictureControl)obj;
					if(distance(cCtrl.X1,cCtrl.Y1,cCtrl.X2,cCtrl.Y2) > 5)
					{
						if(cCtrl.AnimationStarted)
						{
							cCtrl.Show = true;
							cCtrl.X1 = cCtrl.X1 + (int)(9*Math.Cos(cCtrl.Direction));
							cCtrl.Y1 = cCtrl.Y1 + (int)(9*Math.Sin(cCtrl.Direction));
						}
					}
					else if(index < customControl[this.currentSlide].Length - 1)
					{
						customControl[this.currentSlide][index + 1].AnimationStarted = true;
					}
			
					Point s1 = new Point(cCtrl.X1,cCtrl.Y1);
					if(cCtrl.Show == true)
					{
						e.Graphics.DrawImage(cCtrl.Picture,s1);
					}
				}
				
			}
			font.Dispose();
			format.Dispose();
			// Invalidating from inside Paint requests another paint at once, which is what drives
			// the animation loop.
			this.Invalidate();

		}
		private int distance(int x1, int y1, int x2, int y2)
		{
			// Squares are summed in int, so very large coordinate differences would overflow
			// before the square root.
			return (int)(Math.Sqrt((x2-x1)*(x2-x1) + (y2-y1)*(y2-y1)));
		}
		#endregion

		private void SlideView_Resize(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// Returns the second dot-separated part of the runtime type name, e.g. "TextControl" for
		/// WindowsApplication1.TextControl; a type in a namespace with more parts would give the
		/// wrong part.
		/// </summary>
		private string findCast(object obj)
		{

			System.Type type = obj.GetType();
			String s = type.ToString();
			return s.Split('.')[1];

		}

		private void SlideView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
		}

		private void SlideView_Click(object sender, System.EventArgs e)
		{
			// Click moves to the next slide; a click on the last slide closes the viewer.
			if(currentSlide < customControl.Length -1)
			{
				this.currentSlide++;
				this.newSlide();
			}
			else
			{
				this.Close();
			}
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
