/*
 * Declares a MainAction-derived action with a private get-only CurrentDateTime and static get-only
 * Name and GroupName, but no Icon.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class PrintPatientsDocumentsAction : MainAction
    {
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

    }
}
