using System.Windows.Forms;
using System.Drawing;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that opens the ambulance card. Its static Name, GroupName and Icon are shared by all
    /// instances.
    /// </summary>
    public class OpenAmbulanceCardAction : MainAction
    {
        public static string Name
        {
	        // NoInlining keeps this getter a separate call that the JIT will not fold into
	        // callers.
	        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	        get;
        }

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
