/*
 * Declares a MainAction-derived action with only static get-only Name, GroupName and Icon, each
 * getter marked NoInlining.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class PatientNotAppointmentAction : MainAction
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
		public static Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
		}
    }
}
