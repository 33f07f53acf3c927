/*
 * Declares a DataFormAction of the "События" group by Name, GroupName and Icon, with private date,
 * time and role helpers. No Action override is declared here, so the base behaviour applies.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class CancelStandardDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Calls PermissionManager.GetRolePermission for the ReceptionDoctor role, the current user
        /// of App.Instance and CurrentDateTime. The inherited _messageProtocol goes in by ref.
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
        /// Time of day included; it comes from VCLib's Manager, while CurrentDate reads
        /// DateTime.Now.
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
                return "Отмена записи одним пациентом";
            }
        }
        public static string GroupName
        {
            get
            {
                return "События";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.AddPatientDataForm_16x16;
            }
        }
    }
}
