namespace WindowsApplication1
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
       
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.textControl1 = new WindowsApplication1.TextControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSlideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.animationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fromBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.foreColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slideShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slideViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.SlidePanel = new System.Windows.Forms.Panel();
            this.slideCtrl = new WindowsApplication1.SlidesControl();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.pictureControl1 = new WindowsApplication1.PictureControl();
            this.menuStrip1.SuspendLayout();
            this.SlidePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // textControl1
            // 
            this.textControl1.Animation = 10005;
            this.textControl1.AnimationStarted = false;
            this.textControl1.BackColor = System.Drawing.Color.White;
            this.textControl1.Caption = "none";
            this.textControl1.Direction = 0;
            this.textControl1.Location = new System.Drawing.Point(268, 113);
            this.textControl1.Name = "textControl1";
            this.textControl1.Selected = false;
            this.textControl1.Show = true;
            this.textControl1.Size = new System.Drawing.Size(430, 58);
            this.textControl1.TabIndex = 0;
            this.textControl1.Visible = false;
            this.textControl1.X1 = 0;
            this.textControl1.X2 = 0;
            this.textControl1.Y1 = 0;
            this.textControl1.Y2 = 0;
            this.textControl1.Load += new System.EventHandler(this.textControl1_Load);
            this.textControl1.Click += new System.EventHandler(this.textControl1_Click);
            this.textControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textControl1_KeyDown);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.animationToolStripMenuItem,
            this.formatToolStripMenuItem,
            this.slideShowToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(730, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(151, 22);
            this.toolStripMenuItem3.Text = " ";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // insertToolStripMenuItem
            // 
            this.insertToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSlideToolStripMenuItem,
            this.textBoxToolStripMenuItem,
            this.pictureToolStripMenuItem});
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.insertToolStripMenuItem.Text = "Insert";
            // 
            // newSlideToolStripMenuItem
            // 
            this.newSlideToolStripMenuItem.Name = "newSlideToolStripMenuItem";
            this.newSlideToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.newSlideToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.newSlideToolStripMenuItem.Text = "New Slide";
            this.newSlideToolStripMenuItem.Click += new System.EventHandler(this.newSlideToolStripMenuItem_Click);
            // 
            // textBoxToolStripMenuItem
            // 
            this.textBoxToolStripMenuItem.Name = "textBoxToolStripMenuItem";
            this.textBoxToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.textBoxToolStripMenuItem.Text = "Text Box";
            this.textBoxToolStripMenuItem.Click += new System.EventHandler(this.textBoxToolStripMenuItem_Click);
            // 
            // pictureToolStripMenuItem
            // 
            this.pictureToolStripMenuItem.Name = "pictureToolStripMenuItem";
            this.pictureToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.pictureToolStripMenuItem.Text = "Picture";
            this.pictureToolStripMenuItem.Click += new System.EventHandler(this.pictureToolStripMenuItem_Click);
            // 
            // animationToolStripMenuItem
            // 
            this.animationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromRightToolStripMenuItem,
            this.fromLeftToolStripMenuItem,
            this.fromTopToolStripMenuItem,
            this.fromBottomToolStripMenuItem});
            this.animationToolStripMenuItem.Enabled = false;
            this.animationToolStripMenuItem.Name = "animationToolStripMenuItem";
            this.animationToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.animationToolStripMenuItem.Text = "Animation";
            this.animationToolStripMenuItem.Click += new System.EventHandler(this.animationToolStripMenuItem_Click);
            // 
            // fromRightToolStripMenuItem
            // 
            this.fromRightToolStripMenuItem.Name = "fromRightToolStripMenuItem";
            this.fromRightToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.fromRightToolStripMenuItem.Text = "From Right";
            this.fromRightToolStripMenuItem.Click += new System.EventHandler(this.fromRightToolStripMenuItem_Click);
            // 
            // fromLeftToolStripMenuItem
            // 
            this.fromLeftToolStripMenuItem.Name = "fromLeftToolStripMenuItem";
            this.fromLeftToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.fromLeftToolStripMenuItem.Text = "From Left";
            this.fromLeftToolStripMenuItem.Click += new System.EventHandler(this.fromLeftToolStripMenuItem_Click);
            // 
            // fromTopToolStripMenuItem
            // 
            this.fromTopToolStripMenuItem.Name = "fromTopToolStripMenuItem";
            this.fromTopToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.fromTopToolStripMenuItem.Text = "From Top";
            this.fromTopToolStripMenuItem.Click += new System.EventHandler(this.fromTopToolStripMenuItem_Click);
            // 
            // fromBottomToolStripMenuItem
            // 
            this.fromBottomToolStripMenuItem.Name = "fromBottomToolStripMenuItem";
            this.fromBottomToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.fromBottomToolStripMenuItem.Text = "from Bottom";
            this.fromBottomToolStripMenuItem.Click += new System.EventHandler(this.fromBottomToolStripMenuItem_Click);
            // 
            // formatToolStripMenuItem
            // 
            this.formatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backColorToolStripMenuItem,
            this.foreColorToolStripMenuItem});
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.formatToolStripMenuItem.Text = "Format";
            // 
            // backColorToolStripMenuItem
            // 
            this.backColorToolStripMenuItem.Name = "backColorToolStripMenuItem";
            this.backColorToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.backColorToolStripMenuItem.Text = "Back Color";
            this.backColorToolStripMenuItem.Click += new System.EventHandler(this.backColorToolStripMenuItem_Click);
            // 
            // foreColorToolStripMenuItem
            // 
            this.foreColorToolStripMenuItem.Name = "foreColorToolStripMenuItem";
            this.foreColorToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.foreColorToolStripMenuItem.Text = "ForeColor";
            this.foreColorToolStripMenuItem.Click += new System.EventHandler(this.foreColorToolStripMenuItem_Click);
            // 
            // slideShowToolStripMenuItem
            // 
            this.slideShowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slideViewToolStripMenuItem});
            this.slideShowToolStripMenuItem.Name = "slideShowToolStripMenuItem";
            this.slideShowToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.slideShowToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.slideShowToolStripMenuItem.Text = "Slide Show";
            this.slideShowToolStripMenuItem.Click += new System.EventHandler(this.slideShowToolStripMenuItem_Click);
            // 
            // slideViewToolStripMenuItem
            // 
            this.slideViewToolStripMenuItem.Name = "slideViewToolStripMenuItem";
            this.slideViewToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.slideViewToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.slideViewToolStripMenuItem.Text = "Slide View";
            this.slideViewToolStripMenuItem.Click += new System.EventHandler(this.slideViewToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 35);
            this.label1.TabIndex = 3;
            this.label1.Visible = false;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // SlidePanel
            // 
            this.SlidePanel.AutoScroll = true;
            this.SlidePanel.AutoScrollMargin = new System.Drawing.Size(2, 2);
            this.SlidePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.SlidePanel.Controls.Add(this.slideCtrl);
            this.SlidePanel.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.SlidePanel.Location = new System.Drawing.Point(26, 71);
            this.SlidePanel.Name = "SlidePanel";
            this.SlidePanel.Size = new System.Drawing.Size(152, 357);
            this.SlidePanel.TabIndex = 5;
            this.SlidePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SlidePanel_Paint);
            // 
            // slideCtrl
            // 
            this.slideCtrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.slideCtrl.Location = new System.Drawing.Point(0, 10);
            this.slideCtrl.Margin = new System.Windows.Forms.Padding(10);
            this.slideCtrl.Name = "slideCtrl";
            this.slideCtrl.Selected = false;
            this.slideCtrl.Size = new System.Drawing.Size(113, 73);
            this.slideCtrl.TabIndex = 6;
            this.slideCtrl.Visible = false;
            this.slideCtrl.Load += new System.EventHandler(this.slideCtrl_Load);
            // 
            // openDialog
            // 
            this.openDialog.FileName = "openFileDialog1";
            // 
            // pictureControl1
            // 
            this.pictureControl1.Animation = 10005;
            this.pictureControl1.AnimationStarted = false;
            this.pictureControl1.BackColor = System.Drawing.Color.White;
            this.pictureControl1.Direction = 0;
            this.pictureControl1.Location = new System.Drawing.Point(232, 249);
            this.pictureControl1.Name = "pictureControl1";
            this.pictureControl1.Path = null;
            this.pictureControl1.Selected = false;
            this.pictureControl1.Show = true;
            this.pictureControl1.Size = new System.Drawing.Size(48, 48);
            this.pictureControl1.TabIndex = 4;
            this.pictureControl1.Visible = false;
            this.pictureControl1.X1 = 0;
            this.pictureControl1.X2 = 0;
            this.pictureControl1.Y1 = 0;
            this.pictureControl1.Y2 = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(730, 598);
            this.Controls.Add(this.SlidePanel);
            this.Controls.Add(this.pictureControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "SlideShow";
            this.Click += new System.EventHandler(this.MainForm_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.SlidePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextControl textControl1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem animationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fromBottomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSlideToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private PictureControl pictureControl1;
        private System.Windows.Forms.ToolStripMenuItem pictureToolStripMenuItem;
        private System.Windows.Forms.Panel SlidePanel;
        private System.Windows.Forms.ToolStripMenuItem formatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backColorToolStripMenuItem;
        private System.Windows.Forms.ColorDialog colorDialog;
        private SlidesControl slideCtrl;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.ToolStripMenuItem foreColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slideShowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slideViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
       
    }
}
