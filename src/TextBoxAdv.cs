using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Multiline TextBox that asks the native edit control for its line details.
	/// </summary>
	public class TextBoxAdv : System.Windows.Forms.TextBox
	{
		
		const int EM_GETLINECOUNT = 0xBA;
		const int EM_LINEINDEX = 0xBB;
		const int EM_LINELENGTH = 0xC1;

		public TextBoxAdv()
		{
			this.Multiline = true;
		}

		public int LineCount
		{
			
			get
			{
				Message m = Message.Create(this.Handle, EM_GETLINECOUNT, 
					IntPtr.Zero, IntPtr.Zero);
				// DefWndProc sends the message straight to the native edit control; the result is
				// in m.Result.
				this.DefWndProc(ref m);
				// The box is given room for one line more than it has, e.g. 3 lines at a font
				// height of 28 makes it 112 pixels tall.
				this.Height = this.Font.Height * (m.Result.ToInt32()+ 1);
				return m.Result.ToInt32();
			}
		}

		public int LineIndex(int Index)
		{
			Message m = Message.Create(this.Handle, EM_LINEINDEX, 
				(IntPtr)Index, IntPtr.Zero);
			this.DefWndProc(ref m);
			return m.Result.ToInt32();
		}

		public int LineLength(int Index)
		{
			Message m = Message.Create(this.Handle, EM_LINELENGTH, 
				(IntPtr)Index, IntPtr.Zero);
			this.DefWndProc(ref m);			
			return m.Result.ToInt32();
		}
	}
}
