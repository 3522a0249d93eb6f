/*
 * Checks the rules under the jobs: tag parsing of saved text, cancelled dialogs, files and
 * pictures that fail to load, dashed-line drawing, the Fore Color guard, and fly-in start edges
 * and order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using WindowsApplication1;

namespace SlideShow.Tests
{
	/// <summary>
	/// The rules, branches and error paths that the jobs rest on.
	/// </summary>
	public class RuleTests : Editor
	{
		[Test]
		public void DataBlocksAreCutBetweenTags()
		{
			// getDataBlock collects every text between the tags, skipping text between blocks, and
			// gives an empty list when a block never closes; parseBetweenStrings gives null
			// without a closing tag.
			ArrayList blocks = (ArrayList)Call(form, "getDataBlock", "<a>one</a> <a>two</a><a>three</a> ", "<a>", "</a>");
			CollectionAssert.AreEqual(new[] { "one", "two", "three" }, blocks);
			Assert.IsEmpty((ArrayList)Call(form, "getDataBlock", "<a>one", "<a>", "</a>"));
			Assert.AreEqual("v", Call(form, "parseBetweenStrings", "x<b>v</b>", "<b>", "</b>"));
			Assert.IsNull(Call(form, "parseBetweenStrings", "x<b>v", "<b>", "</b>"));
		}

		[Test]
		public void CancelledDialogsChangeNothing()
		{
			// Though the open dialog names a real saved file, cancelling keeps the stage and
			// single slide, and a cancelled Save writes nothing.
			MainObject text = Place("textBoxToolStripMenuItem", 300, 200);
			((OpenFileDialog)Field(form, "openDialog")).FileName = Save();
			Answer(false);
			Menu("openToolStripMenuItem");
			CollectionAssert.AreEqual(new object[] { text }, Stage());
			Assert.AreEqual(1, Slides().Length);

			string file = TempFile(".apf");
			((SaveFileDialog)Field(form, "saveDialog")).FileName = file;
			Answer(false);
			Menu("saveToolStripMenuItem");
			Assert.IsFalse(File.Exists(file));
		}

		[Test]
		public void FileThatCannotBeOpenedLeavesOneSlide()
		{
			Place("textBoxToolStripMenuItem", 300, 200);
			Menu("newSlideToolStripMenuItem");
			string file = TempFile(".apf");
			// The location holds one number, so opening is expected to raise two answered dialogs
			// and leave one empty slide with one container entry.
			File.WriteAllText(file, "<Slide><bgColor>Red</bgColor><object> <type>TextControl</type><location>300</location>"
				+ "<animation>1005</animation><caption>a</caption><forecolor>Red</forecolor></object> </Slide> \n");
			((OpenFileDialog)Field(form, "openDialog")).FileName = file;
			List<Form> answered = Answer(true, 2);
			Menu("openToolStripMenuItem");
			Assert.AreEqual(2, answered.Count);
			Assert.AreEqual(1, Slides().Length);
			Assert.IsEmpty(Stage());
			Assert.AreEqual(1, form.m_SlideContainer.Count);

			// An empty file also leaves one slide, and a later placement still lands in slide 1's
			// list.
			File.WriteAllText(file, "");
			Answer(true);
			Menu("openToolStripMenuItem");
			Assert.AreEqual(1, Slides().Length);
			Place("textBoxToolStripMenuItem", 300, 200);
			Assert.AreEqual(1, SlideList(1).Count);
		}

		[Test]
		public void PictureThatCannotBeLoadedKeepsTheSample()
		{
			MainObject picture = Place("pictureToolStripMenuItem", 300, 200);
			PropertyInfo path = picture.GetType().GetProperty("Path");
			string file = TempFile(".bmp");
			new Bitmap(10, 20).Save(file);
			// The path is set to a real bitmap, then again after the file becomes text; the
			// element ends with the 120 by 90 sample yet keeps the path.
			path.SetValue(picture, file);
			File.WriteAllText(file, "not a picture");
			path.SetValue(picture, file);
			Assert.AreEqual(new Size(120, 90), ((Image)Field(picture, "picture")).Size);
			Assert.AreEqual(file, Field(picture, "mPath"));
			((OpenFileDialog)Field(picture, "browseDialog")).FileName = file;
			Answer(true);
			Call(picture, "OnDoubleClick", EventArgs.Empty);
			Assert.AreEqual(new Size(120, 90), ((Image)Field(picture, "picture")).Size);
		}

		[Test, Timeout(10000)]
		public void DashedLineWithAShortStepIsDrawn()
		{
			Type type = typeof(MainObject).Assembly.GetType("WindowsApplication1.dottedLine");
			// The constructor arguments are passed as they stand; the timeout ends the test if
			// drawing never returns, and the pixel at (50,0) must be drawn.
			object line = Activator.CreateInstance(type, 0, 0, 100, 0, 1, 4, 60);
			using (Bitmap bitmap = new Bitmap(110, 10))
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				Call(line, "drawLine", g);
				Assert.AreNotEqual(0, bitmap.GetPixel(50, 0).A);
			}
		}

		[Test]
		public void ForeColorOpensNoDialogForAPicture()
		{
			MainObject picture = Place("pictureToolStripMenuItem", 300, 200);
			Call(picture, "OnClick", EventArgs.Empty);
			// With a picture selected, Fore Color must open no dialog: a reply is readied, yet
			// nothing is answered even after pending events run.
			List<Form> answered = Answer(false);
			Menu("foreColorToolStripMenuItem");
			Application.DoEvents();
			Assert.IsEmpty(answered);
		}

		[Test]
		public void FlyInsStartAtTheirSideAndFollowEachOther()
		{
			// All five start at (100,200); creating the view moves each to its side: 10001 to X1 =
			// view.Width, 10002 to X1 = 0, 10003 to Y1 = 0, 10004 to Y1 = view.Height.
			MainObject[] elements = { new TextControl(), new TextControl(), new TextControl(), new TextControl(), Place("pictureToolStripMenuItem", 0, 0) };
			int[] sides = { 10001, 10002, 10003, 10004, 10001 };
			for (int i = 0; i < elements.Length; i++)
			{
				elements[i].Animation = sides[i];
				elements[i].X1 = elements[i].X2 = 100;
				elements[i].Y1 = elements[i].Y2 = 200;
			}
			SlideView view = new SlideView(new[] { elements }, new[] { Color.White });
			Assert.AreEqual(new Point(view.Width, 200), new Point(elements[0].X1, elements[0].Y1));
			Assert.AreEqual(new Point(0, 200), new Point(elements[1].X1, elements[1].Y1));
			Assert.AreEqual(new Point(100, 0), new Point(elements[2].X1, elements[2].Y1));
			Assert.AreEqual(new Point(100, view.Height), new Point(elements[3].X1, elements[3].Y1));
			Assert.AreEqual(view.Width, elements[4].X1);
			// None is shown yet and only the first has started, so fly-ins run one at a time.
			Assert.IsFalse(Array.Exists(elements, e => e.Show));
			Assert.IsTrue(elements[0].AnimationStarted);
			Assert.IsFalse(elements[1].AnimationStarted);

			// One paint moves the first 9 pixels in from view.Width and shows it; once the second
			// starts, the first is within 5 of 100 and the third still waits.
			Paint(view);
			Assert.AreEqual(view.Width - 9, elements[0].X1);
			Assert.IsTrue(elements[0].Show);
			for (int frame = 0; frame < 200 && !elements[1].AnimationStarted; frame++)
				Paint(view);
			Assert.LessOrEqual(Math.Abs(elements[0].X1 - 100), 5);
			Assert.AreEqual(200, elements[0].Y1);
			Assert.IsTrue(elements[1].AnimationStarted);
			Assert.IsFalse(elements[2].AnimationStarted);
			view.Dispose();
		}
	}
}
