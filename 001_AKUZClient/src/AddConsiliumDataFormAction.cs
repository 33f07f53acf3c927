/*
 * Creates a consilium for the ambulance event of the data form, fills in its event, post and two
 * dates, and passes it to OpenFormProcess. The form's data is read again only when the form
 * returns a result. Beside Action sit private clock and role helpers and the static Name,
 * GroupName and Icon that describe the action.
 */
using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class AddConsiliumDataFormAction : DataFormAction
    {
        /// <summary>
        /// Local machine date at midnight, taken from DateTime.Now; Action uses it for PostingDate.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        private bool IsTreatingDoctor
        {
            get
            {
                return BreEngine.PermissionManager.GetRolePermission(
                    AKUZ.Const.IdRole.ReceptionDoctor, App.Instance.CurrentUser, ref _messageProtocol, CurrentDateTime);
            }
        }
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
                return "Добавление данных консилиума";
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
                return AKUZ.Client.Properties.Resources.AddPatientDataForm_16x16;
            }
        }

        /// <summary>
        /// Adds a consilium (CONSILIUM) to the case of the workspace by its post at the current time, filled in its form
        /// (ConsiliumForm); the form stores it, and the diary shows it.
        /// </summary>
        public override void Action()
        {
            // Any DataObject that is not an AMBULANCE_EVENT, null included, ends the action before
            // anything is created.
            var ambulanceEvent = DataObject as AKUZ.Entities.AMBULANCE_EVENT;
            if (ambulanceEvent == null)
                return;
            var consilium = (AKUZ.Entities.CONSILIUM)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CONSILIUM._Entity, true);
            // GetTheSame takes the event in the consilium's own Apartment, so the new object links
            // to an instance of that apartment and not to the workspace's instance.
            consilium.AmbulanceEvent = ambulanceEvent.GetTheSame<AKUZ.Entities.AMBULANCE_EVENT>(consilium.Apartment);
            consilium.Post = GetArmAttribute("CurrentPost") as AKUZ.Entities.POST;
            consilium.PostingDate.Value = CurrentDate;
            consilium.ConsiliumTime.Value = CurrentDateTime;
            // A null result from the form skips RefreshData, so nothing is reread.
            if (PriteTra.Processes.UI.OpenFormProcess.Run(consilium, true, Context, Pattern) != null)
                RefreshData();
        }
    }
}
