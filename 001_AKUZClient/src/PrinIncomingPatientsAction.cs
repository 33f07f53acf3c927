/*
 * Declares a MainAction-derived action whose static Name comes from its own type, with static
 * get-only GroupName and Icon marked NoInlining.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that prints incoming patients.
    /// </summary>
    public class PrinIncomingPatientsAction : MainAction
    {
        /// <summary>
        /// GetFromType runs once, at static initialization, for this class's Type.
        /// </summary>
        public static string Name { get; } = GetFromType(typeof(PrinIncomingPatientsAction));
        public static string GroupName
        {
	        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	        get;
        }

        public static Image Icon
        {
	        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	        get;
        }
    }
}
