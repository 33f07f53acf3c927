/*
 * Declares a DataFormAction of the "База данных" group through its Name, GroupName and Icon, plus
 * private date and role helpers. The class overrides no Action, so running it runs the base
 * class's.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class AddRouteToRelativePatientDataFormAction : DataFormAction
    {
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Asks BreEngine's PermissionManager whether the current user holds the ReceptionDoctor
        /// role at CurrentDateTime. The inherited _messageProtocol is passed by ref, so the call
        /// may replace it.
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
        /// Reads the time from VCLib's Manager and not from DateTime.Now as CurrentDate does, so
        /// the two properties come from different calls and need not agree.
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
                return "Добавление данных пациента от упоминании в маршруте";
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
                return AKUZ.Client.Properties.Resources.AddPatientDataForm_16x16;
            }
        }
    }
}
