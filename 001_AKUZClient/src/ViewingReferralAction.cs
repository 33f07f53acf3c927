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
    }
}
