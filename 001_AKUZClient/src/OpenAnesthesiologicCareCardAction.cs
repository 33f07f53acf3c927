using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that opens the anesthesiologic care card. It has no GroupName member of its own.
    /// </summary>
    public class OpenAnesthesiologicCareCardAction : MainAction
    {
        DateTime CurrentDateTime
		{
			// Instance get-only property: it can be set only in a constructor or an initializer of
			// this class.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}

		public static System.Drawing.Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
    }
}
