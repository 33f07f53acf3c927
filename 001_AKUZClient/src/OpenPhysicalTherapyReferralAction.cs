/*
 * Declares a MainAction-derived action with static get-only Name, GroupName and Icon and a private
 * get-only CurrentDate; every accessor carries NoInlining, so the JIT keeps each one as a real
 * call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class OpenPhysicalTherapyReferralAction : MainAction
    {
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

		DateTime CurrentDate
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
