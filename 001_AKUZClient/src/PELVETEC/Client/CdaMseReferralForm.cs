/*
 * Edits an MSE referral record (CDA_MSE_REFERRAL) in a Windows Forms data form. The constructor
 * builds the designer controls and sets up two warning icons on the EMDR messages label.
 * CustomInitControls binds each field, list and address box to an attribute path of the referral
 * and connects it to the form, including paths that go through the linked card note. OnLoad runs
 * the base load, then registers the form in the shared EMDR template holder under the referral's
 * primary key string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Обращение на МСЭ
    /// </summary>
    public partial class CdaMseReferralForm : PELVETECDataForm
	{
		public CdaMseReferralForm()
		{
			// This has to run first, because the lines below use EmdrMessagesLabel and
			// CardNoteSignaturesForm, which are created here.
			InitializeComponent();

            // Gives the signatures control an empty sign-role dictionary each time this form is
            // built, so entries from an earlier form are not carried over.
            CardNoteSignaturesForm._signRoleDict = new System.Collections.Generic.Dictionary<string, CardNoteForm.SignRoleCardNoteSignatureValue>();

            // Warning icon for EMDR messages, drawn at the top right of EmdrMessagesLabel with 2
            // px of padding.
            EmdrWarningAsync = new ErrorProvider();
            EmdrWarningAsync.Icon = Client.Properties.Resources.Annotate_Warning;
            EmdrWarningAsync.SetIconAlignment(EmdrMessagesLabel, ErrorIconAlignment.TopRight);
            EmdrWarningAsync.SetIconPadding(EmdrMessagesLabel, 2);

            // A second provider on the same label with 22 px of padding, which places its help
            // icon 20 px further out than the EMDR icon so the two do not overlap.
            AssotiatedDocsWarnings = new ErrorProvider();
            AssotiatedDocsWarnings.Icon = Client.Properties.Resources.HelpIco;
            AssotiatedDocsWarnings.SetIconAlignment(EmdrMessagesLabel, ErrorIconAlignment.TopRight);
            AssotiatedDocsWarnings.SetIconPadding(EmdrMessagesLabel, 22);
        }

        #region Свойства

        public Boolean isDocumentBlocked = false;

        private bool firstRefresh = true;

        private System.Text.StringBuilder _wrngs = new System.Text.StringBuilder();

        private Boolean neededValidate = false;

        private Boolean signed = false;
        
        private Boolean send = false;

        private CARD_NOTE cardNote = null;

        /// <summary>
        /// Two-level lookup, a string key to an inner dictionary of card note associations keyed by
        /// string.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, CARD_NOTE_ASSOCIATION>> LoadedAssotiatedDocs = 
            new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, CARD_NOTE_ASSOCIATION>>();
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<bool, int>> LoadedTypes = 
            new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<bool, int>>(); // связанные документы в таблицу нужно заносить в строгом порядке (как они определены в wbf)
        System.Collections.Generic.List<int> selfAssotiations = new System.Collections.Generic.List<int>();

        readonly ErrorProvider EmdrWarningAsync;

        bool _notAllCardNoteSignaturesWereGenerated;
        readonly ErrorProvider AssotiatedDocsWarnings;

        public Guid? SelectingCommonExamination;
        public bool researchesLoaded;
        public bool consultationsLoaded;

        private readonly bool disableDeleteConsentButton = false;

        private LexemList selfKinds;

        /// <summary>
        /// Casts the form's current data object. A null object stays null, and an object of another
        /// type throws InvalidCastException.
        /// </summary>
        private CDA_MSE_REFERRAL CdaMseReferral
        {
            get { return (CDA_MSE_REFERRAL)DataObjectAtPath; }
        }

		#endregion

        #region Элементы управления


        #endregion

		#region Методы

		/// <summary>
		/// Each control gets its data path before Connect, so the form binds it to the right
		/// referral attribute.
		/// </summary>
		protected override void CustomInitControls()
		{
            #region Обращение на МСЭ

            SNILSAKUZMaskedTextBox.SetDataPath(CDA_MSE_REFERRAL.siaSNILS);
			this.Connect(SNILSAKUZMaskedTextBox);

            LastNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL.siaLastName);
			this.Connect(LastNameDbcTextBox);

            FirstNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL.siaFirstName);
			this.Connect(FirstNameDbcTextBox);

            FatherNameDbcTextBox.SetDataPath(CDA_MSE_REFERRAL.siaFatherName);
			this.Connect(FatherNameDbcTextBox);

            BirthTimeVCLibDateBox.SetDataPath(CDA_MSE_REFERRAL.siaBirthTime);
			this.Connect(BirthTimeVCLibDateBox);

            InsurancePolicyTypeVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL.sipInsurancePolicyType);
			// Also loads the policy type's siaIdEHR together with the link, so it is available
			// without a second fetch.
			InsurancePolicyTypeVCLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_BOL18HMUNF.siaIdEHR);
			this.Connect(InsurancePolicyTypeVCLibLinkBox);

            PolicySeriesDbcTextBox.SetDataPath(CDA_MSE_REFERRAL.siaPolicySeries);
			this.Connect(PolicySeriesDbcTextBox);

            PolicyNumberDbcTextBox.SetDataPath(CDA_MSE_REFERRAL.siaPolicyNumber);
			this.Connect(PolicyNumberDbcTextBox);

            ProviderOrganizationVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL.sipProviderOrganization);
			this.Connect(ProviderOrganizationVCLibLinkBox);

            AdministrativeGenderCodeVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL.sipAdministrativeGenderCode);
			this.Connect(AdministrativeGenderCodeVCLibLinkBox);

            // The contacts list shows two columns, contact type and value, and the two link labels
            // act as its add and delete buttons.
            CdaMseReferralPatientContactsDbcListView.SetDataPath(new Path(CDA_MSE_REFERRAL.sicCdaMseReferralPatientContacts));
			LexemList attrs1 = new LexemList();
            attrs1.Add(CDA_MSE_REFERRAL_PATIENT_CONTACT.sichContactType);
            attrs1.Add(CDA_MSE_REFERRAL_PATIENT_CONTACT.siaContactValue);
            CdaMseReferralPatientContactsDbcListView.Attributes = attrs1;
			CdaMseReferralPatientContactsDbcListView.SetAddButton(AddContactLinkLabel);
			CdaMseReferralPatientContactsDbcListView.SetDelButton(DelContactLinkLabel);
			this.Connect(CdaMseReferralPatientContactsDbcListView);

            LegalAuthenticatorVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL.sipDocumentLegalAuthor);
			// For the chosen legal authenticator's post, this fetches each sign role's EHR id and
			// sign type through POST → sign roles → sign role.
			LegalAuthenticatorVCLibLinkBox.FetchAttributes = new PathsCollection(new Path(POST.sicPostSignRoles, POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaIdEHR),
			                                                                             new Path(POST.sicPostSignRoles, POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sichSignType));
			this.Connect(LegalAuthenticatorVCLibLinkBox);

            CdaMseReferralMembersDbcListView.SetDataPath(CDA_MSE_REFERRAL.sicCdaMseReferralMembers);
			LexemList attrs2 = new LexemList();
            attrs2.Add(CDA_MSE_REFERRAL_MEMBER.sipMember);
            CdaMseReferralMembersDbcListView.Attributes = attrs2;
			CdaMseReferralMembersDbcListView.SetAddButton(AddMemberLinkLabel);
			CdaMseReferralMembersDbcListView.SetDelButton(DelMemberLinkLabel);
			this.Connect(CdaMseReferralMembersDbcListView);

            ComissionStartDateDbcDateBox2.SetDataPath(CDA_MSE_REFERRAL.siaComissionStartDate);
			this.Connect(ComissionStartDateDbcDateBox2);

            ComissionEndDateDbcDateBox2.SetDataPath(CDA_MSE_REFERRAL.siaComissionEndDate);
			this.Connect(ComissionEndDateDbcDateBox2);

            // The author is not stored on the referral. It is read and written through the post of
            // the referral's card note.
            AuthorVCLibLinkBox.SetDataPath(new Path(CDA_MSE_REFERRAL.sipCardNote, MEDICAL_RECORD.sipPost));
			this.Connect(AuthorVCLibLinkBox);

            // Read-only display of the event date of the referral's event base.
            OpenAmbulanceEventDbcLabel.SetDataPath(new Path(CDA_MSE_REFERRAL.sipEventBase, EVENT_BASE.siaEventDate));
			this.Connect(OpenAmbulanceEventDbcLabel);
            #endregion

            RealFullADDRDbcFullTextSearchComboBox.SetDataPath(CDA_MSE_REFERRAL.sipRealAddress);
            // The address boxes search PATIENT_ADDRESS records by their address text and store the
            // chosen record as the real or legal address.
            RealFullADDRDbcFullTextSearchComboBox.SearchColumnPath = new Path(PATIENT_ADDRESS.siaAddress);
            this.Connect(RealFullADDRDbcFullTextSearchComboBox);

            LegalFullADDRDbcFullTextSearchComboBox.SetDataPath(CDA_MSE_REFERRAL.sipLegalAddress);
            LegalFullADDRDbcFullTextSearchComboBox.SearchColumnPath = new Path(PATIENT_ADDRESS.siaAddress);
            this.Connect(LegalFullADDRDbcFullTextSearchComboBox);

            // The owning form is set before the control is connected, and ForceEditable after, so
            // the signature list stays editable on this form.
            CardNoteSignaturesForm.OwningForm = this;
            CardNoteSignaturesForm.SetDataPath(CDA_MSE_REFERRAL.sipCardNote);
            this.Connect(CardNoteSignaturesForm);
            CardNoteSignaturesForm.ForceEditable = true;

            ExistAddrInfDbcCheckBox.SetDataPath(CDA_MSE_REFERRAL.siaExistAddrInf);
            this.Connect(ExistAddrInfDbcCheckBox);

            // EMDR messages are read from the card note, with FormContext set to "CDA" for this
            // list.
            EmdrMessagesDbcListView2.SetDataPath(new Path(CDA_MSE_REFERRAL.sipCardNote, CARD_NOTE.sicEmdrMessages));
            EmdrMessagesDbcListView2.FormContext = "CDA";
            this.Connect(EmdrMessagesDbcListView2);

            // Associations are taken from the card note, not from the referral itself.
            CardNoteAssociationsDbcListView2.SetDataPath(new Path(CDA_MSE_REFERRAL.sipCardNote, CARD_NOTE.sicCardNoteAssociations));
            this.Connect(CardNoteAssociationsDbcListView2);

            // Both address check buttons get the same tooltip text.
            GARFIASToolTip.SetToolTip(CheckFIASDataLegalAddressButton, "Обновить HouseGUID и AOGUID из ГАР(ФИАС)");
            GARFIASToolTip.SetToolTip(CheckFIASDataRealAddressButton, "Обновить HouseGUID и AOGUID из ГАР(ФИАС)");
        }

        protected override void OnLoad(EventArgs e)
		{
			// The base load runs before registration.
			base.OnLoad(e);
           
            // Registers this form in the shared template holder under the referral's primary key
            // string, so the holder can find the open form by that key.
            this.GetComponent<EMDRDocumentTemplatesHolder>(EMDRDocumentTemplatesHolder.Key).forms.Add(CdaMseReferral.PrimaryKeyAsString, this);
           
		}

		#endregion
	}
}
