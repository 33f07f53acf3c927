using System.Runtime.InteropServices;

namespace VCLib.Interop.OLE
{
	/// <summary>A rectangle (windef.h RECT), passed by pointer (null: none) to IOleObject.DoVerb.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public class COMRECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}
}
