/*
 * Declares a MainAction-derived action with static get-only Name, GroupName and Icon, where the
 * using alias binds Image to System.Drawing.Image.
 */
using System.Windows.Forms;
using Image = System.Drawing.Image;
using System.Runtime.CompilerServices;

namespace AKUZ.Client
{
    public class OpenQrCodeAction : MainAction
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
