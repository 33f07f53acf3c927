using System;
using System.Runtime.InteropServices;

namespace VCLib.Interop.OLE
{
	/// <summary>A byte array a compound storage lives on (objidl.h ILockBytes); the client only passes it on.</summary>
	[ComImport]
	[Guid("0000000A-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILockBytes
	{
		[PreserveSig]
		int ReadAt(long ulOffset, IntPtr pv, int cb, out int pcbRead);

		[PreserveSig]
		int WriteAt(long ulOffset, IntPtr pv, int cb, out int pcbWritten);

		[PreserveSig]
		int Flush();

		[PreserveSig]
		int SetSize(long cb);

		[PreserveSig]
		int LockRegion(long libOffset, long cb, int dwLockType);

		[PreserveSig]
		int UnlockRegion(long libOffset, long cb, int dwLockType);

		[PreserveSig]
		int Stat(IntPtr pstatstg, int grfStatFlag);
	}
}
