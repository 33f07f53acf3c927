/*
 * Declares a DataFormAction of the polyclinic group by Name, GroupName and an alert icon, with
 * private date, time and role helpers. The class has no Action override of its own.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class DoAppointmentPolyclinicDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// True when PermissionManager grants the ReceptionDoctor role to the current user at
        /// CurrentDateTime. The inherited _messageProtocol goes by ref.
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
        /// Current date and time from VCLib.Client.Common.Manager, with the time of day included.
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
                return "Осуществить запись";
            }
        }
        public static string GroupName
        {
            get
            {
                return "Поликлиника (Обращение)";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.Alert_16x16;
            }
        }
    }
}
