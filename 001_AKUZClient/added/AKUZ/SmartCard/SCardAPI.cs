using System;
using System.Runtime.InteropServices;

namespace AKUZ.SmartCard
{
	/// <summary>
	/// The PC/SC smart card functions of winscard.dll that CardReaderHolder, CardReader and the safe
	/// handles call. Every function returns an SCARD_* code; SCARD_S_SUCCESS is success. Reader names
	/// are wide strings.
	/// </summary>
	public static class SCardAPI
	{
		private const string WinSCard = "winscard.dll";

		public const uint SCARD_S_SUCCESS = 0;

		/// <summary>
		/// Protocol control information of SCardTransmit (SCARD_IO_REQUEST): the protocol and the size
		/// of this header.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class SCARD_IO_REQUEST
		{
			public uint dwProtocol;
			public uint cbPciLength;

			public SCARD_IO_REQUEST()
			{
				cbPciLength = (uint)Marshal.SizeOf(typeof(SCARD_IO_REQUEST));
			}

			public SCARD_IO_REQUEST(SCARDPROTOCOL protocol)
				: this()
			{
				dwProtocol = (uint)protocol;
			}
		}

		/// <summary>
		/// One reader of SCardGetStatusChange (SCARD_READERSTATE): the reader name, the state the
		/// caller knows and the state the call reports, with the card's ATR (at most 36 bytes).
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class LPSCARD_READERSTATE
		{
			[MarshalAs(UnmanagedType.LPWStr)]
			public string szReader;
			public IntPtr pvUserData;
			public uint dwCurrentState;
			public uint dwEventState;
			public uint cbAtr;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 36)]
			public byte[] rgbAtr = new byte[36];
		}

		[DllImport(WinSCard)]
		public static extern uint SCardEstablishContext(uint dwScope, IntPtr pvReserved1, IntPtr pvReserved2, out IntPtr phContext);

		[DllImport(WinSCard)]
		public static extern uint SCardReleaseContext(IntPtr hContext);

		[DllImport(WinSCard)]
		public static extern uint SCardCancel(CardReaderSafeContext hContext);

		[DllImport(WinSCard, EntryPoint = "SCardListReadersW", CharSet = CharSet.Unicode)]
		public static extern uint SCardListReaders(CardReaderSafeContext hContext, string mszGroups, [Out] char[] mszReaders, ref uint pcchReaders);

		[DllImport(WinSCard, EntryPoint = "SCardConnectW", CharSet = CharSet.Unicode)]
		public static extern uint SCardConnect(CardReaderSafeContext hContext, string szReader, uint dwShareMode, uint dwPreferredProtocols, out IntPtr phCard, out uint pdwActiveProtocol);

		[DllImport(WinSCard)]
		public static extern uint SCardDisconnect(IntPtr hCard, uint dwDisposition);

		[DllImport(WinSCard)]
		public static extern uint SCardGetAttrib(CardSafeHandle hCard, uint dwAttrId, [Out] byte[] pbAttr, ref uint pcbAttrLen);

		[DllImport(WinSCard)]
		public static extern uint SCardTransmit(CardSafeHandle hCard, [In] SCARD_IO_REQUEST pioSendPci, byte[] pbSendBuffer, uint cbSendLength, [In, Out] SCARD_IO_REQUEST pioRecvPci, [Out] byte[] pbRecvBuffer, ref uint pcbRecvLength);

		[DllImport(WinSCard)]
		public static extern uint SCardControl(CardSafeHandle hCard, uint dwControlCode, byte[] lpInBuffer, uint cbInBufferSize, [Out] byte[] lpOutBuffer, uint cbOutBufferSize, out uint lpBytesReturned);

		[DllImport(WinSCard)]
		public static extern uint SCardBeginTransaction(CardSafeHandle hCard);

		[DllImport(WinSCard)]
		public static extern uint SCardEndTransaction(CardSafeHandle hCard, uint dwDisposition);

		[DllImport(WinSCard, EntryPoint = "SCardGetStatusChangeW", CharSet = CharSet.Unicode)]
		public static extern uint SCardGetStatusChange(CardReaderSafeContext hContext, uint dwTimeout, [In, Out] LPSCARD_READERSTATE rgReaderStates, uint cReaders);
	}
}
