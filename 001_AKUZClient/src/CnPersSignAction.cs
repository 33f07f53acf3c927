/*
 * A MainAction of the "СК" group whose Action only casts Pattern to MedicalDocumentationPattern
 * and calls its handler with this action and EventArgs.Empty. When the action runs in any other
 * pattern, the cast throws InvalidCastException. Beside it are private clock and role helpers and
 * the static Name, GroupName and Icon read by type.
 */
using System;
using System.Drawing;
using EHR.Client;
using STOR.Client;
using STOR.Entities;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Client;
using VMP.Client;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;
using PHARM.Client;
using VCLib.Interop;

namespace AKUZ.Client
{
    public class CnPersSignAction : MainAction
    {
        /// <summary>
        /// Local date with the time part set to zero.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// True when PermissionManager grants the ReceptionDoctor role to App.Instance.CurrentUser
        /// at CurrentDateTime. _messageProtocol goes in by ref.
        /// </summary>
        private bool IsTreatingDoctor
        {
            get
            {
                return BreEngine.PermissionManager.GetRolePermission(
                    AKUZ.Const.IdRole.ReceptionDoctor, App.Instance.CurrentUser, ref _messageProtocol, CurrentDateTime);
            }
        }
        /// <summary>
        /// Current date and time taken from VCLib.Client.Common.Manager.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return VCLib.Client.Common.Manager.GetCurrentDateTime();
            }
        }
        public static string Name
        {
            get
            {
                return "Электронная подпись конверта СК одним пациентом";
            }
        }
        public static string GroupName
        {
            get
            {
                return "СК";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.CreateOperationRoute_16x16;
            }
        }
        /// <summary>
        /// Runs as the button of the medical documentation pattern does (MedicalDocumentationPattern.SignPersButton_Click),
        /// on the card notes selected there.
        /// </summary>
        public override void Action()
        {
            ((MedicalDocumentationPattern)Pattern).SignPersButton_Click(this, EventArgs.Empty);
        }
    }
}
