/*
 * Edits one CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC record through six controls built in the
 * designer: a link box for the card type, four text boxes and a date box. The designer lays the
 * controls out. CustomInitControls, a base-class hook, then binds each control to a static path
 * member of the entity and registers it with Connect.
 */
using System.Windows.Forms;

using VCLib.Expressions;
using PriteTra.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaMseReferralGuardianIdentityDocForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws InvalidCastException if the bound object is of another type, and yields
        /// null when no object is bound.
        /// </summary>
        private CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC CdaMseReferralGuardianIdentityDoc { get { return (CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC)this.DataObjectAtPath; } }


        public CdaMseReferralGuardianIdentityDocForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            IdentityCardTypeIdVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC.sipIdentityCardTypeId);
            this.Connect(IdentityCardTypeIdVCLibLinkBox);

            SeriesDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC.siaSeries);
            this.Connect(SeriesDbcTextBox);

            NumberDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC.siaNumber);
            this.Connect(NumberDbcTextBox);

            IssueOrgNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC.siaIssueOrgName);
            this.Connect(IssueOrgNameDbcTextBox);

            IssueOrgCodeDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC.siaIssueOrgCode);
            this.Connect(IssueOrgCodeDbcTextBox);

            IssueDateVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC.siaIssueDate);
            this.Connect(IssueDateVCLibDateBox);
        }
    }
}
