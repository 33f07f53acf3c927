using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Epidemiological investigation card action. Unlike its siblings, it derives from
    /// DataFormAction rather than MainAction.
    /// </summary>
    public class OpenEpidemiologicalInvestigationCardAction : DataFormAction

    {
        DateTime CurrentDate
		{
			// NoInlining keeps this getter as a distinct call frame.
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
