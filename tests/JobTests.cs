/*
 * Drives the editor through each user job by firing menu items, calling non-public handlers and
 * reading private fields, then checks the thumbnails, the stage and the stored slide lists. Answer
 * is always called before the action whose dialog it replies to. The assembly attributes run every
 * test on an STA thread, as Windows Forms dialogs need, and stop any test after sixty seconds so
 * an open dialog cannot hang the run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using WindowsApplication1;

[assembly: Apartment(ApartmentState.STA)]
[assembly: NUnit.Framework.Timeout(60000)]

namespace SlideShow.Tests
{
	/// <summary>
	/// One test for each job in shared/JOBS.md, named after it.
	/// </summary>
	public class JobTests : Editor
	{
		[Test]
		public void StartTheEditor()
		{
			// The slides are captured inside the delegate while the editor is up, and the form is
			// closed there; the assertions then run on the captured array.
			SlidesControl[] slides = null;
			RunProgram(delegate
			{
				slides = Slides();
				form.Close();
			});
			Assert.AreEqual(1, slides.Length);
			Assert.AreEqual("Slide 1", slides[0].Text);
			Assert.IsTrue(slides[0].Selected);
			// Colours are compared by ToArgb, since Color equality also compares names and a named
			// White would not equal the same unnamed value.
			Assert.AreEqual(Color.White.ToArgb(), slides[0].BackColor.ToArgb());
		}

		[Test]
		public void NewSlide()
		{
			Menu("newSlideToolStripMenuItem");
			SlidesControl[] slides = Slides();
			Assert.AreEqual(2, slides.Length);
			Assert.AreEqual("Slide 2", slides[1].Text);
			Assert.AreEqual(slides[0].Bottom, slides[1].Top);
			Assert.AreEqual(2, form.m_SlideContainer.Count);
		}

		[Test]
		public void PickASlide()
		{
			MainObject text = Place("textBoxToolStripMenuItem", 300, 200);
			// Of the two elements placed on slide 1, the one at (50,50) is deleted, so only the
			// text should be stored for slide 1 after switching away.
			Call(Place("textBoxToolStripMenuItem", 50, 50), "OnKeyDown", new KeyEventArgs(Keys.Delete));
			Menu("newSlideToolStripMenuItem");
			SlidesControl[] slides = Slides();
			slides[1].BackColor = Color.Red;
			// Clicking slide 2 selects it, empties the stage and takes its red back colour;
			// clicking slide 1 again brings back the text and white.
			Call(slides[1], "OnClick", EventArgs.Empty);
			Assert.IsTrue(slides[1].Selected && !slides[0].Selected);
			Assert.AreEqual(Color.Red, form.BackColor);
			Assert.IsEmpty(Stage());
			CollectionAssert.AreEqual(new object[] { text }, SlideList(1));
			Call(slides[0], "OnClick", EventArgs.Empty);
			CollectionAssert.AreEqual(new object[] { text }, Stage());
			Assert.AreEqual(Color.White, form.BackColor);
		}

		[Test]
		public void TextElement()
		{
			TextControl text = (TextControl)Place("textBoxToolStripMenuItem", 300, 200);
			Assert.AreEqual(new Point(300, 200), text.Location);
			// Caption is read only after a paint: first the default "none", then, once the box is
			// edited, the new text.
			Paint(text);
			Assert.AreEqual("none", text.Caption);
			Call(text, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
			TextBox box = (TextBox)Field(text, "textBox");
			Assert.IsTrue(box.Visible);
			box.Text = "Hello";
			Paint(text);
			Assert.AreEqual("Hello", text.Caption);
		}

		[Test]
		public void PictureElement()
		{
			MainObject picture = Place("pictureToolStripMenuItem", 300, 200);
			Assert.AreEqual(new Size(120, 90), ((Image)Field(picture, "picture")).Size);
			// A 10 by 20 bitmap is saved and preset in the element's own browse dialog, so the
			// double-click replaces the 120 by 90 sample and records the path.
			string file = TempFile(".bmp");
			new Bitmap(10, 20).Save(file);
			((OpenFileDialog)Field(picture, "browseDialog")).FileName = file;
			Answer(true);
			Call(picture, "OnDoubleClick", EventArgs.Empty);
			Assert.AreEqual(new Size(10, 20), ((Image)Field(picture, "picture")).Size);
			Assert.AreEqual(file, Field(picture, "mPath"));
		}

		[Test]
		public void MoveAnElement()
		{
			MainObject text = Place("textBoxToolStripMenuItem", 300, 200);
			// Dragging from (10,10) to (25,40) moves by (15,30): 300+15 gives 315 and 200+30 gives
			// 230. The move after mouse-up must change nothing, so dragging ends on release.
			Mouse(text, "OnMouseDown", 10, 10);
			Mouse(text, "OnMouseMove", 25, 40);
			Mouse(text, "OnMouseUp", 25, 40);
			Assert.AreEqual(new Point(315, 230), text.Location);
			Mouse(text, "OnMouseMove", 60, 60);
			Assert.AreEqual(new Point(315, 230), text.Location);
		}

		[Test]
		public void DeleteAnElement()
		{
			MainObject text = Place("textBoxToolStripMenuItem", 300, 200);
			Call(text, "OnKeyDown", new KeyEventArgs(Keys.A));
			Assert.AreEqual(1, Stage().Length);
			Call(text, "OnKeyDown", new KeyEventArgs(Keys.Delete));
			Assert.IsEmpty(Stage());
			// Slide 1's stored list is checked only after refreshCurrentSlide has run.
			Call(form, "refreshCurrentSlide");
			Assert.IsEmpty(SlideList(1));
		}

		[Test]
		public void FlyIn()
		{
			MainObject text = Place("textBoxToolStripMenuItem", 300, 200);
			ToolStripMenuItem animation = (ToolStripMenuItem)Field(form, "animationToolStripMenuItem");
			// Selecting the element enables the Animation menu; each From item sets the matching
			// Animation_ value, and clicking the bare form disables it.
			Call(text, "OnClick", EventArgs.Empty);
			Assert.IsTrue(animation.Enabled);
			Menu("fromRightToolStripMenuItem");
			Assert.AreEqual(text.Animation_Right, text.Animation);
			Menu("fromLeftToolStripMenuItem");
			Assert.AreEqual(text.Animation_Left, text.Animation);
			Menu("fromTopToolStripMenuItem");
			Assert.AreEqual(text.Animation_Top, text.Animation);
			Menu("fromBottomToolStripMenuItem");
			Assert.AreEqual(text.Animation_Bottom, text.Animation);
			Call(form, "OnClick", EventArgs.Empty);
			Assert.IsFalse(animation.Enabled);
		}

		[Test]
		public void Colours()
		{
			TextControl text = (TextControl)Place("textBoxToolStripMenuItem", 300, 200);
			ColorDialog dialog = (ColorDialog)Field(form, "colorDialog");
			// One colour dialog serves both items: red colours the form and its thumbnail, then
			// blue goes to the selected text.
			dialog.Color = Color.Red;
			Answer(true);
			Menu("backColorToolStripMenuItem");
			Assert.AreEqual(Color.Red.ToArgb(), form.BackColor.ToArgb());
			Assert.AreEqual(Color.Red.ToArgb(), Slides()[0].BackColor.ToArgb());
			Call(text, "OnClick", EventArgs.Empty);
			dialog.Color = Color.Blue;
			Answer(true);
			Menu("foreColorToolStripMenuItem");
			Assert.AreEqual(Color.Blue.ToArgb(), text.ForeColor.ToArgb());
		}

		[Test]
		public void FileNew()
		{
			Place("textBoxToolStripMenuItem", 300, 200);
			Menu("newSlideToolStripMenuItem");
			Menu("newToolStripMenuItem");
			SlidesControl[] slides = Slides();
			Assert.AreEqual(1, slides.Length);
			Assert.AreEqual("Slide 1", slides[0].Text);
			Assert.IsEmpty(Stage());
			Assert.AreEqual(1, form.m_SlideContainer.Count);
			Assert.IsEmpty(SlideList(1));
		}

		[Test]
		public void FileSave()
		{
			// Save returns the written path. The file is checked by prefix and suffix: the slide's
			// bgColor, then each object in placement order; the picture, with no file and its
			// animation never set, writes an empty image tag and 1005.
			TextControl text = (TextControl)Place("textBoxToolStripMenuItem", 300, 200);
			text.Caption = "Hello";
			text.ForeColor = Color.Red;
			text.Animation = text.Animation_Left;
			Place("pictureToolStripMenuItem", 50, 60);
			string data = File.ReadAllText(Save());
			StringAssert.StartsWith("<Slide><bgColor>White</bgColor><object> <type>TextControl</type><location>300,200</location>"
				+ "<animation>10002</animation><caption>Hello</caption><forecolor>Red</forecolor></object>", data);
			StringAssert.EndsWith("<object> <type>PictureControl</type><location>50,60</location><animation>1005</animation>"
				+ "<image></image></object> </Slide> \n", data);
		}

		[Test]
		public void FileOpen()
		{
			// Slide 1 gets a red two-line text from the right, slide 2 a blue back colour and a
			// picture; opening after New must rebuild both.
			TextControl text = (TextControl)Place("textBoxToolStripMenuItem", 300, 200);
			text.Caption = "Hello\nWorld";
			text.ForeColor = Color.Red;
			text.Animation = text.Animation_Right;
			Menu("newSlideToolStripMenuItem");
			Call(Slides()[1], "OnClick", EventArgs.Empty);
			Slides()[1].BackColor = Color.Blue;
			Place("pictureToolStripMenuItem", 50, 60);
			string file = Save();
			Menu("newToolStripMenuItem");
			((OpenFileDialog)Field(form, "openDialog")).FileName = file;
			Answer(true);
			// The saved location "300,200" is read the same where lists are separated by ";".
			System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			// The culture is restored in finally so a failing open cannot leave de-DE in place for
			// later tests.
			try
			{
				Menu("openToolStripMenuItem");
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}

			Assert.AreEqual(2, Slides().Length);
			Assert.AreEqual(Color.Blue.ToArgb(), Slides()[1].BackColor.ToArgb());
			TextControl loaded = (TextControl)Stage()[0];
			Assert.AreEqual(1, Stage().Length);
			Assert.AreEqual("Hello\nWorld", loaded.Caption);
			Assert.AreEqual(Color.Red.ToArgb(), loaded.ForeColor.ToArgb());
			Assert.AreEqual(new Point(300, 200), loaded.Location);
			// 10001 is the number the round trip is expected to give for the Animation_Right set
			// above.
			Assert.AreEqual(10001, loaded.Animation);
			MainObject picture = (MainObject)SlideList(2)[0];
			Assert.AreEqual("PictureControl", picture.GetType().Name);
			Assert.AreEqual(new Point(50, 60), picture.Location);
			Assert.AreEqual(1005, picture.Animation);
		}

		[Test]
		public void SlideView()
		{
			TextControl text = (TextControl)Place("textBoxToolStripMenuItem", 300, 200);
			text.Animation = text.Animation_Right;
			Menu("newSlideToolStripMenuItem");
			Call(Slides()[1], "OnClick", EventArgs.Empty);
			MainObject second = Place("pictureToolStripMenuItem", 50, 60);
			Call(Slides()[0], "OnClick", EventArgs.Empty);
			List<int> clicked = new List<int>();
			// The timer ticks while the slide view runs and clicks through it, so the show has
			// ended before the assertions after Menu run.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form view in Application.OpenForms)
				{
					// Each slide is clicked once its fly-in has brought the text to its place; the
					// second show is ended with a double-click.
					if (view is SlideView && Math.Abs(text.X1 - 300) <= 5)
					{
						if (clicked.Count == 2)
						{
							Call(view, "OnDoubleClick", EventArgs.Empty);
							return;
						}
						clicked.Add((int)Field(view, "currentSlide"));
						Call(view, "OnClick", EventArgs.Empty);
						return;
					}
				}
			};
			timer.Start();
			Menu("slideViewToolStripMenuItem");
			// currentSlide read 0 then 1: the show started at slide 1 and one click advanced it.
			CollectionAssert.AreEqual(new[] { 0, 1 }, clicked);
			// After the show the editor is enabled again, the stage holds slide 1's text alone and
			// slide 2's picture has no parent.
			Assert.IsTrue(form.Enabled);
			CollectionAssert.AreEqual(new[] { text }, Stage());
			Assert.IsNull(second.Parent);
			// With two clicks already recorded, this second show is ended by the double-click
			// branch at the first tick that finds the text in place.
			Menu("slideViewToolStripMenuItem");
			timer.Dispose();
			Assert.IsTrue(form.Enabled);
		}

		[Test]
		public void About()
		{
			// Answer returns the forms it replied to; the first is the About box, whose first
			// control is the label holding the name.
			List<Form> answered = Answer(true);
			Menu("aboutToolStripMenuItem");
			Assert.IsInstanceOf<About>(answered[0]);
			StringAssert.Contains("SlideShow", answered[0].Controls[0].Text);
		}

		[Test]
		public void FileExit()
		{
			RunProgram(delegate { Menu("exitToolStripMenuItem"); });
			Assert.IsTrue(form.IsDisposed);
		}
	}
}
