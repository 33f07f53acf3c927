/*
 * Supplies the referral-cancelling action's registration data for MainAction: a fixed name and an
 * icon.
 */
using AKUZ.BL.Directions;
using AKUZ.Client.Forms;
using AKUZ.Entities;
using AKUZ.Entities.AppCtx;
using AKUZ.Entities.Enums;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Interop;
using VCLib.Reporting;
using VCLib.SDProcessing;
using AEnums = AKUZ.Entities.Enums;


namespace AKUZ.Client
{
    /// <summary>
    /// Unlike the other actions in this document, it declares no GroupName property.
    /// </summary>
    public class CancelReferralAction : MainAction
    {
        /// <summary>
        /// Название действия.
        /// </summary>
        public static string Name
        {
            get { return "CancelReferralAction"; }
        }

        /// <summary>
        /// Иконка.
        /// </summary>
        public static System.Drawing.Image Icon
        {
            // The resource name also begins with a Cyrillic letter.
            get { return Properties.Resources.СancelReferral; }
        }
    }
}
