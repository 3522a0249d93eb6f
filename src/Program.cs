/*
 * Runs the editor's main form on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
