/*
 * Edits one CDA_MSE_REFERRAL_PATIENT_CONTACT record with two controls: a text box for the value
 * and a drop-down list for the type. CustomInitControls binds each control by path and then
 * connects it.
 */
using System.Windows.Forms;

using VCLib.Expressions;
using PriteTra.UI;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaMseReferralPatientContactForm : AKUZDataForm
    {
        private CDA_MSE_REFERRAL_PATIENT_CONTACT CdaMseReferralPatientContact { get { return (CDA_MSE_REFERRAL_PATIENT_CONTACT)this.DataObjectAtPath; } }
        

        public CdaMseReferralPatientContactForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ContactValueDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_PATIENT_CONTACT.siaContactValue);
            this.Connect(ContactValueDbcTextBox);

            // This control is bound second, yet the designer places it above the value box.
            ContactTypeDbcComboBoxTbl.SetDataPath(CDA_MSE_REFERRAL_PATIENT_CONTACT.sichContactType);
            this.Connect(ContactTypeDbcComboBoxTbl);
        }
    }
}
