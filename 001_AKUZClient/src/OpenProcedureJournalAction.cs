/*
 * Declares a MainAction-derived action with private get-only CurrentDateTime and PolyclinicPost
 * properties beside static Name, GroupName and Icon; all five accessors are marked NoInlining, so
 * the JIT calls each one rather than inlining it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class OpenProcedureJournalAction : MainAction
    {
        DateTime CurrentDateTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		PolyclinicPostRecord PolyclinicPost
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
