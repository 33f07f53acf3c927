/*
 * Maps the COM vtable of IStorage in declared slot order, so the order of methods must not change.
 * Every method returns its HRESULT as an int through PreserveSig. Stream and enumerator outputs
 * come back as raw IntPtr values that the runtime does not reference-count, so whoever takes one
 * must release it.
 */
using System;
using System.Runtime.InteropServices;

namespace VCLib.Interop.OLE
{
	/// <summary>A compound storage (objidl.h IStorage) an embedded object is kept in; the client only passes it on.</summary>
	[ComImport]
	[Guid("0000000B-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStorage
	{
		[PreserveSig]
		int CreateStream([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, uint grfMode, uint reserved1, uint reserved2, out IntPtr ppstm);

		[PreserveSig]
		int OpenStream([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IntPtr reserved1, uint grfMode, uint reserved2, out IntPtr ppstm);

		/// <summary>
		/// grfMode takes STGM flags as a raw uint, such as values of the STGM enum cast to uint.
		/// </summary>
		[PreserveSig]
		int CreateStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, uint grfMode, uint reserved1, uint reserved2, out IStorage ppstg);

		[PreserveSig]
		int OpenStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IntPtr pstgPriority, uint grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstg);

		[PreserveSig]
		int CopyTo(uint ciidExclude, IntPtr rgiidExclude, IntPtr snbExclude, IStorage pstgDest);

		[PreserveSig]
		int MoveElementTo([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage pstgDest, [MarshalAs(UnmanagedType.LPWStr)] string pwcsNewName, uint grfFlags);

		/// <summary>
		/// Changes in a transacted storage reach its parent only after Commit; Revert discards them
		/// instead.
		/// </summary>
		[PreserveSig]
		int Commit(uint grfCommitFlags);

		[PreserveSig]
		int Revert();

		[PreserveSig]
		int EnumElements(uint reserved1, IntPtr reserved2, uint reserved3, out IntPtr ppenum);

		[PreserveSig]
		int DestroyElement([MarshalAs(UnmanagedType.LPWStr)] string pwcsName);

		[PreserveSig]
		int RenameElement([MarshalAs(UnmanagedType.LPWStr)] string pwcsOldName, [MarshalAs(UnmanagedType.LPWStr)] string pwcsNewName);

		[PreserveSig]
		int SetElementTimes([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IntPtr pctime, IntPtr patime, IntPtr pmtime);

		/// <summary>
		/// Records the CLSID of the object class that the storage holds.
		/// </summary>
		[PreserveSig]
		int SetClass(ref Guid clsid);

		[PreserveSig]
		int SetStateBits(uint grfStateBits, uint grfMask);

		[PreserveSig]
		int Stat(IntPtr pstatstg, uint grfStatFlag);
	}
}
