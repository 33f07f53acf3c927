using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class AddMemoRecordDataFormAction : DataFormAction
    {
        /// <summary>
        /// Date part only, taken from the local clock.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Re-evaluated on every read: the reception-doctor role is checked for the current user at
        /// CurrentDateTime. Because of the ref argument, the call may replace _messageProtocol each
        /// time.
        /// </summary>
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
                return "Универсальный документ";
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

        /// <summary>
        /// Writes a new note of the ARM's event by the ARM's post at the ARM's time and opens it in the ARM's context
        /// (HospitalARMSClientModule gives it EventMemoRecordForm); the note the form gives back is stored and the diary,
        /// which lists the event's notes (DoctorDiaryHtmlViewAdapter), read again.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.AMBULANCE_EVENT aevent = (AKUZ.Entities.AMBULANCE_EVENT)DataObject;
            var memo = (AKUZ.Entities.EVENT_MEMO_RECORD)aevent.Apartment.GetInstance(AKUZ.Entities.EVENT_MEMO_RECORD._Entity, true);
            memo.EventBase = aevent;
            memo.Author = (AKUZ.Entities.POST)GetArmAttribute("CurrentPost");
            memo.CreateDateTime.Value = CurrentDateTime;
            VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(memo, true, Context, Pattern);
            memo = process.Run()[process] as AKUZ.Entities.EVENT_MEMO_RECORD;
            if (memo == null)
                return;
            ArmExtension.ArmSave(memo, ArmExtension.ArmSaveMode.Merge);
            RefreshData();
        }
    }
}
