using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that opens the hospital stage. Its static Name, GroupName and Icon are shared by
    /// every instance.
    /// </summary>
    public class OpenHospitalStageAction : MainAction
    {
        DateTime CurrentDate
		{
			// Get-only: it can be assigned only during construction.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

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
