/*
 * A MainAction of the "СК" group that runs a handler of the MedicalDocumentationPattern it sits
 * in. Action casts Pattern to that type and passes this action as sender and EventArgs.Empty, so
 * any other pattern type throws InvalidCastException. The class also holds private clock and role
 * helpers and the static Name, GroupName and Icon.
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
    public class CnRecreateAction : MainAction
    {
        /// <summary>
        /// Local date at midnight.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// True when the current user holds the ReceptionDoctor role at CurrentDateTime, as
        /// reported by PermissionManager. _messageProtocol is passed by ref.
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
        /// Date and time from VCLib's Manager, with the time of day kept.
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
                return "Создать конверт СК одним пациентом";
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
                return AKUZ.Client.Properties.Resources.CNPresent_16x16;
            }
        }
        /// <summary>
        /// Runs as the button of the medical documentation pattern does (MedicalDocumentationPattern.RecreateButton_Click),
        /// on the card notes selected there.
        /// </summary>
        public override void Action()
        {
            ((MedicalDocumentationPattern)Pattern).RecreateButton_Click(this, EventArgs.Empty);
        }
    }
}
