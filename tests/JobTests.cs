using System;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using WindowsApplication1;

[assembly: Apartment(ApartmentState.STA)]

namespace SlideShow.Tests
{
	public class JobTests
	{
		[Test]
		public void StartTheEditor()
		{
			MainForm form = new MainForm();
			form.Show();
			Application.DoEvents();
			Assert.AreEqual(1, form.m_SlideContainer.Count);
			form.Dispose();
		}
	}
}
