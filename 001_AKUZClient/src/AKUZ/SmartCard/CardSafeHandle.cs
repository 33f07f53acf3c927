using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

namespace AKUZ.SmartCard
{
	/// <summary>
	/// SafeHandle для обработки дескриптора карты.
	/// </summary>
	public class CardSafeHandle : SafeHandle
	{
		/// <summary>
		/// Инвалидный ли дескриптор.
		/// </summary>
		public override bool IsInvalid
		{
			get { return handle == IntPtr.Zero; }
		}

		/// <summary>
		/// Что делать с картой при отключении.
		/// </summary>
		SCARDDISPOSITION disposition = SCARDDISPOSITION.UNPOWER_CARD;

		/// <summary>
		/// Что делать с картой при отключении.
		/// </summary>
		public SCARDDISPOSITION Disposition
		{
			// This is read only when ReleaseHandle runs, so a new value counts if it is set before
			// the handle is disposed or finalized.
			get { return disposition; }
			set { disposition = value; }
		}

		/// <summary>
		/// Дескриптор.
		/// </summary>
		public IntPtr Handle
		{
			get { return handle; }
		}

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="handle">Дескриптор.</param>
		/// <param name="ownsHandle">Нужно ли освобождать дескриптор.</param>
		public CardSafeHandle( IntPtr handle, bool ownsHandle ) :
			base( handle, ownsHandle )
		{
			this.handle = handle;
		}

		/// <summary>
		/// Осовобождение дескриптора.
		/// </summary>
		protected override bool ReleaseHandle()
		{
			// The card is disconnected with the disposition set at this moment, by default
			// unpowered; zero means success.
			return SCardAPI.SCardDisconnect( handle,
				( uint )disposition ) == 0x00;
		}
	}
}
