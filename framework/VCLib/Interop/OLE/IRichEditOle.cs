using System;
using System.Runtime.InteropServices;

namespace VCLib.Interop.OLE
{
	/// <summary>
	/// The OLE interface of a rich edit control (richole.h), got with EM_GETOLEINTERFACE: the embedded objects of
	/// the text. Windows only; the methods are in the interface's order, those the client does not call take
	/// untyped pointers.
	/// </summary>
	[ComImport]
	[Guid("00020D00-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRichEditOle
	{
		[PreserveSig]
		int GetClientSite(out IOleClientSite lplpolesite);

		[PreserveSig]
		int GetObjectCount();

		[PreserveSig]
		int GetLinkCount();

		[PreserveSig]
		int GetObject(int iob, ref REOBJECT lpreobject, GetObjectOptions flags);

		[PreserveSig]
		int InsertObject(ref REOBJECT lpreobject);

		[PreserveSig]
		int ConvertObject(int iob, ref Guid rclsidNew, [MarshalAs(UnmanagedType.LPStr)] string lpstrUserTypeNew);

		[PreserveSig]
		int ActivateAs(ref Guid rclsid, ref Guid rclsidAs);

		[PreserveSig]
		int SetHostNames([MarshalAs(UnmanagedType.LPStr)] string lpstrContainerApp, [MarshalAs(UnmanagedType.LPStr)] string lpstrContainerObj);

		[PreserveSig]
		int SetLinkAvailable(int iob, [MarshalAs(UnmanagedType.Bool)] bool fAvailable);

		[PreserveSig]
		int SetDvaspect(int iob, uint dvaspect);

		[PreserveSig]
		int HandsOffStorage(int iob);

		[PreserveSig]
		int SaveCompleted(int iob, IntPtr lpstg);

		[PreserveSig]
		int InPlaceDeactivate();

		[PreserveSig]
		int ContextSensitiveHelp([MarshalAs(UnmanagedType.Bool)] bool fEnterMode);

		[PreserveSig]
		int GetClipboardData(IntPtr lpchrg, uint reco, out IntPtr lplpdataobj);

		[PreserveSig]
		int ImportDataObject(IntPtr lpdataobj, int cf, IntPtr hMetaPict);
	}
}
