using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    /// <summary>
    /// Action that adds an event to a protocol. Its static members are shared across instances.
    /// </summary>
    public class OpenProtocolAddEventAction : MainAction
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
