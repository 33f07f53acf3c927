/*
 * Edits the organization fields of a CDA_SECTION_WORK_MED_CERTIFICATE entity through three text
 * boxes and an embedded OrgAddressForm, all bound in CustomInitControls. The address is optional:
 * a link label toggles it between a new instance and null. The link label is not connected to the
 * entity, so RefreshData updates its text and enabled state by hand after the base refresh.
 */
using System;
using System.Windows.Forms;

using PriteTra.Client;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for CdaSectionWorkMedCertificateForm.
    /// </summary>
    public partial class CdaSectionWorkMedCertificateForm : AKUZDataForm
    {
        #region "Data Properties"
        private AKUZ.Entities.CDA_SECTION_WORK_MED_CERTIFICATE CdaSectionWorkMedCertificate
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_WORK_MED_CERTIFICATE)this.DataObjectAtPath;
            }
        }
        #endregion

        public CdaSectionWorkMedCertificateForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.OrgNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_WORK_MED_CERTIFICATE.siaOrgNumber);
            Connect(this.OrgNumberDbcTextBox);
            this.OrgNameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_WORK_MED_CERTIFICATE.siaOrgName);
			Connect(this.OrgNameDbcTextBox);
            this.OrgCodeOGRNDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_WORK_MED_CERTIFICATE.siaOrgCodeOGRN);
			Connect(this.OrgCodeOGRNDbcTextBox);
            this.AddressForm.SetDataPath(AKUZ.Entities.CDA_SECTION_WORK_MED_CERTIFICATE.sipOrgAddress);
            Connect(this.AddressForm);
        }

        public override void RefreshData()
        {
            base.RefreshData();
            SetAddressLinkLabelText();
            SetEnabledOfNonDbcControls();
        }

        private void addressLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A missing address is created by ORG_ADDRESS.GetInstance with the entity's
                // Apartment, and an existing one is dropped by setting it to null.
                if (this.CdaSectionWorkMedCertificate.OrgAddress == null)
                {
                    this.CdaSectionWorkMedCertificate.OrgAddress = AKUZ.Entities.ORG_ADDRESS.GetInstance(true, this.CdaSectionWorkMedCertificate.Apartment);
                }
                else
                {
                    this.CdaSectionWorkMedCertificate.OrgAddress = null;
                }

                // The address changed on the entity and not through a bound control, so the label,
                // the embedded form and the dirty flag must each be updated explicitly.
                this.SetAddressLinkLabelText();
                this.AddressForm.RefreshData();
                this.SetDirty();
            }
            catch (System.Exception exc)
            {
                // Any exception goes to ExceptionHandler.Catch instead of escaping the event
                // handler.
                PriteTra.Client.ExceptionHandler.Catch(exc);
            }
        }

        private void SetEnabledOfNonDbcControls()
        {
            // The link is clickable only when the form is not forced read-only.
            this.addressLinkLabel.Enabled = !ForceReadOnly;
        }

        private void SetAddressLinkLabelText()
        {
            // Shows "удалить" when an address exists and "добавить" when it is null, which matches
            // what the next click will do.
            this.addressLinkLabel.Text = this.CdaSectionWorkMedCertificate.OrgAddress != null ? "удалить" : "добавить";
        }
    }
}
