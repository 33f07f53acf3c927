/*
 * Binds a cancellation record for a hospitalization referral to four editors (cancel date, reason,
 * description, users) and locks the form once that record is no longer new, so only an unsaved
 * cancellation can be edited.
 */
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CancelHospitalizationReferralForm : AKUZDataForm
    {
        private CANCEL_HOSPITALIZATION_REFERRAL CancelHospitalizationReferral
        {
            // A direct cast, so a bound object of another type throws InvalidCastException.
            get { return (CANCEL_HOSPITALIZATION_REFERRAL)DataObjectAtPath; }
        }

        public CancelHospitalizationReferralForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each editor gets its field path before Connect is called on it.
        /// </summary>
        protected override void CustomInitControls()
        {
            DateCancelVCLibDateBox.SetDataPath(CANCEL_HOSPITALIZATION_REFERRAL.siaDateCancel);
            Connect(DateCancelVCLibDateBox);

            ReasonCancelDbcComboBoxTbl.SetDataPath(CANCEL_HOSPITALIZATION_REFERRAL.sichReasonCancel);
            Connect(ReasonCancelDbcComboBoxTbl);

            DescrDbcTextBox.SetDataPath(CANCEL_HOSPITALIZATION_REFERRAL.siaDescr);
            Connect(DescrDbcTextBox);

            UsersVCLibLinkBox.SetDataPath(CANCEL_HOSPITALIZATION_REFERRAL.sipUsers);
            Connect(UsersVCLibLinkBox);
        }

        public override void RefreshData()
        {
            // Read-only is set before the base refresh runs, and nothing here resets it.
            if (!CancelHospitalizationReferral.IsNew)
            {
                ForceReadOnly = true;
            }

            base.RefreshData();
        }
    }
}
