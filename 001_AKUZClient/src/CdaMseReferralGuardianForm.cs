/*
 * Edits a CDA_MSE_REFERRAL_GUARDIAN record: who represents the patient, their contacts, address,
 * identity document and authority document. CustomInitControls binds each control to an attribute
 * path and connects it to the form. The guardian-type radio panel then drives RefreshControls,
 * which enables the person or the organization group box and, after a user click, clears the other
 * side's attributes. The two documents are edited on a clone through OpenFormProcess and merged
 * back, deleted after a confirmation, or, for the authority document, filled from the patient's
 * identity document. The address is edited the same way, and the address link label's text follows
 * whether an address exists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Controls.SimpleControls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;
using STOR.Client;
using STOR.Entities;

namespace AKUZ.Client
{
    public class CdaMseReferralGuardianForm : AKUZDataForm
    {
        private System.Windows.Forms.Label CdaMseReferralGuardianContactsLabel;
        private PriteTra.UI.DbcListView CdaMseReferralGuardianContactsDbcListView;
        private System.Windows.Forms.ColumnHeader ContactTypeColumnHeader;
        private System.Windows.Forms.ColumnHeader ValueColumnHeader;
        private PriteTra.UI.AKUZMaskedTextBox PersonSNILSAKUZMaskedTextBox;
        private System.Windows.Forms.Label PersonSNILSLabel;
		private System.Windows.Forms.Label PersonLastNameLabel;
        private PriteTra.UI.DbcTextBox PersonLastNameDbcTextBox;
        private System.Windows.Forms.Label PersonFirstNameLabel;
        private PriteTra.UI.DbcTextBox PersonFirstNameDbcTextBox;
        private System.Windows.Forms.Label PersonFatherNameLabel;
        private PriteTra.UI.DbcTextBox PersonFatherNameDbcTextBox;

        private System.Windows.Forms.GroupBox PersonGroupBox;
        private System.Windows.Forms.GroupBox OrganizationGroupBox;
        private System.Windows.Forms.Label OrganizationOGRNLabel;
        private PriteTra.UI.DbcTextBox OrganizationOGRNDbcTextBox;
        private System.Windows.Forms.Label OrganizationNameLabel;
        private PriteTra.UI.DbcTextBox OrganizationNameDbcTextBox;
        /// <summary>
        /// Bound to GuardianType; its two buttons get ChoiceIndex 0 (person) and 1 (organization)
        /// in CustomInitControls, matching the values RefreshControls tests.
        /// </summary>
        private PriteTra.UI.DbcRadioPanel GuardianTypeDbcRadioPanel;
        private System.Windows.Forms.Label FullADDRLabel;
        private System.Windows.Forms.GroupBox CommonInformationGroupBox;
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcRadioPanelButton PersonDbcRadioPanelButton;
        private PriteTra.UI.DbcRadioPanelButton OrganizationDbcRadioPanelButton;
        private System.Windows.Forms.Label PersonBirthdayLabel;
        private PriteTra.UI.VCLibDateBox PersonBirthdayVCLibDateBox;    
        private System.Windows.Forms.LinkLabel DelLinkLabel;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private System.Windows.Forms.Label CdaMseReferralGuardianIdentityDocLabel;
        private System.Windows.Forms.Label CdaMseReferralGuardianAuthorityDocLabel;
        private System.Windows.Forms.Button CdaMseReferralGuardianAuthorityDocDelButton;
        private System.Windows.Forms.Button CdaMseReferralGuardianAuthorityDocEditButton;
        private System.Windows.Forms.Button CdaMseReferralGuardianIdentityDocDelButton;
        private System.Windows.Forms.Button CdaMseReferralGuardianIdentityDocEditButton;
        private PriteTra.UI.DbcTextBox CdaMseReferralGuardianAuthorityDocDbcTextBox;
        private PriteTra.UI.DbcTextBox CdaMseReferralGuardianIdentityDocDbcTextBox;
        /// <summary>
        /// Enabled on the first refresh only when the patient's identity document type has IdEHR 6,
        /// the value FillFromBirthCertPatientButton_Click also requires.
        /// </summary>
        private System.Windows.Forms.Button FillFromBirthCertPatientButton;
        private System.Windows.Forms.ToolTip MainToolTip;
        /// <summary>
        /// Bound to the guardian's PersonAddress link; its OnEdited and TextChanged events both
        /// call ChangeButtonText.
        /// </summary>
        private DbcFullTextSearchComboBox FullADDRDbcFullTextSearchComboBox;
        /// <summary>
        /// Text switches between "Создать" and "Изменить" through ChangeButtonText; its click opens
        /// the address editor.
        /// </summary>
        private System.Windows.Forms.LinkLabel UpdateKLADRAddrLinkLabel;
        
        /// <summary>
        /// Typed view of the object this form edits; each read casts DataObjectAtPath, so it
        /// reflects whatever object the base form currently holds.
        /// </summary>
        private CDA_MSE_REFERRAL_GUARDIAN CdaMseReferralGuardian { get { return (CDA_MSE_REFERRAL_GUARDIAN)DataObjectAtPath; } }

        /// <summary>
        /// Lets RefreshData set up group boxes and buttons once; later refreshes skip that block so
        /// a user's radio choice is not re-applied over.
        /// </summary>
        private bool FirstRefresh = true;

        public CdaMseReferralGuardianForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The list shows the guardian's contact collection, one row per contact, with contact
            // type and value as the two attributes, in the order of the two column headers.
            CdaMseReferralGuardianContactsDbcListView.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_GUARDIAN.sicCdaMseReferralGuardianContacts));

            LexemList lexems = new LexemList();
            lexems.Add(CDA_MSE_REFERRAL_PATIENT_CONTACT.sichContactType);
            lexems.Add(CDA_MSE_REFERRAL_PATIENT_CONTACT.siaContactValue);
            CdaMseReferralGuardianContactsDbcListView.Attributes = lexems;

            // The Add and Delete link labels act as the list's add and delete commands, so no
            // click handlers for them appear in this form.
            CdaMseReferralGuardianContactsDbcListView.SetAddButton(AddLinkLabel);
            CdaMseReferralGuardianContactsDbcListView.SetDelButton(DelLinkLabel);
            this.Connect(CdaMseReferralGuardianContactsDbcListView);

            GuardianTypeDbcRadioPanel.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN.sichGuardianType);
            // The designer leaves ChoiceIndex null; setting 0 and 1 here before Connect ties each
            // button to a GuardianType value.
            PersonDbcRadioPanelButton.ChoiceIndex = 0;
            OrganizationDbcRadioPanelButton.ChoiceIndex = 1;
            this.Connect(GuardianTypeDbcRadioPanel);

			PersonLastNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN.siaPersonLastName);
			this.Connect(PersonLastNameDbcTextBox);

			PersonFirstNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN.siaPersonFirstName);
			this.Connect(PersonFirstNameDbcTextBox);

            PersonFatherNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN.siaPersonFatherName);
            this.Connect(PersonFatherNameDbcTextBox);
                                    
            PersonSNILSAKUZMaskedTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN.siaPersonSNILS);
            this.Connect(PersonSNILSAKUZMaskedTextBox);

            OrganizationOGRNDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN.siaOrganizationOGRN);
            this.Connect(OrganizationOGRNDbcTextBox);
 
            OrganizationNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN.siaOrganizationName);
            this.Connect(OrganizationNameDbcTextBox);

            FullADDRDbcFullTextSearchComboBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN.sipPersonAddress);
            // Typed search text is matched against the address attribute of PATIENT_ADDRESS rows.
            FullADDRDbcFullTextSearchComboBox.SearchColumnPath = new Path(PATIENT_ADDRESS.siaAddress);
            this.Connect(FullADDRDbcFullTextSearchComboBox);

            PersonBirthdayVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL_GUARDIAN.siaPersonBirthday);
            this.Connect(PersonBirthdayVCLibDateBox);

            // Shows the linked identity document as one string through a two-step path; the
            // designer makes this box ForceReadOnly, so changes go through the edit and delete
            // buttons.
            CdaMseReferralGuardianIdentityDocDbcTextBox.SetDataPath(new Path(CDA_MSE_REFERRAL_GUARDIAN.silCdaMseReferralGuardianIdentityDoc,CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC.siaDocumentAsString));
            this.Connect(CdaMseReferralGuardianIdentityDocDbcTextBox);

            CdaMseReferralGuardianAuthorityDocDbcTextBox.SetDataPath(new Path(CDA_MSE_REFERRAL_GUARDIAN.silCdaMseReferralGuardianAuthorityDoc, CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC.siaDocumentAsString));
            this.Connect(CdaMseReferralGuardianAuthorityDocDbcTextBox);
        }

        /// <summary>
        /// Adds to the base set the two document links, GuardianType and the patient identity
        /// document's type IdEHR, the attributes RefreshData and RefreshControls read from the
        /// loaded object.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection retVal = base.GetRequiredAttributes(context);
            retVal.Add(CDA_MSE_REFERRAL_GUARDIAN.silCdaMseReferralGuardianAuthorityDoc);
            retVal.Add(CDA_MSE_REFERRAL_GUARDIAN.silCdaMseReferralGuardianIdentityDoc);
            retVal.Add(CDA_MSE_REFERRAL_GUARDIAN.sichGuardianType);
            retVal.Add(new Path(CDA_MSE_REFERRAL_GUARDIAN.sipCdaMseReferral, CDA_MSE_REFERRAL.silCdaMseReferralPatientIdentityDoc, CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.sipIdentityCardTypeId, EHR.Entities.EHR_RUS_NN5MEATU5T.siaIdEHR));
            return retVal;
        }

        public override string Caption
        {
            get
            {
                return "Сведения о законном (уполномоченном) представителе гражданина, направляемого на медико-социальную экспертизу";
            }
        }

        /// <summary>
        /// Base refresh runs first so the guardian data is loaded before GuardianType and the
        /// patient document type are read.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();

            if (FirstRefresh)
            {
                // Passing true only toggles the group boxes, so loading the form never clears
                // stored person or organization fields.
                RefreshControls(true);
                FirstRefresh = false;

                // In read-only mode the delete and fill buttons are disabled and the method
                // returns before the document-type check; the edit buttons stay enabled because
                // their editors receive ForceReadOnly.
                if (ForceReadOnly)
                {
                    CdaMseReferralGuardianIdentityDocDelButton.Enabled = false;
                    CdaMseReferralGuardianAuthorityDocDelButton.Enabled = false;
                    FillFromBirthCertPatientButton.Enabled = false;
                    return;
                }

                // Each link in the chain is checked for null before IdEHR is read; a missing
                // document or type leaves the fill button disabled.
                if (CdaMseReferralGuardian.CdaMseReferral.CdaMseReferralPatientIdentityDoc != null
                    && CdaMseReferralGuardian.CdaMseReferral.CdaMseReferralPatientIdentityDoc.IdentityCardTypeId != null
                    && CdaMseReferralGuardian.CdaMseReferral.CdaMseReferralPatientIdentityDoc.IdentityCardTypeId.IdEHR.Value == 6)
                {
                    FillFromBirthCertPatientButton.Enabled = true;
                }
                else
                {
                    FillFromBirthCertPatientButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Shared by both radio buttons; RefreshControls runs with its default false, so a switch
        /// clears the fields of the type not chosen.
        /// </summary>
        private void DbcRadioPanelButton_Click(object sender, EventArgs e)
        {
            RefreshControls();
        }

        /// <summary>
        /// GuardianType 0 enables the person box, 1 enables the organization box; any other value
        /// leaves both boxes unchanged and clears nothing. With fromRefreshData false, the disabled
        /// side's attributes are set null and their controls refreshed so the screen matches the
        /// data.
        /// </summary>
        private void RefreshControls(bool fromRefreshData = false)
        {
            if (CdaMseReferralGuardian.GuardianType.Value == 0)
            {
                PersonGroupBox.Enabled = true;
                OrganizationGroupBox.Enabled = false;
                if (!fromRefreshData)
                {
                    CdaMseReferralGuardian.OrganizationName.IsNull = true;
                    CdaMseReferralGuardian.OrganizationOGRN.IsNull = true;
                    OrganizationNameDbcTextBox.RefreshData();
                    OrganizationOGRNDbcTextBox.RefreshData();
                }
            }

            if (CdaMseReferralGuardian.GuardianType.Value == 1)
            {
                OrganizationGroupBox.Enabled = true;
                PersonGroupBox.Enabled = false;

                if (!fromRefreshData)
                {
                    // The SNILS box sits in the common group box, not the person box, so disabling
                    // the person box leaves it enabled, yet choosing organization still clears its
                    // value here.
                    CdaMseReferralGuardian.PersonLastName.IsNull = true;
                    CdaMseReferralGuardian.PersonFirstName.IsNull = true;
                    CdaMseReferralGuardian.PersonFatherName.IsNull = true;
                    CdaMseReferralGuardian.PersonSNILS.IsNull = true;
                    CdaMseReferralGuardian.PersonBirthday.IsNull = true;
                    PersonBirthdayVCLibDateBox.RefreshData();
                    PersonLastNameDbcTextBox.RefreshData();
                    PersonFirstNameDbcTextBox.RefreshData();
                    PersonFatherNameDbcTextBox.RefreshData();
                    PersonSNILSAKUZMaskedTextBox.RefreshData();
                }
            }
        }

        private void CdaMseReferralGuardianIdentityDocEditButton_Click(object sender, EventArgs e)
        {
            // Works on a clone so a cancelled editor leaves the guardian untouched; changes reach
            // the real object only through MergeFrom below.
            CDA_MSE_REFERRAL_GUARDIAN dataForFrom = (CDA_MSE_REFERRAL_GUARDIAN)(CdaMseReferralGuardian.Clone());
            if (dataForFrom.CdaMseReferralGuardianIdentityDoc == null)
            {
                // A fresh document is created in the clone's apartment when none exists, giving
                // the editor something to fill.
                dataForFrom.CdaMseReferralGuardianIdentityDoc = (CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC)(dataForFrom.Apartment.GetInstance("AKUZ.CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC", true));
            }

            bool redactorOpened;
            dataForFrom.CdaMseReferralGuardianIdentityDoc = PriteTra.Processes.UI.OpenFormProcess.Run(dataForFrom.CdaMseReferralGuardianIdentityDoc,
                    true,
                    null,
                    this,
                    new PriteTra.Expression.Path(CDA_MSE_REFERRAL_GUARDIAN.silCdaMseReferralGuardianIdentityDoc),
                    out redactorOpened,
                    ForceReadOnly) as CDA_MSE_REFERRAL_GUARDIAN_IDENTITY_DOC;

            // Merges only when the editor returned a document and actually opened; MergeFrom with
            // Overwrite copies the clone's values over the guardian's, including the edited
            // document link.
            if (dataForFrom.CdaMseReferralGuardianIdentityDoc != null && redactorOpened)
            {
                CdaMseReferralGuardian.MergeFrom(dataForFrom,
                                           PriteTra.Common.MergeOverwriteMode.Overwrite,
                                           null);
                CdaMseReferralGuardianIdentityDocDbcTextBox.RefreshData();
                SetDirty();
            }
        }

        private void CdaMseReferralGuardianAuthorityDocEditButton_Click(object sender, EventArgs e)
        {
            CDA_MSE_REFERRAL_GUARDIAN dataForFrom = (CDA_MSE_REFERRAL_GUARDIAN)CdaMseReferralGuardian.Clone();
            if (dataForFrom.CdaMseReferralGuardianAuthorityDoc == null)
            {
                // The new instance comes from BaseObject.GetInstance here, while the identity
                // handler uses the clone's Apartment.
                dataForFrom.CdaMseReferralGuardianAuthorityDoc = (CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC)(BaseObject.GetInstance("AKUZ.CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC", true));
            }

            bool redactorOpened;
            // The editor's return value is only tested, not stored; the merge takes the clone,
            // whose authority document is the same instance handed to the editor.
            if (PriteTra.Processes.UI.OpenFormProcess.Run(dataForFrom.CdaMseReferralGuardianAuthorityDoc,
                    true,
                    null,
                    this,
                    new PriteTra.Expression.Path(CDA_MSE_REFERRAL_GUARDIAN.silCdaMseReferralGuardianAuthorityDoc),
                    out redactorOpened,
                    ForceReadOnly) is BaseObject && redactorOpened)
            {
                CdaMseReferralGuardian.MergeFrom(dataForFrom,
                                           PriteTra.Common.MergeOverwriteMode.Overwrite,
                                           null);
                CdaMseReferralGuardianAuthorityDocDbcTextBox.RefreshData();
                SetDirty();
            }
        }

        private void CdaMseReferralGuardianIdentityDocDelButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when there is no document; otherwise the link is cleared only after
            // the user answers Yes.
            if (CdaMseReferralGuardian.CdaMseReferralGuardianIdentityDoc != null)
            {
                if (MessageBox.Show(this, "Удалить документ, удостоверяющий личность?", "Направление на МСЭ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Clearing the link leaves the guardian without an identity document; the text
                    // box refresh shows it empty and SetDirty marks the form changed.
                    this.CdaMseReferralGuardian.CdaMseReferralGuardianIdentityDoc = null;
                    CdaMseReferralGuardianIdentityDocDbcTextBox.RefreshData();
                    SetDirty();
                }
            }
        }
        
        private void CdaMseReferralGuardianAuthorityDocDelButton_Click(object sender, EventArgs e)
        {
            if (CdaMseReferralGuardian.CdaMseReferralGuardianAuthorityDoc != null)
            {
                if (MessageBox.Show(this, "Удалить документ, удостоверяющий личность?", "Направление на МСЭ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.CdaMseReferralGuardian.CdaMseReferralGuardianAuthorityDoc = null;
                    CdaMseReferralGuardianAuthorityDocDbcTextBox.RefreshData();
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Copies series, number and issue date from the patient's identity document into the
        /// guardian's authority document, creating that document if missing or replacing its values
        /// after a Yes.
        /// </summary>
        private void FillFromBirthCertPatientButton_Click(object sender, EventArgs e)
        {
            //Проверяем тип документа
            if (CdaMseReferralGuardian.CdaMseReferral.CdaMseReferralPatientIdentityDoc.IdentityCardTypeId.IdEHR.Value != 6)
            {
                // The patient document chain is not null-checked here; the button is enabled on
                // first refresh only when that chain exists and has type 6.
                MessageBox.Show("Тип документа у пациента не свидетельство о рождении!", "Направление на МСЭ");
                return;
            }
            if (CdaMseReferralGuardian.CdaMseReferralGuardianAuthorityDoc == null)
            {
                // The new document is created in the guardian's own apartment and linked directly,
                // without a clone, so changes here apply to the edited object at once.
                CdaMseReferralGuardian.CdaMseReferralGuardianAuthorityDoc = CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC.GetInstance(true, CdaMseReferralGuardian.Apartment);
            }
            else
            {
                if (MessageBox.Show("Документ, удостоверяющий полномочия представителя, уже существует, вы действительно хотите заменить его на свидетельство о рождении из сведений о пациенте?", "Направление на МСЭ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            //Необходимо получить атрибуты, т.к. их передача из родительского объекта не производится
            CDA_MSE_REFERRAL_GUARDIAN obj = CdaMseReferralGuardian;
            // The fetch list names the authority document link and the patient document's series,
            // number and issue date, the values read below.
            PathsCollection sics = new PathsCollection();
            sics.Add(new Path(CDA_MSE_REFERRAL_GUARDIAN.silCdaMseReferralGuardianAuthorityDoc));
            sics.Add(new Path(CDA_MSE_REFERRAL_GUARDIAN.sipCdaMseReferral,
                    CDA_MSE_REFERRAL.silCdaMseReferralPatientIdentityDoc,
                    CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.siaSeries));
            sics.Add(new Path(CDA_MSE_REFERRAL_GUARDIAN.sipCdaMseReferral,
                CDA_MSE_REFERRAL.silCdaMseReferralPatientIdentityDoc,
                CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.siaNumber));
            sics.Add(new Path(CDA_MSE_REFERRAL_GUARDIAN.sipCdaMseReferral,
                    CDA_MSE_REFERRAL.silCdaMseReferralPatientIdentityDoc,
                    CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC.siaIssueDate));
            // obj is the same object as CdaMseReferralGuardian, so the fetch attributes set here
            // apply to the Fetch on the next line.
            obj.FetchAttributes = sics;
            CdaMseReferralGuardian.Fetch(false);

            //Заполняем атрибуты
            CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC cdaMseReferralGuardianAuthorityDoc = CdaMseReferralGuardian.CdaMseReferralGuardianAuthorityDoc;
            // The authority document's type is taken from GetEhr for this entity and attribute
            // with key 1.
            cdaMseReferralGuardianAuthorityDoc.IdentityCardTypeId = (EHR.Entities.EHR_RUS_4C7NGF83DD)EHR.Entities.GetEhrProcess.GetEhr("AKUZ.CDA_MSE_REFERRAL_GUARDIAN_AUTHORITY_DOC", "IdentityCardTypeId", 1);
            cdaMseReferralGuardianAuthorityDoc.Series.Value = CdaMseReferralGuardian.CdaMseReferral.CdaMseReferralPatientIdentityDoc.Series.Value;
            cdaMseReferralGuardianAuthorityDoc.Number.Value = CdaMseReferralGuardian.CdaMseReferral.CdaMseReferralPatientIdentityDoc.Number.Value;
            // Series and number are copied as they are, even if null; the issue date is copied
            // only when present, so an existing date on the authority document survives a patient
            // document without one.
            if (!CdaMseReferralGuardian.CdaMseReferral.CdaMseReferralPatientIdentityDoc.IssueDate.IsNull)
            {
                cdaMseReferralGuardianAuthorityDoc.IssueDate.Value = CdaMseReferralGuardian.CdaMseReferral.CdaMseReferralPatientIdentityDoc.IssueDate.Value;
            }

            //Обновление данных на форме
            CdaMseReferralGuardianAuthorityDocDbcTextBox.RefreshData();
            SetDirty();
        }

        /// <summary>
        /// Opens the address editor on a clone, creating an address if there is none. A non-null
        /// result replaces the guardian's address unless the form is read-only. The combo box is refreshed in every case, even
        /// after cancel.
        /// </summary>
        private void UpdateKLADRAddrLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The guardian is cloned so the address editor works on a copy; unlike the document
            // handlers, a result is assigned straight to the guardian instead of merged.
            CDA_MSE_REFERRAL_GUARDIAN dataForFrom = (CDA_MSE_REFERRAL_GUARDIAN)((CdaMseReferralGuardian as BaseObject).Clone());

            if (dataForFrom.PersonAddress == null)
            {
                dataForFrom.PersonAddress = (PATIENT_ADDRESS)((dataForFrom as BaseObject).Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true));
            }

            bool redactorOpened;
            // No data path is passed to the editor here, unlike the two document editors.
            PATIENT_ADDRESS tmpResult = PriteTra.Processes.UI.OpenFormProcess.Run(dataForFrom.PersonAddress,
                                                                      true,
                                                                      null,
                                                                      this,
                                                                      null,
                                                                      out redactorOpened,
                                                                      ForceReadOnly) as PATIENT_ADDRESS;
            if (tmpResult != null && !ForceReadOnly)
            {
                CdaMseReferralGuardian.PersonAddress = tmpResult;
                SetDirty();
            }

            FullADDRDbcFullTextSearchComboBox.RefreshData();
        }

        private void ChangeButtonText()
        {
            // The label offers "Изменить" when an address is linked and "Создать" when not; in
            // this form it is updated only from the address combo box's events, so after loading
            // it keeps the designer's "Создать" until that combo box changes.
            UpdateKLADRAddrLinkLabel.Text = (CdaMseReferralGuardian.PersonAddress != null) ? ("Изменить") : ("Создать");
        }

        private void FullADDRDbcFullTextSearchComboBox_OnEdited(object sender, EventArgs e)
        {
            ChangeButtonText();
        }
        #region Код, автоматически созданный конструктором форм

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, before the base
        /// form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the person, organization and common group boxes and both radio
        /// buttons are children of GuardianTypeDbcRadioPanel, which fills the form, and every event
        /// handler of this form is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaMseReferralGuardianContactsLabel = new System.Windows.Forms.Label();
            this.CdaMseReferralGuardianContactsDbcListView = new PriteTra.UI.DbcListView();
            this.ContactTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ValueColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.PersonSNILSAKUZMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.PersonSNILSLabel = new System.Windows.Forms.Label();
            this.PersonLastNameLabel = new System.Windows.Forms.Label();
            this.PersonLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PersonFirstNameLabel = new System.Windows.Forms.Label();
            this.PersonFirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PersonFatherNameLabel = new System.Windows.Forms.Label();
            this.PersonFatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PersonGroupBox = new System.Windows.Forms.GroupBox();
            this.PersonBirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PersonBirthdayLabel = new System.Windows.Forms.Label();
            this.PersonDbcRadioPanelButton = new PriteTra.UI.DbcRadioPanelButton();
            this.OrganizationGroupBox = new System.Windows.Forms.GroupBox();
            this.OrganizationOGRNLabel = new System.Windows.Forms.Label();
            this.OrganizationOGRNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OrganizationNameLabel = new System.Windows.Forms.Label();
            this.OrganizationNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OrganizationDbcRadioPanelButton = new PriteTra.UI.DbcRadioPanelButton();
            this.GuardianTypeDbcRadioPanel = new PriteTra.UI.DbcRadioPanel();
            this.CommonInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.CdaMseReferralGuardianAuthorityDocDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaMseReferralGuardianIdentityDocDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaMseReferralGuardianAuthorityDocDelButton = new System.Windows.Forms.Button();
            this.FillFromBirthCertPatientButton = new System.Windows.Forms.Button();
            this.CdaMseReferralGuardianAuthorityDocEditButton = new System.Windows.Forms.Button();
            this.CdaMseReferralGuardianIdentityDocDelButton = new System.Windows.Forms.Button();
            this.CdaMseReferralGuardianIdentityDocEditButton = new System.Windows.Forms.Button();
            this.CdaMseReferralGuardianIdentityDocLabel = new System.Windows.Forms.Label();
            this.DelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FullADDRLabel = new System.Windows.Forms.Label();
            this.CdaMseReferralGuardianAuthorityDocLabel = new System.Windows.Forms.Label();
            this.MainToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.FullADDRDbcFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            this.UpdateKLADRAddrLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.PersonGroupBox.SuspendLayout();
            this.OrganizationGroupBox.SuspendLayout();
            this.GuardianTypeDbcRadioPanel.SuspendLayout();
            this.CommonInformationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CdaMseReferralGuardianContactsLabel
            // 
            this.CdaMseReferralGuardianContactsLabel.AutoSize = true;
            this.CdaMseReferralGuardianContactsLabel.Location = new System.Drawing.Point(9, 161);
            this.CdaMseReferralGuardianContactsLabel.Name = "CdaMseReferralGuardianContactsLabel";
            this.CdaMseReferralGuardianContactsLabel.Size = new System.Drawing.Size(59, 13);
            this.CdaMseReferralGuardianContactsLabel.TabIndex = 10;
            this.CdaMseReferralGuardianContactsLabel.Text = "Контакты:";
            // 
            // CdaMseReferralGuardianContactsDbcListView
            // 
            this.CdaMseReferralGuardianContactsDbcListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CdaMseReferralGuardianContactsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ContactTypeColumnHeader,
            this.ValueColumnHeader});
            this.CdaMseReferralGuardianContactsDbcListView.FullRowSelect = true;
            this.CdaMseReferralGuardianContactsDbcListView.GridLines = true;
            this.CdaMseReferralGuardianContactsDbcListView.HeaderImages = null;
            this.CdaMseReferralGuardianContactsDbcListView.HideSelection = false;
            this.CdaMseReferralGuardianContactsDbcListView.Location = new System.Drawing.Point(9, 178);
            this.CdaMseReferralGuardianContactsDbcListView.MultiSelect = false;
            this.CdaMseReferralGuardianContactsDbcListView.Name = "CdaMseReferralGuardianContactsDbcListView";
            this.CdaMseReferralGuardianContactsDbcListView.OwnerDraw = true;
            this.CdaMseReferralGuardianContactsDbcListView.SelectedObject = null;
            this.CdaMseReferralGuardianContactsDbcListView.ShowItemToolTips = true;
            this.CdaMseReferralGuardianContactsDbcListView.Size = new System.Drawing.Size(527, 78);
            this.CdaMseReferralGuardianContactsDbcListView.StyleType = null;
            this.CdaMseReferralGuardianContactsDbcListView.TabIndex = 10;
            this.CdaMseReferralGuardianContactsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaMseReferralGuardianContactsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaMseReferralGuardianContactsDbcListView.ViewFilter = null;
            // 
            // ContactTypeColumnHeader
            // 
            this.ContactTypeColumnHeader.Text = "Тип контакта";
            this.ContactTypeColumnHeader.Width = 84;
            // 
            // ValueColumnHeader
            // 
            this.ValueColumnHeader.Text = "Значение";
            this.ValueColumnHeader.Width = 147;
            // 
            // PersonSNILSAKUZMaskedTextBox
            // 
            this.PersonSNILSAKUZMaskedTextBox.Editing = false;
            this.PersonSNILSAKUZMaskedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PersonSNILSAKUZMaskedTextBox.Location = new System.Drawing.Point(146, 16);
            this.PersonSNILSAKUZMaskedTextBox.Mask = "999-999-999 99";
            this.PersonSNILSAKUZMaskedTextBox.Name = "PersonSNILSAKUZMaskedTextBox";
            this.PersonSNILSAKUZMaskedTextBox.Size = new System.Drawing.Size(120, 21);
            this.PersonSNILSAKUZMaskedTextBox.TabIndex = 0;
            // 
            // PersonSNILSLabel
            // 
            this.PersonSNILSLabel.AutoSize = true;
            this.PersonSNILSLabel.Location = new System.Drawing.Point(9, 21);
            this.PersonSNILSLabel.Name = "PersonSNILSLabel";
            this.PersonSNILSLabel.Size = new System.Drawing.Size(48, 13);
            this.PersonSNILSLabel.TabIndex = 263;
            this.PersonSNILSLabel.Text = "СНИЛС:";
            // 
            // PersonLastNameLabel
            // 
            this.PersonLastNameLabel.AutoSize = true;
            this.PersonLastNameLabel.Location = new System.Drawing.Point(9, 21);
            this.PersonLastNameLabel.Name = "PersonLastNameLabel";
            this.PersonLastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.PersonLastNameLabel.TabIndex = 257;
            this.PersonLastNameLabel.Text = "Фамилия:";
            // 
            // PersonLastNameDbcTextBox
            // 
            this.PersonLastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonLastNameDbcTextBox.Location = new System.Drawing.Point(146, 18);
            this.PersonLastNameDbcTextBox.Name = "PersonLastNameDbcTextBox";
            this.PersonLastNameDbcTextBox.Size = new System.Drawing.Size(390, 20);
            this.PersonLastNameDbcTextBox.TabIndex = 1;
            // 
            // PersonFirstNameLabel
            // 
            this.PersonFirstNameLabel.AutoSize = true;
            this.PersonFirstNameLabel.Location = new System.Drawing.Point(9, 46);
            this.PersonFirstNameLabel.Name = "PersonFirstNameLabel";
            this.PersonFirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.PersonFirstNameLabel.TabIndex = 259;
            this.PersonFirstNameLabel.Text = "Имя:";
            // 
            // PersonFirstNameDbcTextBox
            // 
            this.PersonFirstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonFirstNameDbcTextBox.Location = new System.Drawing.Point(146, 43);
            this.PersonFirstNameDbcTextBox.Name = "PersonFirstNameDbcTextBox";
            this.PersonFirstNameDbcTextBox.Size = new System.Drawing.Size(390, 20);
            this.PersonFirstNameDbcTextBox.TabIndex = 2;
            // 
            // PersonFatherNameLabel
            // 
            this.PersonFatherNameLabel.AutoSize = true;
            this.PersonFatherNameLabel.Location = new System.Drawing.Point(9, 71);
            this.PersonFatherNameLabel.Name = "PersonFatherNameLabel";
            this.PersonFatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.PersonFatherNameLabel.TabIndex = 261;
            this.PersonFatherNameLabel.Text = "Отчество:";
            // 
            // PersonFatherNameDbcTextBox
            // 
            this.PersonFatherNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonFatherNameDbcTextBox.Location = new System.Drawing.Point(146, 68);
            this.PersonFatherNameDbcTextBox.Name = "PersonFatherNameDbcTextBox";
            this.PersonFatherNameDbcTextBox.Size = new System.Drawing.Size(390, 20);
            this.PersonFatherNameDbcTextBox.TabIndex = 3;
            // 
            // PersonGroupBox
            // 
            this.PersonGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonGroupBox.Controls.Add(this.PersonBirthdayVCLibDateBox);
            this.PersonGroupBox.Controls.Add(this.PersonLastNameDbcTextBox);
            this.PersonGroupBox.Controls.Add(this.PersonFatherNameDbcTextBox);
            this.PersonGroupBox.Controls.Add(this.PersonFatherNameLabel);
            this.PersonGroupBox.Controls.Add(this.PersonLastNameLabel);
            this.PersonGroupBox.Controls.Add(this.PersonFirstNameDbcTextBox);
            this.PersonGroupBox.Controls.Add(this.PersonFirstNameLabel);
            this.PersonGroupBox.Controls.Add(this.PersonBirthdayLabel);
            this.PersonGroupBox.Location = new System.Drawing.Point(5, 6);
            this.PersonGroupBox.Name = "PersonGroupBox";
            this.PersonGroupBox.Size = new System.Drawing.Size(543, 123);
            this.PersonGroupBox.TabIndex = 1;
            this.PersonGroupBox.TabStop = false;
            this.PersonGroupBox.Text = "       Физическое лицо";
            // 
            // PersonBirthdayVCLibDateBox
            // 
            this.PersonBirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PersonBirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.PersonBirthdayVCLibDateBox.Location = new System.Drawing.Point(146, 94);
            this.PersonBirthdayVCLibDateBox.Name = "PersonBirthdayVCLibDateBox";
            this.PersonBirthdayVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PersonBirthdayVCLibDateBox.TabIndex = 4;
            // 
            // PersonBirthdayLabel
            // 
            this.PersonBirthdayLabel.AutoSize = true;
            this.PersonBirthdayLabel.Location = new System.Drawing.Point(9, 98);
            this.PersonBirthdayLabel.Name = "PersonBirthdayLabel";
            this.PersonBirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.PersonBirthdayLabel.TabIndex = 261;
            this.PersonBirthdayLabel.Text = "Дата рождения:";
            // 
            // PersonDbcRadioPanelButton
            // 
            this.PersonDbcRadioPanelButton.AutoSize = true;
            this.PersonDbcRadioPanelButton.ChoiceIndex = null;
            this.PersonDbcRadioPanelButton.Location = new System.Drawing.Point(19, 6);
            this.PersonDbcRadioPanelButton.Name = "PersonDbcRadioPanelButton";
            this.PersonDbcRadioPanelButton.Size = new System.Drawing.Size(14, 13);
            this.PersonDbcRadioPanelButton.TabIndex = 0;
            this.PersonDbcRadioPanelButton.TabStop = true;
            this.PersonDbcRadioPanelButton.UseVisualStyleBackColor = true;
            this.PersonDbcRadioPanelButton.Click += new System.EventHandler(this.DbcRadioPanelButton_Click);
            // 
            // OrganizationGroupBox
            // 
            this.OrganizationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OrganizationGroupBox.Controls.Add(this.OrganizationOGRNLabel);
            this.OrganizationGroupBox.Controls.Add(this.OrganizationOGRNDbcTextBox);
            this.OrganizationGroupBox.Controls.Add(this.OrganizationNameLabel);
            this.OrganizationGroupBox.Controls.Add(this.OrganizationNameDbcTextBox);
            this.OrganizationGroupBox.Location = new System.Drawing.Point(5, 135);
            this.OrganizationGroupBox.Name = "OrganizationGroupBox";
            this.OrganizationGroupBox.Size = new System.Drawing.Size(543, 72);
            this.OrganizationGroupBox.TabIndex = 3;
            this.OrganizationGroupBox.TabStop = false;
            this.OrganizationGroupBox.Text = "       Юридическое лицо";
            // 
            // OrganizationOGRNLabel
            // 
            this.OrganizationOGRNLabel.AutoSize = true;
            this.OrganizationOGRNLabel.Location = new System.Drawing.Point(9, 22);
            this.OrganizationOGRNLabel.Name = "OrganizationOGRNLabel";
            this.OrganizationOGRNLabel.Size = new System.Drawing.Size(39, 13);
            this.OrganizationOGRNLabel.TabIndex = 4;
            this.OrganizationOGRNLabel.Text = "ОГРН:";
            // 
            // OrganizationOGRNDbcTextBox
            // 
            this.OrganizationOGRNDbcTextBox.Location = new System.Drawing.Point(146, 17);
            this.OrganizationOGRNDbcTextBox.Name = "OrganizationOGRNDbcTextBox";
            this.OrganizationOGRNDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.OrganizationOGRNDbcTextBox.TabIndex = 0;
            // 
            // OrganizationNameLabel
            // 
            this.OrganizationNameLabel.AutoSize = true;
            this.OrganizationNameLabel.Location = new System.Drawing.Point(9, 47);
            this.OrganizationNameLabel.Name = "OrganizationNameLabel";
            this.OrganizationNameLabel.Size = new System.Drawing.Size(86, 13);
            this.OrganizationNameLabel.TabIndex = 6;
            this.OrganizationNameLabel.Text = "Наименование:";
            // 
            // OrganizationNameDbcTextBox
            // 
            this.OrganizationNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OrganizationNameDbcTextBox.Location = new System.Drawing.Point(146, 43);
            this.OrganizationNameDbcTextBox.Name = "OrganizationNameDbcTextBox";
            this.OrganizationNameDbcTextBox.Size = new System.Drawing.Size(390, 20);
            this.OrganizationNameDbcTextBox.TabIndex = 1;
            // 
            // OrganizationDbcRadioPanelButton
            // 
            this.OrganizationDbcRadioPanelButton.AutoSize = true;
            this.OrganizationDbcRadioPanelButton.ChoiceIndex = null;
            this.OrganizationDbcRadioPanelButton.Location = new System.Drawing.Point(19, 134);
            this.OrganizationDbcRadioPanelButton.Name = "OrganizationDbcRadioPanelButton";
            this.OrganizationDbcRadioPanelButton.Size = new System.Drawing.Size(14, 13);
            this.OrganizationDbcRadioPanelButton.TabIndex = 2;
            this.OrganizationDbcRadioPanelButton.TabStop = true;
            this.OrganizationDbcRadioPanelButton.UseVisualStyleBackColor = true;
            this.OrganizationDbcRadioPanelButton.Click += new System.EventHandler(this.DbcRadioPanelButton_Click);
            // 
            // GuardianTypeDbcRadioPanel
            // 
            this.GuardianTypeDbcRadioPanel.Controls.Add(this.OrganizationDbcRadioPanelButton);
            this.GuardianTypeDbcRadioPanel.Controls.Add(this.PersonDbcRadioPanelButton);
            this.GuardianTypeDbcRadioPanel.Controls.Add(this.CommonInformationGroupBox);
            this.GuardianTypeDbcRadioPanel.Controls.Add(this.PersonGroupBox);
            this.GuardianTypeDbcRadioPanel.Controls.Add(this.OrganizationGroupBox);
            this.GuardianTypeDbcRadioPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GuardianTypeDbcRadioPanel.Location = new System.Drawing.Point(0, 0);
            this.GuardianTypeDbcRadioPanel.Name = "GuardianTypeDbcRadioPanel";
            this.GuardianTypeDbcRadioPanel.Size = new System.Drawing.Size(554, 482);
            this.GuardianTypeDbcRadioPanel.TabIndex = 266;
            // 
            // CommonInformationGroupBox
            // 
            this.CommonInformationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommonInformationGroupBox.Controls.Add(this.UpdateKLADRAddrLinkLabel);
            this.CommonInformationGroupBox.Controls.Add(this.FullADDRDbcFullTextSearchComboBox);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianAuthorityDocDbcTextBox);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianIdentityDocDbcTextBox);
            this.CommonInformationGroupBox.Controls.Add(this.PersonSNILSAKUZMaskedTextBox);
            this.CommonInformationGroupBox.Controls.Add(this.PersonSNILSLabel);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianAuthorityDocDelButton);
            this.CommonInformationGroupBox.Controls.Add(this.FillFromBirthCertPatientButton);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianAuthorityDocEditButton);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianIdentityDocDelButton);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianIdentityDocEditButton);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianIdentityDocLabel);
            this.CommonInformationGroupBox.Controls.Add(this.DelLinkLabel);
            this.CommonInformationGroupBox.Controls.Add(this.AddLinkLabel);
            this.CommonInformationGroupBox.Controls.Add(this.FullADDRLabel);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianContactsDbcListView);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianContactsLabel);
            this.CommonInformationGroupBox.Controls.Add(this.CdaMseReferralGuardianAuthorityDocLabel);
            this.CommonInformationGroupBox.Location = new System.Drawing.Point(5, 213);
            this.CommonInformationGroupBox.Name = "CommonInformationGroupBox";
            this.CommonInformationGroupBox.Size = new System.Drawing.Size(543, 265);
            this.CommonInformationGroupBox.TabIndex = 4;
            this.CommonInformationGroupBox.TabStop = false;
            this.CommonInformationGroupBox.Text = "Общая информация";
            // 
            // CdaMseReferralGuardianAuthorityDocDbcTextBox
            // 
            this.CdaMseReferralGuardianAuthorityDocDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralGuardianAuthorityDocDbcTextBox.ForceReadOnly = true;
            this.CdaMseReferralGuardianAuthorityDocDbcTextBox.Location = new System.Drawing.Point(146, 89);
            this.CdaMseReferralGuardianAuthorityDocDbcTextBox.Multiline = true;
            this.CdaMseReferralGuardianAuthorityDocDbcTextBox.Name = "CdaMseReferralGuardianAuthorityDocDbcTextBox";
            this.CdaMseReferralGuardianAuthorityDocDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CdaMseReferralGuardianAuthorityDocDbcTextBox.Size = new System.Drawing.Size(309, 40);
            this.CdaMseReferralGuardianAuthorityDocDbcTextBox.TabIndex = 3;
            // 
            // CdaMseReferralGuardianIdentityDocDbcTextBox
            // 
            this.CdaMseReferralGuardianIdentityDocDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralGuardianIdentityDocDbcTextBox.ForceReadOnly = true;
            this.CdaMseReferralGuardianIdentityDocDbcTextBox.Location = new System.Drawing.Point(146, 43);
            this.CdaMseReferralGuardianIdentityDocDbcTextBox.Multiline = true;
            this.CdaMseReferralGuardianIdentityDocDbcTextBox.Name = "CdaMseReferralGuardianIdentityDocDbcTextBox";
            this.CdaMseReferralGuardianIdentityDocDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CdaMseReferralGuardianIdentityDocDbcTextBox.Size = new System.Drawing.Size(308, 40);
            this.CdaMseReferralGuardianIdentityDocDbcTextBox.TabIndex = 0;
            // 
            // CdaMseReferralGuardianAuthorityDocDelButton
            // 
            this.CdaMseReferralGuardianAuthorityDocDelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralGuardianAuthorityDocDelButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.CdaMseReferralGuardianAuthorityDocDelButton.Location = new System.Drawing.Point(512, 89);
            this.CdaMseReferralGuardianAuthorityDocDelButton.Name = "CdaMseReferralGuardianAuthorityDocDelButton";
            this.CdaMseReferralGuardianAuthorityDocDelButton.Size = new System.Drawing.Size(24, 24);
            this.CdaMseReferralGuardianAuthorityDocDelButton.TabIndex = 5;
            this.CdaMseReferralGuardianAuthorityDocDelButton.UseVisualStyleBackColor = true;
            this.CdaMseReferralGuardianAuthorityDocDelButton.Click += new System.EventHandler(this.CdaMseReferralGuardianAuthorityDocDelButton_Click);
            // 
            // FillFromBirthCertPatientButton
            // 
            this.FillFromBirthCertPatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FillFromBirthCertPatientButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.FillFromBirthCertPatientButton.Image = global::AKUZ.Client.Properties.Resources.baby_16;
            this.FillFromBirthCertPatientButton.Location = new System.Drawing.Point(460, 89);
            this.FillFromBirthCertPatientButton.Name = "FillFromBirthCertPatientButton";
            this.FillFromBirthCertPatientButton.Size = new System.Drawing.Size(24, 24);
            this.FillFromBirthCertPatientButton.TabIndex = 4;
            this.MainToolTip.SetToolTip(this.FillFromBirthCertPatientButton, "Заполнить из свидетельства о рождении пациента");
            this.FillFromBirthCertPatientButton.UseVisualStyleBackColor = true;
            this.FillFromBirthCertPatientButton.Click += new System.EventHandler(this.FillFromBirthCertPatientButton_Click);
            // 
            // CdaMseReferralGuardianAuthorityDocEditButton
            // 
            this.CdaMseReferralGuardianAuthorityDocEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralGuardianAuthorityDocEditButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.CdaMseReferralGuardianAuthorityDocEditButton.Location = new System.Drawing.Point(486, 89);
            this.CdaMseReferralGuardianAuthorityDocEditButton.Name = "CdaMseReferralGuardianAuthorityDocEditButton";
            this.CdaMseReferralGuardianAuthorityDocEditButton.Size = new System.Drawing.Size(24, 24);
            this.CdaMseReferralGuardianAuthorityDocEditButton.TabIndex = 4;
            this.CdaMseReferralGuardianAuthorityDocEditButton.UseVisualStyleBackColor = true;
            this.CdaMseReferralGuardianAuthorityDocEditButton.Click += new System.EventHandler(this.CdaMseReferralGuardianAuthorityDocEditButton_Click);
            // 
            // CdaMseReferralGuardianIdentityDocDelButton
            // 
            this.CdaMseReferralGuardianIdentityDocDelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralGuardianIdentityDocDelButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.CdaMseReferralGuardianIdentityDocDelButton.Location = new System.Drawing.Point(512, 43);
            this.CdaMseReferralGuardianIdentityDocDelButton.Name = "CdaMseReferralGuardianIdentityDocDelButton";
            this.CdaMseReferralGuardianIdentityDocDelButton.Size = new System.Drawing.Size(24, 24);
            this.CdaMseReferralGuardianIdentityDocDelButton.TabIndex = 2;
            this.CdaMseReferralGuardianIdentityDocDelButton.UseVisualStyleBackColor = true;
            this.CdaMseReferralGuardianIdentityDocDelButton.Click += new System.EventHandler(this.CdaMseReferralGuardianIdentityDocDelButton_Click);
            // 
            // CdaMseReferralGuardianIdentityDocEditButton
            // 
            this.CdaMseReferralGuardianIdentityDocEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMseReferralGuardianIdentityDocEditButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.CdaMseReferralGuardianIdentityDocEditButton.Location = new System.Drawing.Point(486, 43);
            this.CdaMseReferralGuardianIdentityDocEditButton.Name = "CdaMseReferralGuardianIdentityDocEditButton";
            this.CdaMseReferralGuardianIdentityDocEditButton.Size = new System.Drawing.Size(24, 24);
            this.CdaMseReferralGuardianIdentityDocEditButton.TabIndex = 1;
            this.CdaMseReferralGuardianIdentityDocEditButton.UseVisualStyleBackColor = true;
            this.CdaMseReferralGuardianIdentityDocEditButton.Click += new System.EventHandler(this.CdaMseReferralGuardianIdentityDocEditButton_Click);
            // 
            // CdaMseReferralGuardianIdentityDocLabel
            // 
            this.CdaMseReferralGuardianIdentityDocLabel.AutoSize = true;
            this.CdaMseReferralGuardianIdentityDocLabel.Location = new System.Drawing.Point(9, 49);
            this.CdaMseReferralGuardianIdentityDocLabel.Name = "CdaMseReferralGuardianIdentityDocLabel";
            this.CdaMseReferralGuardianIdentityDocLabel.Size = new System.Drawing.Size(120, 13);
            this.CdaMseReferralGuardianIdentityDocLabel.TabIndex = 271;
            this.CdaMseReferralGuardianIdentityDocLabel.Text = "Док., удост. личность:";
            // 
            // DelLinkLabel
            // 
            this.DelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelLinkLabel.AutoSize = true;
            this.DelLinkLabel.Location = new System.Drawing.Point(463, 160);
            this.DelLinkLabel.Name = "DelLinkLabel";
            this.DelLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.DelLinkLabel.TabIndex = 9;
            this.DelLinkLabel.TabStop = true;
            this.DelLinkLabel.Text = "Удалить (del)";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(376, 160);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(79, 13);
            this.AddLinkLabel.TabIndex = 8;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить (ins)";
            // 
            // FullADDRLabel
            // 
            this.FullADDRLabel.AutoSize = true;
            this.FullADDRLabel.Location = new System.Drawing.Point(9, 138);
            this.FullADDRLabel.Name = "FullADDRLabel";
            this.FullADDRLabel.Size = new System.Drawing.Size(41, 13);
            this.FullADDRLabel.TabIndex = 6;
            this.FullADDRLabel.Text = "Адрес:";
            // 
            // CdaMseReferralGuardianAuthorityDocLabel
            // 
            this.CdaMseReferralGuardianAuthorityDocLabel.AutoSize = true;
            this.CdaMseReferralGuardianAuthorityDocLabel.Location = new System.Drawing.Point(9, 93);
            this.CdaMseReferralGuardianAuthorityDocLabel.Name = "CdaMseReferralGuardianAuthorityDocLabel";
            this.CdaMseReferralGuardianAuthorityDocLabel.Size = new System.Drawing.Size(135, 13);
            this.CdaMseReferralGuardianAuthorityDocLabel.TabIndex = 271;
            this.CdaMseReferralGuardianAuthorityDocLabel.Text = "Док., удост. полномочия:";
            // 
            // FullADDRDbcFullTextSearchComboBox
            // 
            this.FullADDRDbcFullTextSearchComboBox.AllowResizeDropDown = true;
            this.FullADDRDbcFullTextSearchComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FullADDRDbcFullTextSearchComboBox.Cacheable = false;
            this.FullADDRDbcFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.FullADDRDbcFullTextSearchComboBox.DisplayPath = null;
            this.FullADDRDbcFullTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.FullADDRDbcFullTextSearchComboBox.FetchAttributes = null;
            this.FullADDRDbcFullTextSearchComboBox.HiddenFilter = null;
            this.FullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
            this.FullADDRDbcFullTextSearchComboBox.Location = new System.Drawing.Point(146, 135);
            this.FullADDRDbcFullTextSearchComboBox.MinQueryItemCount = 10;
            this.FullADDRDbcFullTextSearchComboBox.Name = "FullADDRDbcFullTextSearchComboBox";
            this.FullADDRDbcFullTextSearchComboBox.Size = new System.Drawing.Size(309, 21);
            this.FullADDRDbcFullTextSearchComboBox.TabIndex = 272;
            this.FullADDRDbcFullTextSearchComboBox.TempTableMode = false;
            this.FullADDRDbcFullTextSearchComboBox.OnEdited += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_OnEdited);
            this.FullADDRDbcFullTextSearchComboBox.TextChanged += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_OnEdited);
            // 
            // UpdateKLADRAddrLinkLabel
            // 
            this.UpdateKLADRAddrLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateKLADRAddrLinkLabel.AutoSize = true;
            this.UpdateKLADRAddrLinkLabel.Location = new System.Drawing.Point(463, 138);
            this.UpdateKLADRAddrLinkLabel.Name = "UpdateKLADRAddrLinkLabel";
            this.UpdateKLADRAddrLinkLabel.Size = new System.Drawing.Size(49, 13);
            this.UpdateKLADRAddrLinkLabel.TabIndex = 273;
            this.UpdateKLADRAddrLinkLabel.TabStop = true;
            this.UpdateKLADRAddrLinkLabel.Text = "Создать";
            this.UpdateKLADRAddrLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateKLADRAddrLinkLabel_LinkClicked);
            // 
            // CdaMseReferralGuardianForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GuardianTypeDbcRadioPanel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(554, 482);
            this.Name = "CdaMseReferralGuardianForm";
            this.Size = new System.Drawing.Size(554, 482);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.PersonGroupBox.ResumeLayout(false);
            this.PersonGroupBox.PerformLayout();
            this.OrganizationGroupBox.ResumeLayout(false);
            this.OrganizationGroupBox.PerformLayout();
            this.GuardianTypeDbcRadioPanel.ResumeLayout(false);
            this.GuardianTypeDbcRadioPanel.PerformLayout();
            this.CommonInformationGroupBox.ResumeLayout(false);
            this.CommonInformationGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
       
        #endregion
    }
}
