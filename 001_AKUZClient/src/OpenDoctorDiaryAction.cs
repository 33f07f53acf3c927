using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that opens the doctor diary. The date, time and doctor-flag properties are private
    /// and get-only.
    /// </summary>
    public class OpenDoctorDiaryAction : MainAction
    {
        private DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		private DateTime CurrentDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// A bool auto-property that is never assigned reads as false.
		/// </summary>
		private bool IsTreatingDoctor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		/// <summary>
		/// Static members are shared across all instances and may be assigned only in a static
		/// constructor or initializer.
		/// </summary>
		public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string GroupName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
    }
}
