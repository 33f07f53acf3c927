using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;

namespace AKUZ.SmartCard
{
	/// <summary>
	/// SafeHandle для обработки дескриптора контекста ридера.
	/// </summary>
	public class CardReaderSafeContext : SafeHandle
	{
		/// <summary>
		/// Инвалидный ли дескриптор.
		/// </summary>
		public override bool IsInvalid
		{
			// A zero handle counts as invalid, so SafeHandle never calls ReleaseHandle for it.
			get { return handle == IntPtr.Zero; }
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
		public CardReaderSafeContext( IntPtr handle, bool ownsHandle ) :
			base( handle, ownsHandle )
		{
			this.handle = handle;
		}

		/// <summary>
		/// Осовобождение дескриптора.
		/// </summary>
		protected override bool ReleaseHandle()
		{
			if ( IsInvalid )
				return false;

			uint rv = SCardAPI.SCardReleaseContext( handle );
			// Zeroed so IsInvalid reports true after the release.
			handle = IntPtr.Zero;

			// Zero is the WinSCard success code; false makes the runtime report a failed release.
			return rv == 0x00;
		}
	}
}
