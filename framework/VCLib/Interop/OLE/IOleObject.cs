/*
 * Maps the COM vtable of IOleObject, where each method's position is its native slot. Reordering,
 * adding or removing a method shifts every later slot and sends calls to the wrong function.
 * PreserveSig makes every method return its HRESULT as an int instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace VCLib.Interop.OLE
{
	/// <summary>
	/// An embedded OLE object (oleidl.h IOleObject): the client opens it (DoVerb) and reads its class
	/// (GetUserClassID). The methods are in the interface's order; those not called take untyped pointers.
	/// </summary>
	[ComImport]
	[Guid("00000112-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleObject
	{
		[PreserveSig]
		int SetClientSite(IOleClientSite pClientSite);

		[PreserveSig]
		int GetClientSite(out IOleClientSite ppClientSite);

		[PreserveSig]
		int SetHostNames([MarshalAs(UnmanagedType.LPWStr)] string szContainerApp, [MarshalAs(UnmanagedType.LPWStr)] string szContainerObj);

		[PreserveSig]
		int Close(uint dwSaveOption);

		[PreserveSig]
		int SetMoniker(uint dwWhichMoniker, IntPtr pmk);

		[PreserveSig]
		int GetMoniker(uint dwAssign, uint dwWhichMoniker, out IntPtr ppmk);

		[PreserveSig]
		int InitFromData(IntPtr pDataObject, [MarshalAs(UnmanagedType.Bool)] bool fCreation, uint dwReserved);

		[PreserveSig]
		int GetClipboardData(uint dwReserved, out IntPtr ppDataObject);

		/// <summary>
		/// MSG and COMRECT are classes, so passing null marshals a null pointer; iVerb is an OLE
		/// verb number, such as 0 for the primary verb.
		/// </summary>
		[PreserveSig]
		int DoVerb(int iVerb, [In] MSG lpmsg, IOleClientSite pActiveSite, int lindex, IntPtr hwndParent, [In] COMRECT lprcPosRect);

		[PreserveSig]
		int EnumVerbs(out IntPtr ppEnumOleVerb);

		[PreserveSig]
		int Update();

		[PreserveSig]
		int IsUpToDate();

		/// <summary>
		/// pClsid holds a usable value only when the returned HRESULT is a success code.
		/// </summary>
		[PreserveSig]
		int GetUserClassID(out Guid pClsid);

		[PreserveSig]
		int GetUserType(uint dwFormOfType, out IntPtr pszUserType);

		[PreserveSig]
		int SetExtent(uint dwDrawAspect, IntPtr psizel);

		[PreserveSig]
		int GetExtent(uint dwDrawAspect, IntPtr psizel);

		[PreserveSig]
		int Advise(IntPtr pAdvSink, out uint pdwConnection);

		[PreserveSig]
		int Unadvise(uint dwConnection);

		[PreserveSig]
		int EnumAdvise(out IntPtr ppenumAdvise);

		[PreserveSig]
		int GetMiscStatus(uint dwAspect, out uint pdwStatus);

		[PreserveSig]
		int SetColorScheme(IntPtr pLogpal);
	}
}
