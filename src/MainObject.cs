using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



namespace WindowsApplication1
{
	/// <summary>
	/// Base for the slide elements: holds the fly-in settings, the path from (X1, Y1) to (X2, Y2),
	/// and supports dragging with the mouse.
	/// </summary>
	public class MainObject : System.Windows.Forms.UserControl
	{
		int thickness = 1;	
		
		/// <summary>
		/// The fly-in codes are per-instance public fields compared by value; Animation must hold
		/// one of these or newSlide leaves the start point as it is.
		/// </summary>
		public int Animation_Right = 10001;
		public int Animation_Left = 10002;
		public int Animation_Top = 10003;
		public int Animation_Bottom = 10004;
		public int Animation_None = 10005;
		
		private bool isSelected;
		EventHandler textSizeChanged;
		private int mTextLines;
		private bool mShow;
		cMouseDown mouseDown;
		dottedLine line;
		double dir;
		int m_animation;
		bool animationStarted;
		private int x1;
		private int y1;
		private int x2;
		private int y2;

		/// <summary>
		/// Raised whenever the line count of the inner text box changes, through OnHeightChanged.
		/// </summary>
		public event EventHandler TextSizeChanged
		{
			add
			{
				textSizeChanged += value;
			}
			remove
			{
				textSizeChanged -= value;
			}
		}
		protected virtual void OnHeightChanged(EventArgs e)
		{
			// Invokes the delegates.
			if (textSizeChanged != null)
			{
				textSizeChanged(this, e);
			}
		}
		public bool Selected
		{
			get
			{
				return isSelected;
			}
			set
			{
				isSelected = value;
			}
		}
		public bool Show
		{
			get
			{
				return mShow;	
			}
			set
			{
				mShow = value;
			}
		}
		public MainObject()
		{
			mouseDown = new cMouseDown();
			animationStarted = false;
			mShow = true;
			m_animation = Animation_None;
			InitializeComponent();
		}
		protected void createOutLine(Graphics g, int width, int height)
		{
			if(isSelected)
			{
				thickness = 2;
			}
			else
			{
				thickness = 1;
			}
			
			// Draws the four edges of the box as dotted lines; width - thickness keeps the right
			// and bottom edges inside the control.
			line = new dottedLine(0,thickness,(width - thickness),thickness,thickness,4,200);
			line.drawLine(g);
			line = new dottedLine(thickness,0,thickness,height,thickness,4,200);
			line.drawLine(g);
			line = new dottedLine((width- thickness),0,(width - thickness),height,thickness,4,200);
			line.drawLine(g);
			line = new dottedLine(0,(height-thickness),(width-thickness),(height-thickness),thickness,4,200);
			line.drawLine(g);

		}
		protected System.Windows.Forms.OpenFileDialog browseDialog;
		protected TextBoxAdv textBox;
		private System.ComponentModel.IContainer components;

		private void Object_Load(object sender, System.EventArgs e)
		{
			
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			
		
		}
		public int Animation
		{
			get
			{
				return m_animation;
			}
			set
			{
				m_animation = value;
			}
		}
		public double Direction
		{
			get
			{
				return dir;
			}
			set
			{
				dir = value;
			}
		}
		/// <summary>
		/// Marks that the fly-in has begun.
		/// </summary>
		public bool AnimationStarted
		{
			get
			{
				return animationStarted;
			}
			set
			{
				animationStarted = value;
			}
		}
		public int X1
		{
			get
			{
				return this.x1;
			}
			set
			{
				x1 = value;
			}
		}
		public int Y1
		{
			get
			{
				return this.y1;
			}
			set
			{
				y1 = value;
			}
		}
		public int X2
		{
			get
			{
				return this.x2;
			}
			set
			{
				x2 = value;
			}
		}
		public int Y2
		{
			get
			{
				return this.y2;
			}
			set
			{
				y2 = value;
			}
		}
		private void Object_Leave(object sender, System.EventArgs e)
		{
			isSelected = false;
			textBox.Visible = false;
			this.Invalidate();
		}

		private void textBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void Object_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
			
			mouseDown.isDragging = false;
		}

		private void Object_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
			if(mouseDown.isDragging == true)
			{

				// Moves the control by the pointer's offset from the grab point; the grab point
				// stays fixed because e is relative to the control, which moves with it.
				int left = this.Left + (e.X - mouseDown.X);
				int top = this.Top  + (e.Y - mouseDown.Y);
				this.Left = left;
				this.Top = top;
			}
			else
			{
				// While the button is up, the last pointer position is kept so that the next drag
				// starts from it.
				mouseDown.X = e.X;
				mouseDown.Y = e.Y;
			}
		}

		private void Object_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			mouseDown.isDragging = true;
			mouseDown.X = e.X;
			mouseDown.Y = e.Y;
		
		}

		private void Object_Enter(object sender, System.EventArgs e)
		{
			isSelected = true;
			this.Invalidate();
		}

		private void Object_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
		}

		private void Object_Resize(object sender, System.EventArgs e)
		{
			textBox.Left = 4;
			textBox.Width = this.Width - (textBox.Left*2);
		
		}

		private void browseDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
		
		}

		#region Hook up the Multi Line
		private void textBox_TextChanged_1(object sender, System.EventArgs e)
		{
			// Reading LineCount also resizes the text box, so this runs on every text change.
			int lines = textBox.LineCount;
			if(this.mTextLines != lines)
			{
				this.mTextLines = lines;
				this.OnHeightChanged(EventArgs.Empty);
			}
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.browseDialog = new System.Windows.Forms.OpenFileDialog();
			this.textBox = new TextBoxAdv();
			this.SuspendLayout();
			// 
			// browseDialog
			// 
			this.browseDialog.FileName = "openFileDialog1";
			this.browseDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.browseDialog_FileOk);
			// 
			// textBox
			// 
			this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBox.Location = new System.Drawing.Point(0, 51);
			this.textBox.Multiline = true;
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(216, 56);
			this.textBox.TabIndex = 1;
			this.textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox.Visible = false;
			this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged_1);
			// 
			// Object
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.textBox);
			this.Name = "Object";
			this.Size = new System.Drawing.Size(224, 129);
			this.Enter += new System.EventHandler(this.Object_Enter);
			this.Load += new System.EventHandler(this.Object_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Object_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Object_MouseMove);
			this.Leave += new System.EventHandler(this.Object_Leave);
			this.Resize += new System.EventHandler(this.Object_Resize);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Object_MouseUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Object_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}

	
}
