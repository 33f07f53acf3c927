/*
 * Signs the selected ambulance card record in place. It builds a RECORD_SIGN whose time, user and
 * post name come from LocalConfiguration, links the sign and the record to each other, saves the
 * record, and lets MedicalDocumentationPattern redraw its row. The private clock and role helpers
 * and the static GroupName and Icon sit beside Action.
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
    public class AmbCardRecSignAction : MainAction
    {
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
        public static string GroupName
        {
            get
            {
                return "КЭ";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.BloodTest_16x16;
            }
        }
        /// <summary>
        /// Signs the record selected in the medical documentation pattern (one without a signature): its signature
        /// (RECORD_SIGN) is made as the forms sign their records (HospitalSummaryEpicrisHtmlForm, BloodGroupRecordForm),
        /// stored with the record, and the record's row is shown again.
        /// </summary>
        public override void Action()
        {
            // This is a direct cast. A selection of another type throws InvalidCastException, and
            // a null selection gets past this line but fails at record.Apartment on the next one.
            var record = (AMBULANCE_CARD_RECORD)SelectedObject;
            // The sign is created in the record's own Apartment, by entity name string, so the two
            // objects share that apartment.
            var recordSign = (RECORD_SIGN)record.Apartment.GetInstance("AKUZ.RECORD_SIGN", true);
            recordSign.MedicalRecord = record;
            // The time comes from LocalConfiguration.GetDateTime and not from this class's
            // CurrentDateTime helper.
            recordSign.SignDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
            recordSign.Users = AKUZ.Entities.LocalConfiguration.CurrentUser;
            // UserInfo stores the post's DisplayName as a string at signing, beside the Users
            // link.
            recordSign.UserInfo.Value = AKUZ.Entities.LocalConfiguration.CurrentPost.DisplayName;
            // Setting both MedicalRecord and RecordSign links the record and the sign from either
            // side before the record is saved.
            record.RecordSign = recordSign;
            ArmExtension.ArmSave(record);
            ((MedicalDocumentationPattern)Pattern).ChangeAmbCardRecLvi(record);
        }
    }
}
