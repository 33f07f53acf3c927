/*
 * Declares a MainAction-derived action with static get-only Name and Icon and a private get-only
 * CurrentDate, each getter marked NoInlining.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class OpenRehabDoctorDiaryAction : MainAction
    {
        DateTime CurrentDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string Name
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
