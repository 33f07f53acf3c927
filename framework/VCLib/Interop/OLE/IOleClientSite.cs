using System;
using System.Runtime.InteropServices;

namespace VCLib.Interop.OLE
{
	/// <summary>The container's site of an embedded object (oleidl.h IOleClientSite); the client only passes it on.</summary>
	[ComImport]
	[Guid("00000118-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleClientSite
	{
		[PreserveSig]
		int SaveObject();

		[PreserveSig]
		int GetMoniker(uint dwAssign, uint dwWhichMoniker, out IntPtr ppmk);

		[PreserveSig]
		int GetContainer(out IntPtr ppContainer);

		[PreserveSig]
		int ShowObject();

		[PreserveSig]
		int OnShowWindow([MarshalAs(UnmanagedType.Bool)] bool fShow);

		[PreserveSig]
		int RequestNewObjectLayout();
	}
}
