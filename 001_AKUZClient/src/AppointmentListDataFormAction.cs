/*
 * Declares a DataFormAction by its Name, the "База данных" GroupName and a print icon, with
 * private date, time and role helpers. The class does not override Action.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class AppointmentListDataFormAction : DataFormAction
    {
        /// <summary>
        /// Local date at midnight, from DateTime.Now.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Date and time from VCLib's Manager, with the time of day kept; the role check below
        /// passes it on.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return VCLib.Client.Common.Manager.GetCurrentDateTime();
            }
        }
        /// <summary>
        /// True when PermissionManager grants the ReceptionDoctor role to App.Instance.CurrentUser
        /// at CurrentDateTime. _messageProtocol is passed by ref.
        /// </summary>
        private bool IsTreatingDoctor
        {
            get
            {
                return BreEngine.PermissionManager.GetRolePermission(
                    AKUZ.Const.IdRole.ReceptionDoctor, App.Instance.CurrentUser, ref _messageProtocol, CurrentDateTime);
            }
        }
        public static string Name
        {
            get
            {
                return "Печать листа назначений";
            }
        }
        public static string GroupName
        {
            get
            {
                return "База данных";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.PrintPatientDataForms_16x16;
            }
        }
    }
}
