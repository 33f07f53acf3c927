/*
 * A MainAction with a GroupName, an icon and the usual date, time and role helpers. It declares no
 * Name and no Action of its own.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class CnCreateFromObjectAction : MainAction
    {
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Role check for ReceptionDoctor on App.Instance.CurrentUser at CurrentDateTime, with
        /// _messageProtocol passed by ref.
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
        /// Date and time from VCLib's Manager, unlike CurrentDate, which reads the local clock.
        /// </summary>
        private DateTime CurrentDateTime
        {
            get
            {
                return VCLib.Client.Common.Manager.GetCurrentDateTime();
            }
        }
        public static string GroupName
        {
            get
            {
                return "КЭ из объекта незавершенного оказания медпомощи";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.CNPresent_16x16;
            }
        }
    }
}
