using System.Drawing;
using VCLib.Client;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    /// <summary>
    /// Only supplies the menu name, group and icon. All three are static, so they can be read
    /// without creating the action.
    /// </summary>
    public class ViewingReferralAction : MainAction
    {
        public static string Name
        {
            get
            {
                return "Просмотр направления на консультацию, госпитализацию";
            }
        }

        public static string GroupName
        {
            get
            {
                return "Направления";
            }
        }

        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.PolyclinicList_16x16;
            }
        }

        /// <summary>
        /// Shows the selected referral to hospitalisation in its form (the referral's form of DoctorClientModule, as the
        /// commission's workspace opens it), read only.
        /// </summary>
        public override void Action()
        {
            var referral = SelectedObject as AKUZ.Entities.HOSPITALIZATION_REFERRAL;
            if (referral != null)
                PriteTra.Processes.UI.OpenFormProcess.Run(referral, true, "HospitalRefferalNew", Pattern, null, true);
        }
    }
}
