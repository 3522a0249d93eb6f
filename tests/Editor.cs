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
	/// Drives the real MainForm through its own handlers; dialogs are answered by a timer.
	/// </summary>
	public class Editor
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		protected MainForm form;
		static Timer dialogTimer;
		static List<string> tempFiles = new List<string>();

		[SetUp]
		public void Open()
		{
			form = new MainForm();
			form.Show();
			Application.DoEvents();
		}

		[TearDown]
		public void Close()
		{
			form.Dispose();
			if (dialogTimer != null)
				dialogTimer.Dispose();
			tempFiles.ForEach(File.Delete);
			tempFiles.Clear();
		}

		protected static object Call(object o, string method, params object[] args)
		{
			return o.GetType().GetMethod(method, Any).Invoke(o, args);
		}

		protected static object Field(object o, string name)
		{
			return o.GetType().GetField(name, Any).GetValue(o);
		}

		protected void Menu(string item)
		{
			((ToolStripMenuItem)Field(form, item)).PerformClick();
		}

		protected MainObject Place(string item, int x, int y)
		{
			Menu(item);
			Mouse(form, "OnMouseDown", x, y);
			Control[] stage = Stage();
			return (MainObject)stage[stage.Length - 1];
		}

		protected Control[] Stage()
		{
			return form.Controls.Find("newCustomControl", false);
		}

		protected SlidesControl[] Slides()
		{
			Control[] found = ((Panel)Field(form, "SlidePanel")).Controls.Find("newSlideObject", false);
			return Array.ConvertAll(found, c => (SlidesControl)c);
		}

		protected ArrayList SlideList(int slide)
		{
			return (ArrayList)form.m_SlideContainer[slide - 1];
		}

		/// <summary>
		/// Starts a timer that presses the Accept or Cancel button of the next modal dialogs, one
		/// by default, and returns the list that then holds the dialogs' forms.
		/// </summary>
		protected static List<Form> Answer(bool accept, int dialogs = 1)
		{
			List<Form> answered = new List<Form>();
			Timer timer = dialogTimer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form f in new ArrayList(Application.OpenForms))
				{
					IButtonControl button = accept ? f.AcceptButton ?? Find(f, "OK") : f.CancelButton;
					if (f.Modal && button != null && !answered.Contains(f))
					{
						answered.Add(f);
						if (answered.Count == dialogs)
							timer.Dispose();
						button.PerformClick();
						return;
					}
				}
			};
			timer.Start();
			return answered;
		}

		/// <summary>
		/// The button with this text, for a dialog that names no AcceptButton.
		/// </summary>
		static IButtonControl Find(Control parent, string text)
		{
			foreach (Control c in parent.Controls)
			{
				IButtonControl found = c is Button && c.Text == text ? (Button)c : Find(c, text);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Runs Program.Main; once its MainForm is up, it becomes this test's form and whileRunning
		/// is called from the message loop.
		/// </summary>
		protected void RunProgram(Action whileRunning)
		{
			form.Dispose();
			Timer timer = new Timer();
			timer.Tick += delegate
			{
				timer.Dispose();
				foreach (Form f in Application.OpenForms)
					form = f as MainForm ?? form;
				whileRunning();
			};
			timer.Start();
			typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
		}

		protected static void Mouse(Control c, string method, int x, int y)
		{
			Call(c, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
		}

		protected static string TempFile(string extension)
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
			tempFiles.Add(file);
			return file;
		}

		/// <summary>
		/// File > Save into a new file, whose name is returned.
		/// </summary>
		protected string Save()
		{
			string file = TempFile(".apf");
			((SaveFileDialog)Field(form, "saveDialog")).FileName = file;
			Answer(true);
			Menu("saveToolStripMenuItem");
			return file;
		}

		protected static void Paint(Control c)
		{
			using (Bitmap bitmap = new Bitmap(800, 800))
			using (Graphics g = Graphics.FromImage(bitmap))
				Call(c, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 800, 800)));
		}
	}
}
