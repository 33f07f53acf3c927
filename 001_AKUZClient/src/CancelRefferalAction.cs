using System;

using AKUZ.Entities;
using AKUZ.Common;
using Drawing = System.Drawing;

namespace AKUZ.Client
{
    public class CancelRefferalAction : GreyLabelPlugin
    {
        /// <summary>
        /// Uses local machine time, not UTC; values shift with the workstation's time zone setting.
        /// </summary>
        private DateTime CurrentDateTime => DateTime.Now;

        /// <summary>
        /// Display title shown to users, in Russian.
        /// </summary>
        public static string Name => "Отмена направления в стационар";
        public static Drawing.Image Icon => Entity.GetIcon("refuse2");

        /// <summary>
        /// Cancels the selected referral as its form's «Отмена» does (HospitalizationReferalFormUZ.CancelButton_Click): a
        /// new cancellation in its form (CancelHospitalizationReferralForm); once that is stored the referral is flagged
        /// cancelled and the list read again.
        /// </summary>
        public override void Action()
        {
            var referral = SelectedObject as HOSPITALIZATION_REFERRAL;
            if (referral == null || referral.CancelHospitalizationReferral != null)
                return;
            CANCEL_HOSPITALIZATION_REFERRAL cancelRef = HospitalizationReferalFormUZ.NewCancellation(referral);
            cancelRef.DateCancel.Value = CurrentDateTime;
            if (PriteTra.Processes.UI.OpenFormProcess.Run(cancelRef, true) is CANCEL_HOSPITALIZATION_REFERRAL)
            {
                referral.CancelFlag.Value = (int)HOSPITALIZATION_REFERRAL.CancelFlagType.Canceled;
                referral.Save();
                Pattern.RefreshPattern();
            }
        }
    }
}
