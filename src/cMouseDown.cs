namespace WindowsApplication1
{
	/// <summary>
	/// Drag state of a MainObject: whether the button is down and the pointer position it keeps.
	/// </summary>
	class cMouseDown
	{
		public bool isDragging;
		public int X;
		public int Y;
	}
}
