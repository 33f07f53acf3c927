/*
 * Declares a MainAction-derived action exposing only static get-only Name, GroupName and Icon;
 * each getter carries NoInlining, so the JIT keeps it as a separate call.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
 
namespace AKUZ.Client
{
    public class OpenProtocolAction : MainAction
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
