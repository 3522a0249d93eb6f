/*
 * Edits a deck of slides, each a list of text and picture elements, with slide thumbnails in a
 * side panel and the current slide's elements placed directly on the form. Each slide keeps its
 * elements in its own list inside m_SlideContainer, and the form's controls named
 * "newCustomControl" are the live view of slide m_currentSlide. Before switching, saving or
 * presenting, refreshCurrentSlide copies the stage back into that slide's list, and
 * resetCurrentSlide then loads another list onto the stage. Menu picks arm one-shot flags that the
 * next mouse press on the form turns into a new element, and clicking an element makes it the
 * target of the Animation and ForeColor menus. Decks are saved as tag-delimited text and read back
 * by a small string parser that rebuilds thumbnails and lists through the same addSlide and
 * insertCustomControl paths.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Text;
using System.ComponentModel;

namespace WindowsApplication1
{
    public partial class MainForm : Form
    {
        private int m_currentNo;
        /// <summary>
        /// Number of slides, and so of thumbnails and element lists; addSlide also uses it to
        /// number the next slide.
        /// </summary>
        private int m_totalSlides;
        /// <summary>
        /// One-shot flags set by the Text Box and Picture menus and cleared by the next mouse press
        /// on the form.
        /// </summary>
        private bool b_readyToDrawText;
        private bool b_readyToDrawImage;
        /// <summary>
        /// One ArrayList of elements per slide, at index slide number minus 1; a slide's elements
        /// stay here whether or not they are on stage.
        /// </summary>
        public ArrayList m_SlideContainer;
        private MainObject m_tempObject;
        private SlidesControl m_selectedSlide;
        private Color[] m_backColor;

        /// <summary>
        /// One-based number of the slide whose elements are on stage, and whose list
        /// refreshCurrentSlide and insertCustomControl write to.
        /// </summary>
        int m_currentSlide = 1;

        public MainForm()
        {
            InitializeComponent();
            // Created after InitializeComponent and before the Load event, whose addSlide appends
            // the first slide's list here.
            m_SlideContainer = new ArrayList();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
         
            // Every deck starts with one white slide, which addSlide makes selected because it is
            // the first.
            addSlide("White");
        }

        private void textControl1_Load(object sender, EventArgs e)
        {

        }

        private MainObject[][] listToArray()
        {
          
            // Copies the slide lists into a jagged array with one row per slide, in slide order,
            // holding references to the same element objects.
            MainObject[][] Slides = new MainObject[m_SlideContainer.Count][];

            for (int i = 0; i < m_SlideContainer.Count; i++)
            {
                Slides[i] = new MainObject[((ArrayList)m_SlideContainer[i]).Count];

                for (int x = 0; x < ((ArrayList)m_SlideContainer[i]).Count; x++)
                {
                    Slides[i][x] = (MainObject)((ArrayList)m_SlideContainer[i])[x];
                }

            }

            return Slides;
        }

        private void arrangeCurrentSlide()
        {

            // Only direct children of the form are searched, so this reaches the current slide's
            // on-stage elements, not those waiting in other slides' lists.
            Control[] clist = this.Controls.Find("newCustomControl",false); 

            for(int x=0; x<clist.Length; x++)
            {
                MainObject mObj;

                // Anything that is not a TextControl is cast to PictureControl; only
                // insertCustomControl gives this name, and it creates just these two types.
                if (findCast(clist[x])=="TextControl")
                {
                    mObj = (TextControl)clist[x];
                }
                else
                {
                    mObj = (PictureControl)clist[x];
                }

                // Start and end points are both set to the present position, so values set from
                // the Animation menu are replaced whenever this runs, as it does on save and slide
                // view.
                mObj.X2 = mObj.X1 = mObj.Left;
                mObj.Y2 = mObj.Y1 = mObj.Top;
            }

        }

         private Color[] getSlidesBackColor()
        {
            // Sized by m_totalSlides and filled in panel order, which follows slide order because
            // addSlide appends one thumbnail at a time. The result is also kept in m_backColor,
            // which the save handler indexes by slide.
            m_backColor = new Color[m_totalSlides];
            Control[] clist = SlidePanel.Controls.Find("newSlideObject", false);

            for (int i = 0; i < clist.Length; i++)
                m_backColor[i] = ((SlidesControl)clist[i]).BackColor;

            return m_backColor;
        }

        private void textBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Arms text placement and disarms picture placement; MainForm_MouseDown consumes the
            // flag on the next press on the form.
            m_currentNo += 1;
            b_readyToDrawText = true;
            b_readyToDrawImage = false;
        }

        private void MainForm_Click(object sender, EventArgs e)
        {
            // Clicking the empty form withdraws the Animation menu; runTime_Click is where it is
            // enabled again.
            animationToolStripMenuItem.Enabled = false;  
        }

        private void addSlide(string bgColor)
        {
            SlidesControl newSlide = new SlidesControl();
            newSlide.Name = "newSlideObject";
            // The hidden designer thumbnail slideCtrl is the size template; Top and Left are then
            // overridden, and only the first thumbnail keeps Top 20 after the restacking below.
            newSlide.Size = slideCtrl.Size;
            newSlide.Location = slideCtrl.Location;
            newSlide.Top = 20;
            newSlide.Left = 0;
            newSlide.AutoSize = false;
            // FromHtml accepts a colour name or an HTML hex string, which is what
            // ColorTranslator.ToHtml writes into saved files.
            newSlide.BackColor = System.Drawing.ColorTranslator.FromHtml(bgColor);
            newSlide.BorderStyle = BorderStyle.FixedSingle;
            newSlide.Visible = true;
            // The caption doubles as the slide number: runTimeSlide_Click reads it back from
            // character 5 on, so it must stay in the form "Slide N".
            newSlide.Text = ("Slide " + (m_totalSlides + 1));
            // Each thumbnail gets its own element list at the same index, keeping m_SlideContainer
            // and the panel thumbnails the same length.
            m_SlideContainer.Add(new ArrayList());
            
            newSlide.Click += new EventHandler(runTimeSlide_Click);

            m_totalSlides++;

            // Only a deck's first slide is selected automatically and sets the form background;
            // later slides are added without changing the current slide.
            if (m_totalSlides == 1)
            {
                newSlide.Selected = true;
                this.BackColor = newSlide.BackColor;
                m_selectedSlide = newSlide;
            }


            SlidePanel.Controls.Add(newSlide);

            Control[]clist=SlidePanel.Controls.Find("newSlideObject",false); 

            // Stacks each thumbnail directly under the one before it; with slideCtrl's 73-pixel
            // height the tops come out at 20, 93, 166 and so on.
            for (int i = 1; i < clist.Length; i++)
            {
                SlidesControl sControl = (SlidesControl)clist[i];
                sControl.Left = ((SlidesControl)clist[i - 1]).Left;
                sControl.Top = ((SlidesControl)clist[i - 1]).Top + sControl.Height ;
            }
        }

        /// <summary>
        /// Builds an element from saved fields and appends it to the list of slide m_currentSlide,
        /// so the caller must set that number first. Caption and foreground colour apply to text
        /// elements and path to pictures; with addToStage false the element waits in its list until
        /// resetCurrentSlide shows it.
        /// </summary>
        private void insertCustomControl(string type, Point Location, Size size, int Animation, string caption, string path, string foreColor, bool addToStage)
        {

            MainObject newMainObj;

            if (type == "TextControl")
                newMainObj = new TextControl();
            else
                newMainObj = new PictureControl();

            newMainObj.Name = "newCustomControl";
            newMainObj.Size = size;
            newMainObj.Location = Location;
            newMainObj.Animation = Animation;
            if (type == "TextControl")
                ((TextControl)newMainObj).Caption = caption;
            else
                ((PictureControl)newMainObj).Path = path;

            if (type == "TextControl")
                ((TextControl)newMainObj).ForeColor = System.Drawing.ColorTranslator.FromHtml(foreColor);

            // Wiring the handlers here lets elements from either overload be picked with a click
            // and taken off the stage with Delete.
            newMainObj.Click += new EventHandler(runTime_Click);
            newMainObj.KeyDown += new KeyEventHandler(runTime_KeyDown);
            ((ArrayList)m_SlideContainer[m_currentSlide - 1]).Add(newMainObj);
            
            if (addToStage) this.Controls.Add(newMainObj);
        }

        /// <summary>
        /// Used for elements drawn with the mouse: only type, place, size and animation are set,
        /// and everything else keeps the control's defaults.
        /// </summary>
        private void insertCustomControl(string type, Point Location, Size size, int Animation, bool addToStage)
        {

            MainObject newMainObj;

            if (type == "TextControl")
                newMainObj = new TextControl();
            else
                newMainObj = new PictureControl();

            newMainObj.Name = "newCustomControl";
            newMainObj.Size = size;
            newMainObj.Location = Location;
            newMainObj.Animation = Animation;

            newMainObj.Click += new EventHandler(runTime_Click);
            newMainObj.KeyDown += new KeyEventHandler(runTime_KeyDown);
            ((ArrayList)m_SlideContainer[m_currentSlide - 1]).Add(newMainObj);

            if (addToStage) this.Controls.Add(newMainObj);
        }

        private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Coordinates are in form client space, matching where elements sit as the form's own
            // children.
            Point clickPoint = new Point(e.X, e.Y);

            if (b_readyToDrawText)
            {

                b_readyToDrawText = false;
                // The hidden designer controls textControl1 and pictureControl1 supply the default
                // sizes. Each flag is cleared before insertion, so one menu pick places exactly
                // one element.
                insertCustomControl("TextControl", clickPoint, textControl1.Size, 1005, true);
                return;
            }
            if (b_readyToDrawImage)
            {
                b_readyToDrawImage = false;
                insertCustomControl("PictureControl", clickPoint, pictureControl1.Size, 1005, true);
            }
        }

        private void runTime_KeyDown(object sender, KeyEventArgs e)
        {

            // The control is removed only from the form, and its slide list loses it on the next
            // refreshCurrentSlide.
            if (e.KeyCode == Keys.Delete) this.Controls.Remove((MainObject)sender);

        }

        private string findCast(object obj)
        {

            // Takes the second dot-separated part of the full type name:
            // "WindowsApplication1.TextControl" gives "TextControl". Comparisons against bare
            // class names depend on this one-part namespace.
            string typeName = obj.GetType().ToString();
            return typeName.Split('.')[1];

        }

        private void refreshCurrentSlide()
        {

            // Empties the list by removing the first item Count times, then refills it from the
            // stage in the form's control order. Elements deleted with the Delete key therefore
            // drop out, and saved order follows the Controls collection.
            int countArray = ((ArrayList)m_SlideContainer[m_currentSlide - 1]).Count;
            for (int i = 0; i < countArray; i++)
            {
                ((ArrayList)m_SlideContainer[m_currentSlide - 1]).RemoveAt(0);
            }

            Control[] clist = this.Controls.Find("newCustomControl", false);

            for (int i = 0; i < clist.Length; i++)
            {
                if (findCast(clist[i]) == "TextControl")
                {
                    ((ArrayList)m_SlideContainer[m_currentSlide - 1]).Add(clist[i]);
                }
                else if (findCast(clist[i]) == "PictureControl")
                {
                    ((ArrayList)m_SlideContainer[m_currentSlide - 1]).Add(clist[i]);
                }
            }

        }

        private void runTimeSlide_Click(object sender, EventArgs e)
        {

            // Every thumbnail is deselected before the clicked one is marked, so exactly one stays
            // selected.
            Control[] clist = SlidePanel.Controls.Find("newSlideObject", false);

            foreach (Control slide in clist)
            {
                ((SlidesControl)slide).Selected = false;
            }

            ((SlidesControl)sender).Selected = true;
            this.BackColor = ((SlidesControl)sender).BackColor;
            m_selectedSlide = (SlidesControl)sender;

            // Text is "Slide N"; Substring(5) leaves " N", and int.Parse accepts the leading
            // space, so "Slide 3" gives 3.
            int currentSlideNum = int.Parse(((SlidesControl)sender).Text.Substring(5));
            // Clicking the slide already shown only reselects it. Otherwise the stage is saved
            // into the old slide's list before the number changes, because refreshCurrentSlide
            // writes to the list at m_currentSlide.
            if (currentSlideNum != m_currentSlide)
            {

                refreshCurrentSlide();
                m_currentSlide = currentSlideNum;
                resetCurrentSlide();
            }
        }

        private void resetCurrentSlide()
        {

            // Removed elements are not disposed and stay in their slide lists, which is how a
            // slide's content survives being off stage.
            Control[] clist = this.Controls.Find("newCustomControl", false);

            for (int i = 0; i < clist.Length; i++)
            {
                 this.Controls.Remove(clist[i]);
            }


                for (int i = 0; i < ((ArrayList)m_SlideContainer[m_currentSlide - 1]).Count; i++)
                {
                 
                   object obj =  ((ArrayList)m_SlideContainer[m_currentSlide - 1])[i];
                 
                   if (findCast(obj) == "TextControl")
                   {
                        this.Controls.Add((TextControl)obj);
                   }
                   else if (findCast(obj) == "PictureControl")
                   {
                       this.Controls.Add((PictureControl)obj);
                   }
                }
        }


        /// <summary>
        /// Clears the whole deck: thumbnails and every element of every slide are disposed, the
        /// stage is emptied, and counters return to an empty deck. Callers add a slide afterwards
        /// when they need one.
        /// </summary>
        private void unLoadAllData()
        {
            Control[] clist = SlidePanel.Controls.Find("newSlideObject",false);  

            for (int i = 0; i < clist.Length; i++)
            {
                SlidePanel.Controls.Remove(clist[i]);
                clist[i].Dispose();
            }

            clist = this.Controls.Find("newCustomControl", false);

            for (int i = 0; i < clist.Length; i++)
            {
                this.Controls.Remove(clist[i]);
            }

            // Every element of every slide goes with the deck, on stage or not.
            foreach (ArrayList slide in m_SlideContainer)
                foreach (Control obj in slide)
                    obj.Dispose();
            
            // With m_totalSlides at zero, the next addSlide numbers its slide 1 and selects it.
            m_totalSlides = 0;
            m_currentSlide = 1;
            m_SlideContainer = new ArrayList();
        }

        private void runTime_Click(object sender, EventArgs e)
        {
            // Records the clicked element as the target of the Animation and ForeColor menus. The
            // Animation menu is enabled only here, so its handlers run after m_tempObject has been
            // set.
            if (findCast(sender) == "TextControl")
            {
                m_tempObject = (TextControl)sender;
            }
            else
            {
                m_tempObject = (PictureControl)sender;
            }


            animationToolStripMenuItem.Enabled = true;
        }

        private void textControl1_Click(object sender, EventArgs e)
        {
            
        }

        private void fromRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Direction values come from the element's own Animation_ properties; the From Left,
            // Top and Bottom handlers follow the same pattern.
            m_tempObject.Animation = m_tempObject.Animation_Right;
        }

        private void animationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs when the Animation menu itself is clicked. X2 and Y2 become the element's Top
            // as a whole percent of form height: Top 150 on a 600-pixel form gives 25. X1 takes
            // the form width and Y1 ends at -10000; arrangeCurrentSlide later resets all four to
            // the element's position.
            m_tempObject.X1 = this.Width;
            m_tempObject.X2 = (int)(((float)m_tempObject.Top / this.Height) * 100);
            m_tempObject.Y1 = m_tempObject.Y2 = (int)(((float)m_tempObject.Top / this.Height) * 100);
            m_tempObject.Y1 = -10000;
        }

        private void fromLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_tempObject.Animation = m_tempObject.Animation_Left;
        }

        private void fromTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_tempObject.Animation = m_tempObject.Animation_Top;
        }

        private void fromBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_tempObject.Animation = m_tempObject.Animation_Bottom;
        }

        private void textControl1_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void newSlideToolStripMenuItem_Click(object sender, EventArgs e)
        {

                // Appends a white slide with an empty list, without switching to it.
                addSlide("White");

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void pictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Arms picture placement and disarms text placement for the next press on the form.
            m_currentNo += 1;
            b_readyToDrawText = false;
            b_readyToDrawImage = true;
        }

        private void backColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // The colour is stored on the selected thumbnail, which is where
                // getSlidesBackColor reads it for save and slide view; the form background only
                // mirrors it.
                this.BackColor = colorDialog.Color;
                m_selectedSlide.BackColor = this.BackColor;
               
            }
        }

        private void slideCtrl_Load(object sender, EventArgs e)
        {

        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFile();
        }

        /// <summary>
        /// Collects the pieces between each tag1 and the following tag2. After each piece the text
        /// is cut just past the first tag2 and searched again, stopping when no tag2 remains:
        /// "&lt;Slide&gt;a&lt;/Slide&gt;&lt;Slide&gt;b&lt;/Slide&gt;" yields "a" and "b".
        /// </summary>
        private ArrayList getDataBlock(string fileData, string tag1, string tag2)
        {
            string str;
            ArrayList dataIn = new ArrayList();
            int strEnd = 0;

            while (strEnd > -1)
            {
                str = parseBetweenStrings(fileData, tag1, tag2);
                strEnd = fileData.IndexOf(tag2);
                if (strEnd > -1)
                {
                    fileData = fileData.Substring(strEnd + tag2.Length, fileData.Length - (strEnd + tag2.Length));
                    dataIn.Add(str);
                }

            }

            return dataIn;

        }

        //This method return the string that found in between another string
        private string parseBetweenStrings(string str, string str1, string str2)
        {
            // Both tags are searched from the start of str, so the result runs from just after the
            // first str1 to the first str2: "<a>5</a>" gives start 3, end 4 and result "5".
            int startchar = str.IndexOf(str1);
            startchar = startchar + str1.Length;
            int strLength = str.IndexOf(str2);

            // A str2 that is missing or at index 0 or 1 returns null; int.Parse then throws on a
            // null animation, and openFile reports the failure.
            if (strLength > 1)
            {
               
                return str.Substring(startchar, (strLength - startchar));
            }
            else
                return null;

        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Order matters: the current slide's list is refreshed from the stage, positions are
            // fixed on the controls, and m_backColor is filled for the loop below, which indexes
            // it by slide.
            refreshCurrentSlide();
            arrangeCurrentSlide();
            getSlidesBackColor();

            MainObject[][] arrayData = listToArray();

            string fileText = "";

            for (int i = 0; i < arrayData.Length; i++)
            {
                // Each slide is one <Slide> block with its bgColor followed by one <object> block
                // per element, with values placed between the tags as they are.
                fileText += "<Slide>";
                string tempBgColor = System.Drawing.ColorTranslator.ToHtml(m_backColor[i]);
                fileText += ("<bgColor>" + (tempBgColor) + "</bgColor>");

                for (int j = 0; j < arrayData[i].Length; j++)
                {
                    string type = findCast(arrayData[i][j]);
                    fileText += ("<object> <type>" + (type) + "</type>");
                    // Location is written as "Left,Top", the form the Point converter reads back
                    // in parseDataFromString.
                    fileText += ("<location>" + arrayData[i][j].Left + "," + arrayData[i][j].Top + "</location>");
                    fileText += ("<animation>" + arrayData[i][j].Animation + "</animation>");

                    if (type == "TextControl")
                    {
                        fileText += ("<caption>" + ((TextControl)arrayData[i][j]).Caption + "</caption>");
                        string tmpCol = System.Drawing.ColorTranslator.ToHtml(((TextControl)arrayData[i][j]).ForeColor);
                        fileText += ("<forecolor>" + tmpCol + "</forecolor>");
                    }
                    else
                    {
                        fileText += ("<image>" + ((PictureControl)arrayData[i][j]).Path + "</image>");

                    }
                    fileText += ("</object>");

                }

                // The text after the closing tag lies outside any block, so getDataBlock passes
                // over it on load.
                fileText += " </Slide> \n";
            }
            saveDialog.Filter = "All presentation files |*.apf";
            // Cancelling leaves any file alone, though lists and positions were already refreshed
            // above.
            if (saveDialog.ShowDialog() != DialogResult.OK) return;
            string outFile = saveDialog.FileName;
            if (outFile.Length > 0)
            {
                // An existing file is deleted and recreated, so the write replaces its content.
                // GetBytes returns only the encoded text, without a byte-order mark.
                if (File.Exists(outFile))
                    File.Delete(outFile);
                using (FileStream fs = File.Create(outFile))
                {
                    byte[] temp = new UTF8Encoding(true).GetBytes(fileText);
                    fs.Write(temp, 0, temp.Length);
                }
            }


        }



        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
              // Discards the deck and starts again with one white slide.
              unLoadAllData();
              addSlide("White");
        }

        private void openFile()
        {

            openDialog.Filter = "All presentation files |*.apf";
            if (openDialog.ShowDialog() != DialogResult.OK) return;
            string inFile = openDialog.FileName;
            if (inFile.Length > 0)
            {
                string tempData = "";
                try
                {
                    // Parsing runs inside the try, so malformed numbers or locations end in the
                    // catch below.
                    using (StreamReader sr = File.OpenText(inFile))
                    {
                        tempData = sr.ReadToEnd();

                        parseDataFromString(tempData);

                    }
                }
                catch (Exception)
                {
                    // A file that fails to parse is not left half loaded, and the user is told.
                    if (tempData.Length > 0) unLoadAllData();
                    MessageBox.Show("The file could not be opened.", "SlideShow");
                }
                // A file that held no slide still leaves one white slide to work on.
                if (m_totalSlides == 0) addSlide("White");

            }

        }


        private void parseDataFromString(string info)
        {
            TypeConverter pointConverter = TypeDescriptor.GetConverter(typeof(Point));
            // The deck is cleared only after the slide blocks are split out, but an exception at
            // any point here still reaches openFile, which clears it then.
            ArrayList slidesRawData = getDataBlock(info, "<Slide>", "</Slide>");

            unLoadAllData();

            for (int i = 0; i < slidesRawData.Count; i++)
            {

                ArrayList customcontrolData = getDataBlock((string)slidesRawData[i], "<object>", "</object>");

                string bgColor = parseBetweenStrings((string)slidesRawData[i], "<bgColor>", "</bgColor>");
                // addSlide appends the slide's list, so m_currentSlide is set afterwards to point
                // insertCustomControl at that new list.
                addSlide(bgColor);

                m_currentSlide = i+1;                 

                for (int j = 0; j < customcontrolData.Count; j++)
                {
                    string type = parseBetweenStrings((string)customcontrolData[j], "<type>", "</type>");
                    string location = parseBetweenStrings((string)customcontrolData[j], "<location>", "</location>");
                    string animation = parseBetweenStrings((string)customcontrolData[j], "<animation>", "</animation>");
                    string caption = parseBetweenStrings((string)customcontrolData[j], "<caption>", "</caption>");
                    string image = parseBetweenStrings((string)customcontrolData[j], "<image>", "</image>");
                    string foreColor = parseBetweenStrings((string)customcontrolData[j], "<forecolor>", "</forecolor>");
                    // Parses "x,y" with the invariant culture, matching the "Left,Top" text
                    // written on save.
                    Point tempLoc = (Point)pointConverter.ConvertFromInvariantString(location);
                    bool addToStage = false;
                    // Only the first slide's elements go on stage, matching m_currentSlide being
                    // reset to 1 after the loop; the rest wait in their lists.
                    if (i == 0) addToStage = true;
                    // Every element, pictures included, takes textControl1's size, since the file
                    // stores no size.
                    insertCustomControl(type, tempLoc, textControl1.Size, int.Parse(animation), caption, image, foreColor, addToStage);
                }

            }
            m_currentSlide = 1;

        }





        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void foreColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts only on a text element picked by a click; with nothing picked, or a picture
            // picked, nothing happens.
            if (m_tempObject != null && findCast(m_tempObject) == "TextControl")
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    ((TextControl)m_tempObject).ForeColor = colorDialog.Color;
                }
            }
        }

        private void slideShowToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void slideViewToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Visits every slide in turn so each list reflects its on-stage controls and
            // positions, then puts the slide that was current back on the stage.
            int pickedSlide = m_currentSlide;
            for(int i=0; i< m_totalSlides; i++)
            {
                refreshCurrentSlide();
                m_currentSlide = i + 1;
                resetCurrentSlide();
                arrangeCurrentSlide();
            }
            // The slide shown before the loop goes back on stage; its list already holds its stage
            // contents from the loop's first refresh.
            m_currentSlide = pickedSlide;
            resetCurrentSlide();

              arrangeCurrentSlide(); 
              MainObject[][] data = listToArray();
              // SlideView receives the element objects themselves plus one background colour per
              // slide, read fresh from the thumbnails, and runs modally.
              SlideView presenter = new SlideView(data,getSlidesBackColor());
              presenter.ShowDialog();

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About aboutBox = new About();
            aboutBox.ShowDialog();
        }

        private void SlidePanel_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
