/*
 * Declares a MainAction-derived action with private get-only CurrentDate and CurrentDateTime and
 * static get-only Name, GroupName and Icon, every accessor marked NoInlining against JIT inlining.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public class PrintDayPlanDeviceAction : MainAction
    {
        DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		DateTime CurrentDateTime
		{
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
