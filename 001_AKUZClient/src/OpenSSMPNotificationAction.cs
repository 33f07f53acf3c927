/*
 * Opens the selected NOTIFICATION_ABOUT_HOSPITAL in its form under SSMPNotificationsClientModule's
 * context rather than this action's own Context; any other selection makes the action do nothing.
 */
using System.Windows.Forms;
using System.Drawing;

namespace AKUZ.Client
{
    public class OpenSSMPNotificationAction : MainAction
    {
        public static string Name
        {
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

        /// <summary>
        /// Opens the selected SSMP notification in its form (the notifications module's context).
        /// </summary>
        public override void Action()
        {
            // The as-cast yields null for a null selection or any other row type, and the check
            // below turns that into a silent no-op.
            AKUZ.Entities.NOTIFICATION_ABOUT_HOSPITAL notification = SelectedObject as AKUZ.Entities.NOTIFICATION_ABOUT_HOSPITAL;
            // The context is taken from SSMPNotificationsClientModule, so the form is resolved
            // under that module's context.
            if (notification != null)
                PriteTra.Processes.UI.OpenFormProcess.Run(notification, true, SSMPNotificationsClientModule.Context);
        }
    }
}
