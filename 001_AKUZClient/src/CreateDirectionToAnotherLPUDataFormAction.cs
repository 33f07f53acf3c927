using System;
using System.Drawing;
using VCLib.Client.Common;
using VCLib.Common;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public class CreateDirectionToAnotherLPUDataFormAction : DataFormAction
    {
        /// <summary>
        /// Comes from Manager.GetCurrentDateTime rather than DateTime.Now, and it keeps the time of
        /// day. Each read fetches it again.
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
                return "Создание направления в другую МО";
            }
        }
        public static string GroupName
        {
            get
            {
                return "Направления";
            }
        }
        public static Image Icon
        {
            get
            {
                return AKUZ.Client.Properties.Resources.CreateDirectionToAnotherLPU_16x16;
            }
        }

        /// <summary>
        /// Adds a referral to another MO (REFERRAL_SIMPLE, or the consultant list where the remote entry uses it) to the
        /// workspace's case; the workspace's OK or Save stores it.
        /// </summary>
        public override void Action()
        {
            AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent = DataObject as AKUZ.Entities.AMBULANCE_EVENT;
            if (ambulanceEvent != null && AddReferral(ambulanceEvent, GetArmAttribute("CurrentPost") as AKUZ.Entities.POST, CurrentDateTime, Pattern))
                SetDirty();
        }

        /// <summary>
        /// The referral to another MO of the case, as the doctor's inspection card makes it: built on a clone of the case
        /// and opened in the doctor's form; the case takes it when the form returns it.
        /// </summary>
        internal static bool AddReferral(AKUZ.Entities.AMBULANCE_EVENT ambulanceEvent, AKUZ.Entities.POST post, DateTime date, object owner)
        {
            var clone = (AKUZ.Entities.AMBULANCE_EVENT)ambulanceEvent.Clone();
            var referral = (AKUZ.Entities.REFERRAL)clone.Apartment.GetInstance(RemoteEntryClientModule.UseConsultantList ? "AKUZ.CONSULTANT_LIST" : "AKUZ.REFERRAL_SIMPLE", true);
            referral.DirectionPerpose = PriteTra.UI.Common.UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(owner, PriteTra.Entities.BaseEnumHolder.Key)["DirectionPerpose", (int)AKUZ.Entities.REFERRAL.DirectionPerposeType.Treatment, referral.Apartment];
            referral.AmbulanceEvent = clone;
            referral.AmbulanceCard = clone.AmbulanceCard;
            referral.Post = post;
            referral.ReferralDate.Value = date.Date;
            referral.PostingDate.Value = date.Date;
            clone.Referrals.Add(referral);
            if (!(PriteTra.Processes.UI.OpenFormProcess.Run(referral, true, DoctorInspectCardFormNew.DoctorFormContext, owner) is AKUZ.Entities.REFERRAL))
                return false;
            ambulanceEvent.MergeFrom(clone, PriteTra.Common.MergeOverwriteMode.Overwrite);
            return true;
        }
    }
}
