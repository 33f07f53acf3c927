/*
 * A form for editing a death-certificate participant record. It extends CdaParticipantForm with a
 * registration-address search box and a link that creates or edits that address.
 * CustomInitControls binds the combo box to the record's KLADRAddr path, and GetRequiredAttributes
 * adds that address and the section lists of both certificate variants to the paths the base
 * already reports. The link handler edits a clone of the record in a separate form and merges it
 * back only when that form returns an address. ChangeButtonText keeps the link caption in step
 * with whether an address exists.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;

namespace AKUZ.Client
{
    using PriteTra;
    using PriteTra.UI;
    using PriteTra.Processes.UI;
    using PriteTra.Common;

    public partial class CdaParticipantDeathCertForm : AKUZ.Client.CdaParticipantForm
    {
        #region Properties
        /// <summary>
        /// An explicit cast, so it throws InvalidCastException if the bound object is of another
        /// type; a null object passes through as null.
        /// </summary>
        private AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT CdaParticipantDeathCert { get { return (AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT)DataObjectAtPath; } }
        #endregion

        #region Constructors
        public CdaParticipantDeathCertForm()
        {
            InitializeComponent(); 
        }
        #endregion

        #region Event Handlers
        protected override void CustomInitControls()
        {
            base.CustomInitControls();
            // The combo box reads and writes the record's address reference, while searching by
            // the address text column.
            FullADDRDbcFullTextSearchComboBox.SetDataPath(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipKLADRAddr);
            FullADDRDbcFullTextSearchComboBox.SearchColumnPath = new Path(AKUZ.Entities.PATIENT_ADDRESS.siaAddress);
            Connect(FullADDRDbcFullTextSearchComboBox);
        }

        public override void RefreshData()
        {
            // Sets the link caption from the current KLADRAddr each time the form refreshes.
            ChangeButtonText();
            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Extends the base list rather than replacing it, so the participant paths from the
            // base form stay required.
            PathsCollection required = base.GetRequiredAttributes(context);
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipKLADRAddr));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathCertificateV5, AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaSectionAboutdeathV5));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathCertificateV5, AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaSectionDeadpatinfoV5));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathCertificateV5, AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaSectionDeathDocinfoV5));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathSertificate, AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionAboutdeath));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathSertificate, AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionAboutdeathShort));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathSertificate, AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionDeadpatinfo));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathSertificate, AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionDeadpatinfoPerinatal));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathSertificate, AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionDeathDocinfo));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathSertificate, AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionLabodeliShort));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathSertificate, AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionMothinfoPerinDeath));
            required.Add(new Path(AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT.sipCdaDeathSertificate, AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionOrginfo));
            return required;
        }

        private void UpdateAddressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Works on a clone so that changes made in the address form reach the bound record
            // only through the merge below.
            AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT cdaParticipantDeathCert =
                (AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT)CdaParticipantDeathCert.Clone();
            if (cdaParticipantDeathCert.KLADRAddr == null)
            {
                // With no address yet, an empty PATIENT_ADDRESS is created in the clone's own
                // Apartment for the form to fill in.
                cdaParticipantDeathCert.KLADRAddr = (AKUZ.Entities.PATIENT_ADDRESS)cdaParticipantDeathCert.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
            }
            AKUZ.Entities.PATIENT_ADDRESS KLADRAddr = OpenFormProcess.Run(cdaParticipantDeathCert.KLADRAddr, true, null, this, null) as AKUZ.Entities.PATIENT_ADDRESS;
            // If the form returns null or something other than a PATIENT_ADDRESS, the cast gives
            // null and the record is left untouched.
            if (KLADRAddr != null)
            {
                // Overwrite copies the clone's values, including the new or edited address, onto
                // the live record; the form is then marked dirty and the combo box shows the
                // address's display name.
                CdaParticipantDeathCert.MergeFrom(
                    cdaParticipantDeathCert,
                    MergeOverwriteMode.Overwrite, null);

                SetDirty();
                FullADDRDbcFullTextSearchComboBox.RefreshData();

                FullADDRDbcFullTextSearchComboBox.Text = KLADRAddr.DisplayName;
            }
        }

        private void ChangeButtonText()
        {
            // The caption reads "Изменить" (Edit) when an address exists and "Создать" (Create)
            // when it does not.
            UpdateAddressLinkLabel.Text = (CdaParticipantDeathCert.KLADRAddr != null) ? "Изменить" : "Создать";
        }

        /// <summary>
        /// Wired to both OnEdited and TextChanged, so the caption follows typing as well as
        /// selection.
        /// </summary>
        private void FullADDRDbcFullTextSearchComboBox_OnEdited(object sender, EventArgs e)
        {
            ChangeButtonText();
        }
        #endregion
    }
}
