/*
 * Binds four ole32.dll functions whose types chain together: the ILockBytes from
 * CreateILockBytesOnHGlobal feeds StgCreateDocfileOnILockBytes, whose IStorage OleCreateFromFile
 * takes to hold a new object. Each returns the raw HRESULT as an int, so a failure shows as a
 * negative value rather than an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VCLib.Interop.OLE;

namespace VCLib.Interop.API
{
	/// <summary>The OLE functions (ole32.dll) the client embeds documents in rich text with. Windows only.</summary>
	public static class Ole32
	{
		[DllImport("ole32.dll")]
		public static extern int CreateILockBytesOnHGlobal(IntPtr hGlobal, [MarshalAs(UnmanagedType.Bool)] bool fDeleteOnRelease, out ILockBytes ppLkbyt);

		[DllImport("ole32.dll")]
		public static extern int StgCreateDocfileOnILockBytes(ILockBytes plkbyt, STGM grfMode, uint reserved, out IStorage ppstgOpen);

		[DllImport("ole32.dll")]
		public static extern int OleCreateFromFile(ref Guid rclsid, [MarshalAs(UnmanagedType.LPWStr)] string lpszFileName, ref Guid riid,
			uint renderopt, ref FORMATETC pFormatEtc, IOleClientSite pClientSite, IStorage pStg,
			[MarshalAs(UnmanagedType.IUnknown)] out object ppvObj);

		/// <summary>
		/// fContained true tells the object it is embedded in a container.
		/// </summary>
		[DllImport("ole32.dll")]
		public static extern int OleSetContainedObject([MarshalAs(UnmanagedType.IUnknown)] object pUnknown, [MarshalAs(UnmanagedType.Bool)] bool fContained);
	}
}
