/*
 * A MainAction of the "События" group with Name, GroupName and Icon, plus private date, time and
 * role helpers. The class overrides no Action, so running it runs the base class's Action.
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
    public class XRayMakeAction : MainAction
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
        /// True when PermissionManager grants the ReceptionDoctor role to App.Instance.CurrentUser
        /// at CurrentDateTime. _messageProtocol is passed by ref, so the call may replace it.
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
        /// Full date and time from VCLib's Manager, not from the local clock that CurrentDate
        /// reads.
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
                return "Изготовление рентген-снимков";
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
                return AKUZ.Client.Properties.Resources.BloodTest_16x16;
            }
        }
    }
}
