using System;
using System.Runtime.InteropServices;

namespace VCLib.Interop.OLE
{
	/// <summary>An object embedded in rich edit text (richole.h REOBJECT); cbStruct is the structure's size.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct REOBJECT
	{
		public uint cbStruct;
		public int cp;
		public Guid clsid;
		[MarshalAs(UnmanagedType.Interface)]
		public IOleObject poleobj;
		[MarshalAs(UnmanagedType.Interface)]
		public IStorage pstg;
		[MarshalAs(UnmanagedType.Interface)]
		public IOleClientSite polesite;
		/// <summary>The size of the object (SIZEL cx), in HIMETRIC.</summary>
		public int sizelCx;
		/// <summary>The size of the object (SIZEL cy), in HIMETRIC.</summary>
		public int sizelCy;
		public uint dvAspect;
		public uint dwFlags;
		public uint dwUser;
	}
}
