/*
 * Edits one hospitalization referral in place, bound to the form's data object through the
 * Referral property. CustomInitControls binds every input to an attribute path, and RefreshData
 * then works out which buttons show and which fields are read-only from the region flag, the
 * status, the workType mode, the cancellation link and the context string. The OnSelecting
 * handlers build hidden filters that limit LPU, branch, division, bed profile and channel choices
 * to entries in force on a chosen date. The button handlers call server processes to look up
 * workload and schedules, reserve places, number, print, cancel or hospitalise the referral. Most
 * of these actions first go through SaveRef and give up unless the referral is saved.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using VCLib.SDProcessing;
using AKUZ.Common;
using PriteTra.Common.UI;
using AKUZ.Client.DataForms;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using PriteTra.Controls.ObjectList;
using VCLib.Common;
using VCLib.Common.Collections;

namespace AKUZ.Client
{
    /// <summary>
    /// Form for a hospitalization referral. Several handlers make changes on a clone of the
    /// referral and merge them back only when the user confirms. Other handlers change the bound
    /// referral directly and then call SetDirty.
    /// </summary>
    public class HospitalizationReferalFormUZ : AKUZDataForm
    {
        /// <summary>
        /// Holds the components created in InitializeComponent. Dispose releases them only when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label3;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcComboBoxTbl HospTypeComboBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcComboBoxTbl PurposeComboBox;
        private PriteTra.UI.VCLibDateBox ReferralDateDTP;
        public System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox LpuLinkBox;
        private PriteTra.UI.DbcTextBox LpuNameTextBox;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox LPUGroupBox;
        private PriteTra.UI.DbcTextBox MkbTextBox;
        private PriteTra.UI.DbcCheckBox MedicalCertificateObtain;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Button HtmlButton;
        public System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox BranchLinkBox;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private PriteTra.UI.VCLibDateBox HospDateBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibLinkBox ChannelsHosptalisationLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button DocButton;
        private System.Windows.Forms.GroupBox CommunicationInfoGroupBox;
        private PriteTra.UI.DbcTextBox EmailTextBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.AKUZMaskedTextBox MobilePhoneTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button CheckPhoneButton;
        private System.Windows.Forms.Button CancelButton;
        private PriteTra.UI.VCLibLinkBox StructureBedLinkBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.GlassButton GetNumberButton;
        private PriteTra.UI.DbcTextBox NumberTextBox;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.VCLibDateBox PreHospDateBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button WorkloadButton;
        private System.Windows.Forms.Button EVVEVIKSheduleButton;
        private PriteTra.UI.DbcCheckBox NeedOperationDbcCheckBox;
        private System.Windows.Forms.Button ReservButton;
        private PriteTra.UI.DbcComboBoxTbl StatusComboBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox ErrorTextBox;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage InformationTabPage;
        private System.Windows.Forms.TabPage FilesTabPage;
        private PriteTra.UI.DbcListView2 FileListView;
        private System.Windows.Forms.LinkLabel FileAddLinkLabel;
        private System.Windows.Forms.LinkLabel FileDelLinkLabel;
        private System.Windows.Forms.Button HospitalisationButton;
        private PriteTra.UI.DbcTextBox RegNumberTextBox;
        private System.Windows.Forms.Label label18;
        private PriteTra.UI.DbcCheckBox AnotherRegionCheckBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.VCLibListView NeedResearchListView;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel AddResearchLabel;
        private System.Windows.Forms.LinkLabel RemoveResearchLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private PriteTra.UI.DbcTextBox AddInfoTextBox;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcListView2 CardNotesDbcListView2;

        /// <summary>
        /// Holds a WorkType value as an int. It starts as WithOutEvvevik, IsStartedHolder may raise it
        /// to WithEvvevik, and RefreshData or the schedule dialog may raise it to WithEvvevikFreeBeds.
        /// </summary>
        public Int32 workType = (int)WorkType.WithOutEvvevik;
        /// <summary>
        /// The first member is set to 1, so the three modes are 1, 2 and 3. workType stores them as
        /// plain ints, so every comparison in this class casts the enum member to int.
        /// </summary>
        public enum WorkType { WithOutEvvevik = 1, WithEvvevik, WithEvvevikFreeBeds }
		/// <summary>
		/// Only builds the controls. Binding them to referral attributes happens in
		/// CustomInitControls.
		/// </summary>
		public HospitalizationReferalFormUZ()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Casts DataObjectAtPath each time it is read. If the form is bound to an object of
        /// another type, every handler that uses this property throws InvalidCastException.
        /// </summary>
        private HOSPITALIZATION_REFERRAL Referral
		{
			get { return (HOSPITALIZATION_REFERRAL)DataObjectAtPath; }
		}

        /// <summary>
        /// Binds each control to an attribute path and then connects it. The paths come from the
        /// REFERRAL, HOSPITALIZATION_REFERRAL, MEDICAL_RECORD and AMBULANCE_CARD_RECORD constants,
        /// and all of them are read from the one bound referral. IsStartedHolder runs last, so
        /// workType holds the dispatch mode by the end of initialisation.
        /// </summary>
        protected override void CustomInitControls()
		{
            // The card notes list gets the form context string "AsyncSendingContext" and the style
            // key "COLOR_TYPE" before it is connected.
            CardNotesDbcListView2.SetDataPath(AMBULANCE_CARD_RECORD.sicCardNotes);
            CardNotesDbcListView2.FormContext = "AsyncSendingContext";
            CardNotesDbcListView2.StyleType = "COLOR_TYPE";
            Connect(CardNotesDbcListView2);

            // The layout code makes this box read-only. ReferralDateDTP_OnEdited and
            // NumberTextBox_OnEdited refresh it, so it is re-read whenever the referral date or
            // number changes.
            RegNumberTextBox.SetDataPath( HOSPITALIZATION_REFERRAL.siaRegRefNumber );
            Connect(RegNumberTextBox);

			PurposeComboBox.SetDataPath(REFERRAL.sipDirectionPerpose);
			Connect(PurposeComboBox);

			LpuLinkBox.SetDataPath(REFERRAL.sipLpu);
			// Lets the user search LPUs either by code or by name.
			LpuLinkBox.SetSearchPath(
				new Path(LPU_MAIN.siaCode),
				new Path(LPU_MAIN.siaName));
			Connect(LpuLinkBox);

			BranchLinkBox.SetDataPath(HOSPITALIZATION_REFERRAL.sipBranch);
			// Ties the branch box to LpuLinkBox through the branch's LpuMain attribute. The
			// division box below is tied the same way to the branch through DIVISION.sipBranch,
			// which makes the chain LPU, then branch, then division.
			BranchLinkBox.AddDependedControl(LpuLinkBox, BRANCH.sipLpuMain);
			BranchLinkBox.SetSearchPath(
				new Path(BRANCH.siaBranchCode),
				new Path(BRANCH.siaName));
			Connect(BranchLinkBox);

			DivisionLinkBox.SetDataPath(REFERRAL.sipDivision);
			DivisionLinkBox.AddDependedControl(BranchLinkBox, DIVISION.sipBranch);
			DivisionLinkBox.SetSearchPath(
				new Path(DIVISION.siaCode),
				new Path(DIVISION.siaName));
			Connect(DivisionLinkBox);

			LpuNameTextBox.SetDataPath(REFERRAL.siaLpuName);
			Connect(LpuNameTextBox);

			PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			// Fetches the post's post type id along with the post.
			PostLinkBox.FetchAttributes = new PathsCollection(new Path(RESOURCE.sipPostType, POST_TYPE.siaPostTypeID));
			Connect(PostLinkBox);

			MkbCodeLinkBox.SetDataPath(REFERRAL.siaMkbCode);
			// Fetches the MKB name with the code, so MkbCodeLinkBox_OnEdited can copy mkb.Name
			// from the selected object.
			MkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			Connect(MkbCodeLinkBox);

			MkbTextBox.SetDataPath(REFERRAL.siaDiagnosis);
			Connect(MkbTextBox);

			HospTypeComboBox.SetDataPath(HOSPITALIZATION_REFERRAL.sipHospitalizationType);
			Connect(HospTypeComboBox);

			ReferralDateDTP.SetDataPath(REFERRAL.siaReferralDate);
			Connect(ReferralDateDTP);

            // Read-only from the layout code. Only the WithOutEvvevik branch of RefreshData makes
            // it editable.
            HospDateBox.SetDataPath(HOSPITALIZATION_REFERRAL.siaHospitalisationDate);
            Connect(HospDateBox);

            PreHospDateBox2.SetDataPath( HOSPITALIZATION_REFERRAL.siaPreHospitalDate );
            Connect(PreHospDateBox2);

            MedicalCertificateObtain.SetDataPath(HOSPITALIZATION_REFERRAL.siaMedicalCertificateObtain);
			Connect(MedicalCertificateObtain);

            ChannelsHosptalisationLinkBox.SetDataPath(HOSPITALIZATION_REFERRAL.sipChannelsHospitalisation);
            Connect(ChannelsHosptalisationLinkBox);

            MobilePhoneTextBox.SetDataPath(HOSPITALIZATION_REFERRAL.siaPhone);
            Connect(MobilePhoneTextBox);

            EmailTextBox.SetDataPath(HOSPITALIZATION_REFERRAL.siaEmail);
            Connect(EmailTextBox);

            StructureBedLinkBox.SetDataPath(HOSPITALIZATION_REFERRAL.sipStructureBed);
            Connect(StructureBedLinkBox);

            NumberTextBox.SetDataPath( HOSPITALIZATION_REFERRAL.siaReferralNumber );
            Connect(NumberTextBox);

            NeedOperationDbcCheckBox.SetDataPath(HOSPITALIZATION_REFERRAL.siaNeedOperation);
            Connect(NeedOperationDbcCheckBox);

            // Read-only from the layout code. The status changes only in ReservButton_Click, and
            // the combo is refreshed there when a reservation attempt rolls back.
            StatusComboBox.SetDataPath( HOSPITALIZATION_REFERRAL.sichStatus );
            Connect(StatusComboBox);

            ErrorTextBox.SetDataPath(HOSPITALIZATION_REFERRAL.siaErrorReserv);
            Connect(ErrorTextBox);

            AnotherRegionCheckBox.SetDataPath(HOSPITALIZATION_REFERRAL.siaAnotherRegion);
            Connect(AnotherRegionCheckBox);

            AddInfoTextBox.SetDataPath(REFERRAL.siaAdditionalInfo);
            Connect(AddInfoTextBox);

            // The list only wires a delete button. Adding a file goes through
            // FileAddLinkLabel_LinkClicked, because the layout sets CanAddObjects to false.
            FileListView.SetDataPath(HOSPITALIZATION_REFERRAL.sicDirectionMedicalDocumentations);
            FileListView.SetDelButton(FileDelLinkLabel);
            Connect(FileListView);

            // Shows one column, the name of each linked medical service. The add label fires
            // OnAdd, which runs NeedResearchListView_OnAdd.
            NeedResearchListView.SetDataPath(HOSPITALIZATION_REFERRAL.sicHospitalisationRefferalLinkResearchs);
            NeedResearchListView.Attributes = new PathsList(new Path(HOSPITALISATION_REFFERAL_LINK_RESEARCH.sipMedicalService, MEDICAL_SERVICE.siaName));
            Connect(NeedResearchListView);
            NeedResearchListView.SetAddButton(AddResearchLabel);
            NeedResearchListView.SetDelButton(RemoveResearchLabel);

            // Sets workType from HOSPITALIZATION_REFERRAL.WorkWithEvvevik once every control is
            // bound.
            IsStartedHolder();
        }

        /// <summary>
        /// Works out the UI state in a fixed order: region and dispatch buttons, blocking, the LPU
        /// cascade, the post and date lock, and the document buttons. base.RefreshData runs last,
        /// so the controls re-read their values after every flag is set. Example: an in-region
        /// referral in status 1 with workType WithEvvevik gets the button text "update", workType
        /// rises to WithEvvevikFreeBeds, and the reserve button becomes visible.
        /// </summary>
        public override void RefreshData()
        {
            // A referral to another region turns off every dispatch action. It also locks the
            // status and error fields, which only the reservation flow fills.
            if (Referral.AnotherRegion.Value){
                HospitalisationButton.Visible = false;
                WorkloadButton.Visible = false;
                EVVEVIKSheduleButton.Visible = false;
                ReservButton.Visible = false;
                ErrorTextBox.ForceReadOnly = true;
                StatusComboBox.ForceReadOnly = true;
            }else{
                // The hospitalisation button shows only in the "HospRefContext" context and only
                // while the referral has no cancellation.
                HospitalisationButton.Visible = (Context == "HospRefContext" && Referral.CancelHospitalizationReferral == null);
                WorkloadButton.Visible = true;
                EVVEVIKSheduleButton.Visible = true;
                // This matches ReservButton_Click. Statuses 0 and 2 get the reserve caption
                // because the click saves them as confirmed. Statuses 1 and 3 get the update
                // caption because the click only re-reads them. Any other value keeps the current
                // caption.
                switch ( Referral.Status.Value )
                {
                    case 2:
                    case 0: ReservButton.Text = "Зарезервировать"; break;    
                    case 3: 
                    case 1: ReservButton.Text = "Обновить"; break;
                }

                // Any status other than 0 means the dispatch service already knows this referral,
                // so the mode is raised to WithEvvevikFreeBeds. No shown code lowers workType again.
                if (Referral.Status.Value != 0) {
                    workType = (int)WorkType.WithEvvevikFreeBeds;
                }

                // Only WithEvvevikFreeBeds shows the reserve button. WithOutEvvevik also unlocks manual
                // entry of the hospitalisation date and disables both dispatch buttons.
                if (workType == (int)WorkType.WithOutEvvevik) {
                    HospDateBox.ForceReadOnly = false;
                    WorkloadButton.Enabled = false;
                    EVVEVIKSheduleButton.Enabled = false;
                    ReservButton.Visible = false;
                }else if (workType == (int)WorkType.WithEvvevik) {
                    ReservButton.Visible = false;
                }
                else
                {
                    ReservButton.Visible = true;
                }
            }

            // A referral that is cancelled or already saved is blocked. No call here passes false;
            // BlockForm itself lifts the block when the status is Vac.
            if (Referral.CancelHospitalizationReferral != null
                || !Referral.IsNew)
            {
                BlockForm(true);
            }

            // Enforces the LPU, branch, division order. Example: an LPU is set and the branch is
            // null, so the branch box is editable and the division box stays read-only until a
            // branch is chosen.
            if (Referral.Lpu != null)
            {
                BranchLinkBox.ForceReadOnly = false;

                if (Referral.Branch != null)
                {
                    DivisionLinkBox.ForceReadOnly = false;
                }else
                {
                    DivisionLinkBox.ForceReadOnly = true;
                }
            }else
            {
                BranchLinkBox.ForceReadOnly = true;
                DivisionLinkBox.ForceReadOnly = true;
            }

            // In the "doctorform" context the post and the referral date are locked together. In
            // every other context both are editable.
            PostLinkBox.ForceReadOnly = (Context == "doctorform");
            ReferralDateDTP.ForceReadOnly = PostLinkBox.ForceReadOnly;

            // The ok image marks a stored HTML document, and the caption switches to opening it.
            // With no document the image is cleared and the caption is left as it is.
            if (!Referral.HtmlDocument.IsNull)
            {
                this.HtmlButton.Image = global::AKUZ.Client.Properties.Resources.ok;
                this.HtmlButton.Text = "Открыть документ(html)";
            }else
            {
                this.HtmlButton.Image = null;
            }

            // Same rule for the stored DOC document and its button.
            if (!Referral.DocDocument.IsNull)
            {
                this.DocButton.Image = global::AKUZ.Client.Properties.Resources.ok;
                this.DocButton.Text = "Открыть документ(doc)";
            }else
            {
                this.DocButton.Image = null;
            }

            // Runs after every ForceReadOnly and Visible change above, so the base refresh sees
            // the final control state.
            base.RefreshData();
        }

		/// <summary>
		/// The base result is computed first, but either duplicate check can override it with false
		/// and keep the form open. The checks run only for an unsaved new referral when the user is
		/// not discarding data, and only when a division, an ambulance card, a hospitalisation date
		/// and an OMS policy are all present. Without any one of them the base result is returned
		/// unchecked.
		/// </summary>
		public override bool CanClose(bool discardData)
		{
			bool result = base.CanClose(discardData);

            if (!discardData && Referral.IsNew && Referral.Division != null
                 && Referral.AmbulanceCard != null
                 && !Referral.HospitalisationDate.IsNull
                 && Referral.AmbulanceCard.Patient.OmsPolicy != null)
            {
                // Looks for a dispatch-side referral with the same policy number, target division
                // and hospitalisation date that has no cancellation. The null criterion on the
                // cancellation link selects rows where that link is empty.
                Query queryEVVEVIK = new Query("AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL");
                Criteria referralCriteriaEVVEVIK = new Criteria();
                referralCriteriaEVVEVIK.Add(new Criterion(
                    new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPolisNumber), Referral.AmbulanceCard.Patient.OmsPolicy.Number.Value));
                referralCriteriaEVVEVIK.Add(new Criterion(new Path(
    EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo), Referral.Division)); // only this division
                referralCriteriaEVVEVIK.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate), Referral.HospitalisationDate.Value));
                referralCriteriaEVVEVIK.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), null));
                queryEVVEVIK.Condition = referralCriteriaEVVEVIK;
                // Only existence matters, so at most one row is fetched.
                queryEVVEVIK.Top = 1;

                if (queryEVVEVIK.Run().Count > 0)
                {
                    MessageBox.Show("Такое направление уже есть у пациента (дубликат EVVEVIK)",
                           "Направление на госпитализацию", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }

                // The second check looks at this system's own referrals. It matches on the patient
                // reached through the ambulance card, with the same division, date and no
                // cancellation. The dispatch-side check above matched on the policy number
                // instead.
                Query query = new Query("AKUZ.HOSPITALIZATION_REFERRAL");
                Criteria referralCriteria = new Criteria();
                referralCriteria.Add(new Criterion(new Path(
                    AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), Referral.AmbulanceCard.Patient));
                referralCriteria.Add(new Criterion(new Path(
                    REFERRAL.sipDivision), Referral.Division)); // only this division
                referralCriteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.siaHospitalisationDate), Referral.HospitalisationDate.Value));
                referralCriteria.Add(new Criterion(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), null));
                query.Condition = referralCriteria;
                query.Top = 1;

                if (query.Run().Count > 0)
                {
                    MessageBox.Show("Такое направление уже есть у пациента (дубликат)",
                           "Направление на госпитализацию", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
            }
          
             // Reached when no duplicate is found or the checks were skipped. Example: with
             // discardData true the queries never run and only the base decision counts.
             return result;
        }

        /// <summary>
        /// Status Vac overrides the argument, so a Vac referral is always editable. Setting
        /// ForceReadOnly on the form and disabling the four action buttons apply the block. The
        /// reserve button is disabled for cancelled referrals whatever the block value. Example:
        /// status Vac and block true make the form editable with its buttons enabled.
        /// </summary>
        private void BlockForm(Boolean block)
        {
            if (Referral.Status.Value == (int)HOSPITALIZATION_REFERRAL.ReferralStatus.Vac)
            {
                block = false;
            }

            this.ForceReadOnly = block;
            GetNumberButton.Enabled = !block;
            CheckPhoneButton.Enabled = !block;
            WorkloadButton.Enabled = !block;
            EVVEVIKSheduleButton.Enabled = !block;


            if (Referral.Status.Value == (int)HOSPITALIZATION_REFERRAL._Status._Отменена
                || Referral.CancelHospitalizationReferral != null)
            {
                ReservButton.Enabled = false;
            }

            // These two lines run whatever block is. Once BlockForm has run, the file add and
            // delete links stay disabled even for a Vac referral.
            FileDelLinkLabel.Enabled = false;
            FileAddLinkLabel.Enabled = false;
        }

		/// <summary>
		/// Adds paths the base form does not fetch but this class reads. The cancellation link and
		/// the documents are used by RefreshData and BlockForm. Phone numbers feed
		/// CheckPhoneButton, and the OMS policy number feeds the CanClose duplicate query. The
		/// post's LPU code builds the GetNumberButton prefix, the revenue type feeds IsValid, the
		/// bed's V002 profile is tested by WorkloadButton, and the division is used by several
		/// handlers.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));
			// The patient's name, birthday, job, addresses and age come through the ambulance
			// event of the card record.
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			// Fetches the numbers that CheckPhoneButton_Click counts and reads.
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPhoneNumbers, PHONE_NUMBER.siaNumber));
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.siacPatientAge));
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipJob));
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressLegal, BaseObject.SSDisplayName));
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
			// The OMS policy number is the first criterion of the dispatch duplicate query in
			// CanClose.
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipOmsPolicy, POLICY.siaNumber));
			// StepAs narrows the patient's policies to OMS_POLICY entries, so only their issue and
			// valid-through dates are fetched.
			result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaIssueDate));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPolicys, new StepAs("AKUZ.OMS_POLICY"), POLICY.siaValidThrough));
            // The raw document contents, so RefreshData can test IsNull and PrintButton_Click can
            // open or edit them.
            result.Add(new Path(HOSPITALIZATION_REFERRAL.siaHtmlDocument));
            result.Add(new Path(HOSPITALIZATION_REFERRAL.siaDocDocument));
            result.Add(new Path(HOSPITALIZATION_REFERRAL.sichCancelFlag));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.MILITARY_DIRECTION"), MILITARY_DIRECTION.sichMilitaryDirector));
            // Walks post, division, branch and LpuMain to reach the LPU code that
            // GetNumberButton_Click puts into the number prefix.
            result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuCode));
            // The post's division revenue type decides in IsValid whether an OMS policy is
            // required.
            result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipRevenueType));
            // WorkloadButton_Click needs this profile when no LPU is chosen.
            result.Add(new Path(HOSPITALIZATION_REFERRAL.sipStructureBed, STRUCTURE_BED.sipV002Profile, V002_PROFILE.siaId));
            result.Add(new Path(REFERRAL.sipDivision));
            
            return result;
		}

		/// <summary>
		/// Choosing an LPU from the directory clears the free-text LPU name, which is only for an
		/// LPU missing from the directory. The full refresh then unlocks or locks the branch and
		/// division boxes.
		/// </summary>
		private void LpuLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (Referral.Lpu != null)
			{
				Referral.LpuName.Value = string.Empty;
			}
			this.RefreshData();
		}

		/// <summary>
		/// Copies the selected MKB entry's name into the diagnosis, and clears the diagnosis when
		/// the code is cleared. Only MkbTextBox is refreshed. Any exception goes to the shared
		/// exception handler, so an edit never ends in an unhandled error.
		/// </summary>
		private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			try
			{
				MKB mkb = (MKB)MkbCodeLinkBox.SelectedObject;

				if (mkb != null)
				{
					Referral.Diagnosis.Value = mkb.Name.Value;
				}
				else
				{
					Referral.Diagnosis.Value = null;
				}

				MkbTextBox.RefreshData();
			}
			catch (Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}
        /// <summary>
        /// Opens the HTML blank editor only for a saved referral. The form is marked dirty only
        /// when the editor returns OK and reports needRefresh; a plain OK or a cancel changes
        /// nothing.
        /// </summary>
        private void HtmlButtond_Click(object sender, EventArgs e)
        {
            if (SaveRef())
            {
                HospitalisationRefferalBlankForm blankForm = new HospitalisationRefferalBlankForm();

                blankForm.Referral = Referral;

                if (blankForm.ShowDialog() == DialogResult.OK && blankForm.needRefresh)
                {
                    this.SetDirty();
                }
                this.RefreshData(); 
            }

        }

        /// <summary>
        /// Shared by the branch and division boxes. The full refresh reapplies the LPU, branch,
        /// division read-only order after either changes.
        /// </summary>
        private void LinkBox_OnEdited(object sender, EventArgs e)
        {
            this.RefreshData();
        }   

		/// <summary>
		/// Handles the DOC button. With no stored document it runs CREATE_DOCUMENT with the
		/// ReferralBlankDoc template and opens the first result. With a stored document, a saved
		/// referral opens it for viewing. A new referral opens it for editing, and the edited bytes
		/// are stored back.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
            if (SaveRef())
            {
                if (Referral.DocDocument.IsNull)
                {
                    Process print = new Process("CREATE_DOCUMENT", Referral);
                    print.SetParameterValue("Template", "ReferralBlankDoc");
                    print.SetParameterValue("NEED_FETCH", true);
                    print.SetParameterValue("SMART_FETCH", true);
                    // The run result is looked up by the process object itself and cast to
                    // ReportResults.
                    List<ReportResult> result = (ReportResults)print.Run()[print];

                    VCLib.Client.Utils.OpenFile(result[0], false);
                }
                else
                {
                    if (!Referral.IsNew)
                    {
                        OleEditDocument.Open(Referral.DocDocument.Value);
                    }
                    else
                    {
                        // Edit returns null when no new bytes come back, and then the stored
                        // document is kept.
                        byte[] doc = OleEditDocument.Edit(Referral.DocDocument.Value);

                        if (doc != null)
                        {
                            Referral.DocDocument.Value = doc;
                        }
                    }
                }

                this.RefreshData(); 
            }
		}

        public override void Closing(bool discardData)
        {
            base.Closing(discardData);
        }

        /// <summary>
        /// One phone number is copied exactly as it is. Several numbers open a single-choice list
        /// limited to this patient's numbers, and the chosen one is trimmed to fit the "+7 (000)
        /// 000-00-00" mask. With no numbers only the box is refreshed. Example: "89001234567" and
        /// "79001234567" both become "9001234567", and "+79001234567" drops two characters to the
        /// same value.
        /// </summary>
        private void CheckPhoneButton_Click(object sender, EventArgs e)
        {
            if (Referral.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers.Count == 1)
            {
                PHONE_NUMBER ph = (PHONE_NUMBER)(Referral.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers[0]);
                Referral.Phone.Value = ph.Number.Value;
            }
            else if (Referral.AmbulanceEvent.AmbulanceCard.Patient.PhoneNumbers.Count > 1)
            {
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = "AKUZ.PHONE_NUMBER";
                parameters.Context = "Filter UI";
                parameters.FetchAttributes = new PathsCollection();
                parameters.FetchAttributes.Add(new Path(PHONE_NUMBER.siaNumber));

                Criteria HiddenfilterCriteria = new Criteria();
                HiddenfilterCriteria.Add(new Criterion(new Path(PHONE_NUMBER.sipPatient), Referral.AmbulanceEvent.AmbulanceCard.Patient));
                parameters.HiddenFilterLexem = HiddenfilterCriteria;

                parameters.MultiSelect = false;
                PHONE_NUMBER ph = OpenListProcess.OpenListModal(parameters) as PHONE_NUMBER;

                if (ph != null)
                {
                    // Numbers shorter than 11 characters are copied unchanged. For longer ones
                    // only the first character is inspected: Remove(1, Length - 1) keeps just that
                    // character.
                    if (ph.Number.Length >= 11)
                    {
                        int number;
                        if (int.TryParse(ph.Number.Value.Remove(1, ph.Number.Length - 1), out number))
                        {
                            // A leading digit other than 7 or 8 leaves Phone unchanged. Example:
                            // "59001234567" keeps whatever number was stored before.
                            if (number == 8 || number == 7) Referral.Phone.Value = ph.Number.Value.Remove(0, 1);
                        }
                        else if (ph.Number.Value.Remove(1, ph.Number.Length - 1) == "+")
                            Referral.Phone.Value = ph.Number.Value.Remove(0, 2);
                    }
                    else Referral.Phone.Value = ph.Number.Value;
                }
            }
            MobilePhoneTextBox.RefreshData();
        }

        /// <summary>
        /// Works only on a saved referral. An existing cancellation is edited on a clone through
        /// its link path, and the form refreshes when the editor returns a cancellation. Otherwise
        /// a new cancellation is built and edited, and the cancel flag is saved only when the user
        /// confirms it.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            if (SaveRef())
            {
                if (Referral.CancelHospitalizationReferral != null)
                {
                    Process editCancelRefferal = OpenFormProcess.Create(Referral.CancelHospitalizationReferral.Clone(), true, null, null, new Path(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral));

                    if (editCancelRefferal.Run()[editCancelRefferal] is CANCEL_HOSPITALIZATION_REFERRAL)
                    {
                        DoRefresh();
                    }
                }
                else
                {
                    CANCEL_HOSPITALIZATION_REFERRAL cancelRef = NewCancellation(Referral);

                    Process editCancelRefferal = OpenFormProcess.Create(cancelRef, true, null, null, null);

                    if (editCancelRefferal.Run()[editCancelRefferal] is CANCEL_HOSPITALIZATION_REFERRAL)
                    {
                        // The flag is set on the form's own referral, not on the clone inside the
                        // cancellation, so it is saved and refreshed here.
                        Referral.CancelFlag.Value = (int)HOSPITALIZATION_REFERRAL.CancelFlagType.Canceled;
                        Save();
                        DoRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// A new cancellation (by the referral) of referral. It is built on a clone, so dismissing its form leaves
        /// referral untouched. Both links are set so each side sees the other.
        /// </summary>
        internal static CANCEL_HOSPITALIZATION_REFERRAL NewCancellation(HOSPITALIZATION_REFERRAL referral)
        {
            HOSPITALIZATION_REFERRAL hospRef = (HOSPITALIZATION_REFERRAL)referral.Clone();
            // Creates the instance in the clone's apartment, so it goes with the cloned referral
            // and not with the form's.
            CANCEL_HOSPITALIZATION_REFERRAL cancelRef = (CANCEL_HOSPITALIZATION_REFERRAL)hospRef.Apartment.GetInstance("AKUZ.CANCEL_HOSPITALIZATION_REFERRAL", true);
            hospRef.CancelHospitalizationReferral = cancelRef;
            cancelRef.HospitalizationReferral = hospRef;
            // Marks the cancellation as made from the referral and records the current user as its
            // author.
            cancelRef.CancellationSource.Value = (int)CANCEL_HOSPITALIZATION_REFERRAL.CancellationSourceEnum.ByDirection;
            cancelRef.Users = LocalConfiguration.CurrentUser;
            return cancelRef;
        }

        /// <summary>
        /// Filters the bed profiles to those in force on a date. The date is the hospitalisation
        /// date, else the referral date, else today. A profile qualifies when its DateBegin is on
        /// or before the date and its DateEnd is empty or on or after it. Example: a profile ending
        /// the day before the hospitalisation date is hidden.
        /// </summary>
        private void StructureBedLinkBox_OnSelecting(object sender, EventArgs e)
        {
            DateTime hospDate = (!Referral.HospitalisationDate.IsNull)
                ? Referral.HospitalisationDate.Value
                : (!Referral.ReferralDate.IsNull)
                    ? Referral.ReferralDate.Value
                    : LocalConfiguration.GetDateTime().Date;

            Criteria addCriteria = new Criteria();
            addCriteria.Add(new Criterion(new Path(STRUCTURE_BED.siaDateBegin), hospDate, CriterionOperator.LessOrEqual));
            Criteria orCriteriaDate = new Criteria(ConditionType.Or);
            orCriteriaDate.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), null));
            orCriteriaDate.Add(new Criterion(new Path(STRUCTURE_BED.siaDateEnd), hospDate, CriterionOperator.GreaterOrEqual));
            addCriteria.Add(orCriteriaDate);

            // For an in-region referral with an LPU chosen, a bed profile must also have a bed
            // amount in that LPU that is in force on the same date.
            if (!Referral.AnotherRegion.Value && Referral.Lpu != null)
            {
                CriterionExists structureBedAmountCriterion = new CriterionExists();
                structureBedAmountCriterion.EntityName = "AKUZ.AMOUNT_BED";
                Criteria amountCriteria = new Criteria();
                amountCriteria.Add(new Criterion(new Path(
                    AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipStructureBed, STRUCTURE_BED.siaStructureBedID),
                    new Path(STRUCTURE_BED.siaStructureBedID) { OwnerQueryLevel = 1 }));
                amountCriteria.Add(new Criterion(new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), Referral.Lpu));

                // A chosen division narrows the amounts more than a branch, so it takes
                // precedence. Neither one set leaves the whole LPU.
                if (Referral.Division != null)
                {
                    amountCriteria.Add(new Criterion(new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision), Referral.Division));
                }
                else if (Referral.Branch != null)
                {
                    amountCriteria.Add(new Criterion(new Path(AMOUNT_BED.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch), Referral.Branch));
                }

                amountCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), hospDate, CriterionOperator.LessOrEqual));

                Criteria orCriteria = new Criteria(ConditionType.Or);
                orCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), null));
                orCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), hospDate, CriterionOperator.GreaterOrEqual));
                amountCriteria.Add(orCriteria);

                structureBedAmountCriterion.Condition = amountCriteria;
                addCriteria.Add(structureBedAmountCriterion);
                StructureBedLinkBox.HiddenFilter = addCriteria;
            }
            else
            {
                StructureBedLinkBox.HiddenFilter = addCriteria;
            }
        }

        /// <summary>
        /// LPUs are always limited to those not removed before the date. The date falls back the
        /// same way as in the bed filter.
        /// </summary>
        private void LpuLinkBox_OnSelecting(object sender, EventArgs e)
        {
            DateTime hospDate = (!Referral.HospitalisationDate.IsNull)
                ? Referral.HospitalisationDate.Value
                : (!Referral.ReferralDate.IsNull)
                    ? Referral.ReferralDate.Value
                    : LocalConfiguration.GetDateTime().Date;

            Criteria addCriteria = new Criteria();
            Criteria orCriteriaDate = new Criteria(ConditionType.Or);
            orCriteriaDate.Add(new Criterion(new Path(LPU_MAIN.siaDateRemove), null));
            orCriteriaDate.Add(new Criterion(new Path(LPU_MAIN.siaDateRemove), hospDate, CriterionOperator.GreaterOrEqual));
            addCriteria.Add(orCriteriaDate);

            // For an in-region referral with a bed profile chosen, an LPU must contain a branch,
            // then a division, then a link to that profile, then a bed amount in force on the
            // date. Each CriterionChildExists nests inside the one before it.
            if (!Referral.AnotherRegion.Value && Referral.StructureBed != null)
            {
                CriterionChildExists branchesCriterion = new CriterionChildExists();
                branchesCriterion.Path = new Path(LPU_MAIN.sicBranchs);
                branchesCriterion.EntityName = "AKUZ.BRANCH";

                Criteria branchesCriteria = new Criteria();
                CriterionChildExists divisionsCriterion = new CriterionChildExists();
                divisionsCriterion.Path = new Path(BRANCH.sicDivisions);
                divisionsCriterion.EntityName = "AKUZ.DIVISION";

                Criteria devosionCriteria = new Criteria();
                CriterionChildExists divisionLinksCriterion = new CriterionChildExists();
                divisionLinksCriterion.Path = new Path(DIVISION.sicDivisionLinkStructureBeds);
                divisionLinksCriterion.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";

                Criteria linksCriteria = new Criteria();
                linksCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed), Referral.StructureBed));
                CriterionChildExists amountsCriterion = new CriterionChildExists();
                amountsCriterion.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
                amountsCriterion.EntityName = "AKUZ.AMOUNT_BED";

                Criteria amountsCriteria = new Criteria();
                Criteria orCriteria = new Criteria(ConditionType.Or);
                orCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), null));
                orCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), hospDate, CriterionOperator.GreaterOrEqual));
                amountsCriteria.Add(orCriteria);

                amountsCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), hospDate, CriterionOperator.LessOrEqual));
                amountsCriterion.Condition = amountsCriteria;
                linksCriteria.Add(amountsCriterion);
                divisionLinksCriterion.Condition = linksCriteria;
                devosionCriteria.Add(divisionLinksCriterion);
                divisionsCriterion.Condition = devosionCriteria;
                branchesCriteria.Add(divisionsCriterion);
                branchesCriterion.Condition = branchesCriteria;
                addCriteria.Add(branchesCriterion);
            }

            LpuLinkBox.HiddenFilter = addCriteria;
        }

        /// <summary>
        /// Unlike the LPU and bed filters, the date here prefers the expected hospitalisation date,
        /// then the referral date, then today. With no bed profile, or for another region, the
        /// hidden filter is removed and only the dependency on the LPU box applies.
        /// </summary>
        private void BranchLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (Referral.StructureBed != null && !Referral.AnotherRegion.Value)
            {
                DateTime hospDate = (!Referral.PreHospitalDate.IsNull)
                    ? Referral.PreHospitalDate.Value
                    : (!Referral.ReferralDate.IsNull)
                        ? Referral.ReferralDate.Value
                        : LocalConfiguration.GetDateTime().Date;

                // A branch must hold a division linked to the chosen profile with a bed amount in
                // force on the date. The branch must also be active and have no removal date.
                Criteria branchCriteria = new Criteria();
                CriterionChildExists divisionsCriterion = new CriterionChildExists();
                divisionsCriterion.Path = new Path(BRANCH.sicDivisions);
                divisionsCriterion.EntityName = "AKUZ.DIVISION";

                Criteria devosionCriteria = new Criteria();
                CriterionChildExists divisionLinksCriterion = new CriterionChildExists();
                divisionLinksCriterion.Path = new Path(DIVISION.sicDivisionLinkStructureBeds);
                divisionLinksCriterion.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";

                Criteria linksCriteria = new Criteria();
                linksCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed), Referral.StructureBed));
                CriterionChildExists amountsCriterion = new CriterionChildExists();
                amountsCriterion.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
                amountsCriterion.EntityName = "AKUZ.AMOUNT_BED";

                Criteria amountsCriteria = new Criteria();
                                                               
                Criteria orCriteria = new Criteria(ConditionType.Or);
                orCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), null));
                orCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), hospDate, CriterionOperator.GreaterOrEqual));
                amountsCriteria.Add(orCriteria);

                amountsCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), hospDate, CriterionOperator.LessOrEqual));
                amountsCriterion.Condition = amountsCriteria;
                linksCriteria.Add(amountsCriterion);
                divisionLinksCriterion.Condition = linksCriteria;
                devosionCriteria.Add(divisionLinksCriterion);
                divisionsCriterion.Condition = devosionCriteria;
                branchCriteria.Add(divisionsCriterion);
                branchCriteria.Add(new Criterion(new Path(BRANCH.siaIsActive), true));
                branchCriteria.Add(new Criterion(new Path(BRANCH.siaDateRemove), null));
                BranchLinkBox.HiddenFilter = branchCriteria;
            }
            else
            {
                BranchLinkBox.HiddenFilter = null;
            }
        }

        /// <summary>
        /// Divisions are always limited to active ones whose type is one of the four listed enum
        /// entries, joined by OR. The date falls back like the branch filter: expected
        /// hospitalisation date, then referral date, then today.
        /// </summary>
        private void DivisionLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria divisionCriteria = new Criteria();
            divisionCriteria.Add(new Criterion(new Path(DIVISION.siaIsActive), true));
            Criteria orCriteria = new Criteria(ConditionType.Or);
            orCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12802, null)));
            orCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808, null)));
            orCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809, null)));
            orCriteria.Add(new Criterion(new Path(DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12810, null)));
            divisionCriteria.Add(orCriteria);

            // With a bed profile and an in-region referral, a division must also link to that
            // profile with a bed amount in force on the date.
            if (Referral.StructureBed != null && !Referral.AnotherRegion.Value)
            {
                DateTime hospDate = (!Referral.PreHospitalDate.IsNull)
                    ? Referral.PreHospitalDate.Value
                    : (!Referral.ReferralDate.IsNull)
                        ? Referral.ReferralDate.Value
                        : LocalConfiguration.GetDateTime().Date;

                CriterionChildExists divisionLinksCriterion = new CriterionChildExists();
                divisionLinksCriterion.Path = new Path(DIVISION.sicDivisionLinkStructureBeds);
                divisionLinksCriterion.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";

                Criteria linksCriteria = new Criteria();
                linksCriteria.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed), Referral.StructureBed));
                CriterionChildExists amountsCriterion = new CriterionChildExists();
                amountsCriterion.Path = new Path(DIVISION_LINK_STRUCTURE_BED.sicAmountBeds);
                amountsCriterion.EntityName = "AKUZ.AMOUNT_BED";

                Criteria amountsCriteria = new Criteria();
                                                               
                Criteria orCriteriaDate = new Criteria(ConditionType.Or);
                orCriteriaDate.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), null));
                orCriteriaDate.Add(new Criterion(new Path(AMOUNT_BED.siaDateEnd), hospDate, CriterionOperator.GreaterOrEqual));
                amountsCriteria.Add(orCriteriaDate);

                amountsCriteria.Add(new Criterion(new Path(AMOUNT_BED.siaDateBegin), hospDate, CriterionOperator.LessOrEqual));
                amountsCriterion.Condition = amountsCriteria;
                linksCriteria.Add(amountsCriterion);
                divisionLinksCriterion.Condition = linksCriteria;
                divisionCriteria.Add(divisionLinksCriterion);
            }

            DivisionLinkBox.HiddenFilter = divisionCriteria;
        }

        /// <summary>
        /// Channel entries must have been added on or before today and not removed before today.
        /// Unlike the other filters, this one always uses today and ignores the referral dates.
        /// </summary>
        private void ChannelsHosptalisationLinkBox_OnSelecting(object sender, EventArgs e)
        {
            DateTime date = LocalConfiguration.GetDateTime().Date;

            Criteria addCriteria = new Criteria();
            Criteria orCriteria = new Criteria(ConditionType.Or);
            orCriteria.Add(new Criterion(new Path(DICTIONARY_BASE.siaDateRemove), null));
            orCriteria.Add(new Criterion(new Path(DICTIONARY_BASE.siaDateRemove), date, CriterionOperator.GreaterOrEqual));
            addCriteria.Add(orCriteria);
            addCriteria.Add(new Criterion(new Path(DICTIONARY_BASE.siaDateAdd), date, CriterionOperator.LessOrEqual));
            ChannelsHosptalisationLinkBox.HiddenFilter = addCriteria;
        }

        /// <summary>
        /// Needs a referral date, because its year goes into the prefix. The LPU code comes through
        /// the post, division and branch chain fetched in GetRequiredAttributes.
        /// </summary>
        private void GetNumberButton_Click(object sender, EventArgs e)
        {
            if (Referral.ReferralDate.IsNull)
            {
                MessageBox.Show("Необходимо заполнить дату направления", "Получение номера направления", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Format places argument 1 first. Example: year 2023 and LPU code "0501" give the
            // prefix "20230501".
            String prefix =String.Format("{1}{0}", Referral.Post.Division.Branch.LpuMain.LpuCode.Value, Referral.ReferralDate.Value.Year);

            // The generated number is stored as a string. The button is then disabled, so the same
            // session cannot draw a second number.
            Referral.ReferralNumber.Value = GEN_NUMBERS.GenerateNumber("AKUZ.HOSPITALIZATION_REFERRAL", prefix) .ToString();
            SetDirty();
            NumberTextBox.RefreshData();
            GetNumberButton.Enabled = false;
            RegNumberTextBox.RefreshData();

            Referral.GetAttributeAsString(HOSPITALIZATION_REFERRAL.siaRegRefNumber);
        }

        /// <summary>
        /// The base validation runs first, but either check below can return false instead of it.
        /// The base result is returned only when both checks pass.
        /// </summary>
        public override Boolean IsValid()
		{
			Boolean result = base.IsValid();

            CardNotesDbcListView2.SelectedItems.Clear();
            if (!Referral.ReferralDate.IsNull)
            {
                EnumHolder enums = UIHelper.GetComponent<EnumHolder>(this, EnumHolder.Key);

                // The policy check is skipped when the post's revenue type equals the listed enum
                // entry. Otherwise the patient's "PolicyOMS" attribute is asked for with the
                // referral date as its argument, and a missing result or one that is not an
                // OMS_POLICY blocks saving.
                if (!BaseObject.Equals(Referral.Post.Division.RevenueType, enums["RevenueType", 12902, null])
                    && (Referral.AmbulanceEvent.AmbulanceCard.Patient.GetAttribute(new Path(new StepString("PolicyOMS", new LexemList(new ConstOperand(Referral.ReferralDate.Value))))) as OMS_POLICY) == null)
                {
                    MessageBox.Show("У пациента не задан полис ОМС", "Сохранение направления на госпитализацию",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
           

            // Tests a single bit of the LPU preferences. With NeedMkbInReferral set, both the MKB
            // code and the diagnosis text must be present.
            if ((LocalConfiguration.LpuSettings.Preferences.Value & (int)LPU_SETTINGS.PreferencesFlag.NeedMkbInReferral) != 0)
            {
                if (Referral.MkbCode.IsEmpty || Referral.Diagnosis.IsEmpty)
                {
                    MessageBox.Show("Не указан диагноз.",
                    "Заполнение обязательных полей", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

			return result;
		}

        /// <summary>
        /// Needs a referral date and either an LPU or a bed profile with a V002 profile. The
        /// server's "Type" value decides which picker opens. "Lpu" returns a division-to-bed link,
        /// which fills the division, bed profile and branch. "StructureBed" returns a division,
        /// which fills the division, LPU and branch. A missing "Type" or any other value changes
        /// nothing.
        /// </summary>
        private void WorkloadButton_Click(object sender, EventArgs e) {
            if (!Referral.ReferralDate.IsNull && (Referral.Lpu != null || (Referral.StructureBed?.V002Profile != null))) {
                // The dispatch lookup is skipped entirely in WithOutEvvevik mode.
                if (workType != (int)WorkType.WithOutEvvevik) {
                    Process oproc = new Process("GetTimeOutEVVEVIK", Referral);
                    // The service returns a serialized DataObject. "Type" picks the lookup mode
                    // and "EVVEVIKResultList" carries its rows.
                    VCLib.SDProcessing.DataObject dataOut = VCLib.SDProcessing.DataObject.Deserialize((byte[])oproc.Run()[oproc]);

                    if (dataOut.Contains("Type")) {
                        bool evvevikOKID = false;
                        String OutType = dataOut.GetString("Type");
                        DataObjectList EVVEVIKResultList = dataOut.GetList("EVVEVIKResultList");

                        if (OutType == "Lpu") {

                            // Both pickers receive the referral date, the current selection, the
                            // result rows and workType. They also share this form's schema
                            // component.
                            oproc = OpenFormProcess.Create(new FindDivisionOnLpuForm(Referral.ReferralDate.Value, Referral.Lpu, EVVEVIKResultList, workType) { SchemaComponent = this.GetSchemaComponent() }, true);
                            DIVISION_LINK_STRUCTURE_BED searhBed = oproc.Run()[oproc] as DIVISION_LINK_STRUCTURE_BED;

                            if (searhBed != null) {
                                Referral.Division = searhBed.Division;
                                Referral.StructureBed = searhBed.StructureBed;
                                Referral.Branch = (BRANCH)searhBed.Division.Branch;
                                evvevikOKID = true;
                                // The selection now has both a branch and a division, so both
                                // boxes are unlocked even before the refresh.
                                BranchLinkBox.ForceReadOnly = false;
                                DivisionLinkBox.ForceReadOnly = false;
                            }

                        } else if (OutType == "StructureBed") {

                            oproc = OpenFormProcess.Create(new FindDivisionOnStructureBedForm(Referral.ReferralDate.Value, Referral.StructureBed, EVVEVIKResultList, workType) { SchemaComponent = this.GetSchemaComponent() }, true);
                            DIVISION searhDivision = oproc.Run()[oproc] as DIVISION;

                            if (searhDivision != null) {
                                Referral.Division = searhDivision;
                                Referral.Lpu = (LPU_MAIN)searhDivision.Branch.LpuMain;
                                Referral.Branch = (BRANCH)searhDivision.Branch;
                                BranchLinkBox.ForceReadOnly = false;
                                DivisionLinkBox.ForceReadOnly = false;
                                evvevikOKID = true;
                            }

                        }

                        // A cancelled picker returns here, before any refresh, so only the local
                        // flag is lost.
                        if (!evvevikOKID) return;

                        // NeedMoreData runs before RefreshData, so the refresh works on the state
                        // it leaves behind.
                        this.NeedMoreData();
                        RefreshData();

                    }

                } else {
                    MessageBox.Show("Ваша МО не настроена для работы с РДС. Обратитесь к администратору!", "Просмотр загруженности по МО.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } else {
                MessageBox.Show("Не указано, МО, профиль или дата направления!", "Просмотр загруженности по МО.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Needs both a division and a bed profile. A null reply from GetScheduleEVVEVIK means no
        /// schedule and shows a message. A null result from the schedule form returns without
        /// refreshing. Any other result refreshes the form.
        /// </summary>
        private void EVVEVIKSheduleButton_Click(object sender, EventArgs e)
        {
            if ((Referral.Division != null) && (Referral.StructureBed != null))
            {
                if (workType != (int)WorkType.WithOutEvvevik)
                {
                    Process oproc = new Process("GetScheduleEVVEVIK", Referral);
                    byte[] outdata = (byte[])oproc.Run()[oproc];
                    if (outdata!=null)
                    {
                        oproc = OpenFormProcess.Create(new EVVEVIKScheduleForm(VCLib.SDProcessing.DataObject.Deserialize(outdata), 
                            Referral){SchemaComponent = this.GetSchemaComponent()}, true);

                        var result = oproc.Run()[oproc];
                        if(result != null)
                        {
                            // A true result from the schedule form switches to WithEvvevikFreeBeds,
                            // which shows the reserve button on the following refresh.
                            if (result is Boolean && ((Boolean)result)) {
                                workType = (int)WorkType.WithEvvevikFreeBeds;
                            }

                            RefreshData();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Не указанно расписание в РДС!", "Запрос расписания.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Ваша МО не настроена для работы с РДС. Обратитесь к администратору!", "Запрос расписания.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Не указано отделение или профиль!", "Запрос расписания.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Switches to WithEvvevik when the referral entity reports dispatch-service work enabled.
        /// Otherwise workType keeps its current value.
        /// </summary>
        private void IsStartedHolder()
        {
            if ( HOSPITALIZATION_REFERRAL.WorkWithEvvevik() )
            {
                workType = (int)WorkType.WithEvvevik;
            }
        }

        /// <summary>
        /// Runs only when IsValid passes. Statuses 0 and 2 move to confirmed and save. If the save
        /// fails or throws, status 0 goes back to 0, while status 2 is set to _Отменена. The combo
        /// is refreshed in either case and the exception is rethrown, so a failed reservation never
        /// stays confirmed.
        /// </summary>
        private void ReservButton_Click(object sender, EventArgs e)
        {
            if (IsValid())
            {
                switch (Referral.Status.Value)
                {
                    case 0:
                        Referral.Status.Value = (int)HOSPITALIZATION_REFERRAL._Status._Подтверждено;
                        try
                        {
                            if (DoSave())
                            {
                                DoRefresh();
                            }
                            else
                            {
                                Referral.Status.Value = 0;
                                StatusComboBox.RefreshData();
                            }
                        }
                        catch (Exception ex)
                        {
                            Referral.Status.Value = 0;
                            StatusComboBox.RefreshData();
                            throw ex;
                        }
                        break;
                    // An already reserved referral, or one in status 3, is only re-read. Values
                    // without a case do nothing in this handler.
                    case 3:
                    case 1: DoRefresh(); return; 
                    case 2:
                        Referral.Status.Value = (int)HOSPITALIZATION_REFERRAL._Status._Подтверждено;
                        try
                        {
                            if (DoSave())
                            {
                                DoRefresh();
                            }
                            else
                            {
                                Referral.Status.Value = (int)HOSPITALIZATION_REFERRAL._Status._Отменена;
                                StatusComboBox.RefreshData();
                            }
                            break;
                        }
                        catch (Exception ex)
                        {
                            Referral.Status.Value = (int)HOSPITALIZATION_REFERRAL._Status._Отменена;
                            StatusComboBox.RefreshData();
                            throw ex;
                        }
                }
            }
        }

        /// <summary>
        /// The new file is added on a clone and filled by CreateDocument. It is merged back only
        /// when content was actually loaded, so cancelling the document dialog leaves the referral
        /// unchanged.
        /// </summary>
        private void FileAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HOSPITALIZATION_REFERRAL referalCLone = (HOSPITALIZATION_REFERRAL)Referral.Clone();
            DIRECTION_MEDICAL_DOCUMENTATION file = (DIRECTION_MEDICAL_DOCUMENTATION)referalCLone.DirectionMedicalDocumentations.AddNewChild();
            VCLib.Client.AdministratorClientModule.CreateDocument(file);

            if (!((VCLib.Entities.FILE)file).Content.IsNull)
            {
                Referral.MergeFrom(referalCLone, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                FileListView.RefreshData();
            }
        }

        /// <summary>
        /// Opens the selected file through the client module.
        /// </summary>
        private void FileListView_ItemActivate(object sender, EventArgs e)
        {
            DoctorClientModule.OpenDocument((VCLib.Entities.FILE)FileListView.SelectedObject);
        }

        /// <summary>
        /// Works only on a saved referral. The hospitalisation process receives a clone, so
        /// whatever it changes does not touch the form's object before the refresh.
        /// </summary>
        private void HospitalisationButton_Click(object sender, EventArgs e)
        {
            if (SaveRef())
            {
                VCLib.Common.Process prs = new Process("CreateHospitalisation", Referral.Clone());
                prs.Run();
                RefreshData();
            }
        }

        /// <summary>
        /// Only the registration number box is re-read after a date edit.
        /// </summary>
        private void ReferralDateDTP_OnEdited(object sender, EventArgs e)
        {
            RegNumberTextBox.RefreshData();
        }

        private void NumberTextBox_OnEdited(object sender, EventArgs e)
        {
            RegNumberTextBox.RefreshData();
        }

        /// <summary>
        /// Toggling the region clears the LPU, division and branch, so no choice made under the
        /// other filtering rules stays. The refresh then shows or hides the dispatch buttons.
        /// </summary>
        private void AnotherRegionCheckBox_OnEdited(object sender, EventArgs e)
        {
            Referral.Lpu = null;
            Referral.Division = null;
            Referral.Branch = null;
            RefreshData();
        }

        /// <summary>
        /// Returns true at once when nothing is modified and the form is not dirty. Otherwise it
        /// asks to save: Yes followed by a successful DoSave gives true, while No or a failed save
        /// gives false. Every caller stops when the result is false.
        /// </summary>
        private Boolean SaveRef()
        {
            if (Referral.IsModified(true) || _IsDirty)
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить" +
                        "." + '\n' + '\r' + "Сохранить данные?", "Сохранение",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!DoSave())
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        private void FileListView_ItemActivate(object sender, DbcListViewEventArgs e)
        {

        }

        /// <summary>
        /// For an in-region referral a hospitalisation division and a bed profile must be set
        /// before adding. The new research link is made on a clone, and its planned date is the
        /// date part of the hospitalisation date when one exists. It is merged back only when its
        /// form returns the link.
        /// </summary>
        private void NeedResearchListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (!Referral.AnotherRegion.Value)
            {
                if (Referral.Division == null)
                {
                    MessageBox.Show("Не указано отделение госпитализации");
                    return;
                }
                if (Referral.StructureBed == null)
                {
                    MessageBox.Show("Не указан профиль койки");
                    return;
                }
            }
            HOSPITALIZATION_REFERRAL hospRef = (HOSPITALIZATION_REFERRAL)Referral.Clone();
            HOSPITALISATION_REFFERAL_LINK_RESEARCH resLink = (HOSPITALISATION_REFFERAL_LINK_RESEARCH)hospRef.HospitalisationRefferalLinkResearchs.AddNewChild();
            if (!Referral.HospitalisationDate.IsNull)
            {
                resLink.PlannedDate.Value = Referral.HospitalisationDate.Value.Date;
            }          

            resLink = OpenFormProcess.Run(resLink, true, null, this, null) as HOSPITALISATION_REFFERAL_LINK_RESEARCH;

            if (resLink != null)
            {
                Referral.MergeFrom(hospRef, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                NeedResearchListView.RefreshData();
            }
        }

        private void CDAbutton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the hospitalisation date into the approved hospitalisation date. Clearing the
        /// date sets the approved date to null.
        /// </summary>
        private void HospDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!Referral.HospitalisationDate.IsNull)
            {
                Referral.ApprovedHospitalDate.Value = Referral.HospitalisationDate.Value;
                return;
            }
            Referral.ApprovedHospitalDate.IsNull = true;
        }

        /// <summary>
        /// Releases the components container only when disposing is true, then the base class
        /// resources.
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
        /// Builds the layout. Here PurposeComboBox, HospDateBox, StatusComboBox, ErrorTextBox and
        /// RegNumberTextBox start read-only, and the event handlers for the link boxes, date boxes,
        /// buttons and list views are attached. Layout is suspended while controls are added and
        /// resumed at the end. Minimum and maximum size are both 466 by 690, so the form cannot be
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.HospTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.PurposeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ReferralDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.LPUGroupBox = new System.Windows.Forms.GroupBox();
            this.WorkloadButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.BranchLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicalCertificateObtain = new PriteTra.UI.DbcCheckBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.HtmlButton = new System.Windows.Forms.Button();
            this.HospDateBox = new PriteTra.UI.VCLibDateBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ChannelsHosptalisationLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DocButton = new System.Windows.Forms.Button();
            this.CommunicationInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.CheckPhoneButton = new System.Windows.Forms.Button();
            this.AddInfoTextBox = new PriteTra.UI.DbcTextBox();
            this.EmailTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.MobilePhoneTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.CancelButton = new System.Windows.Forms.Button();
            this.StructureBedLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.GetNumberButton = new PriteTra.UI.GlassButton();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.PreHospDateBox2 = new PriteTra.UI.VCLibDateBox();
            this.label14 = new System.Windows.Forms.Label();
            this.EVVEVIKSheduleButton = new System.Windows.Forms.Button();
            this.NeedOperationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ReservButton = new System.Windows.Forms.Button();
            this.StatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.ErrorTextBox = new PriteTra.UI.DbcTextBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.InformationTabPage = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.AnotherRegionCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.RegNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.HospitalisationButton = new System.Windows.Forms.Button();
            this.FilesTabPage = new System.Windows.Forms.TabPage();
            this.FileListView = new PriteTra.UI.DbcListView2();
            this.FileAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FileDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.NeedResearchListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.AddResearchLabel = new System.Windows.Forms.LinkLabel();
            this.RemoveResearchLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.CardNotesDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.LPUGroupBox.SuspendLayout();
            this.CommunicationInfoGroupBox.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.InformationTabPage.SuspendLayout();
            this.FilesTabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Подразделение";
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(151, 316);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(91, 20);
            this.MkbCodeLinkBox.TabIndex = 9;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 319);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Направительный диагноз";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 92);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Тип";
            // 
            // HospTypeComboBox
            // 
            this.HospTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HospTypeComboBox.EnumAutoFillMode = true;
            this.HospTypeComboBox.FormattingEnabled = true;
            this.HospTypeComboBox.Location = new System.Drawing.Point(132, 89);
            this.HospTypeComboBox.Name = "HospTypeComboBox";
            this.HospTypeComboBox.Size = new System.Drawing.Size(312, 21);
            this.HospTypeComboBox.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Цель";
            // 
            // PurposeComboBox
            // 
            this.PurposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PurposeComboBox.EnumAutoFillMode = true;
            this.PurposeComboBox.ForceReadOnly = true;
            this.PurposeComboBox.FormattingEnabled = true;
            this.PurposeComboBox.Location = new System.Drawing.Point(132, 62);
            this.PurposeComboBox.Name = "PurposeComboBox";
            this.PurposeComboBox.Size = new System.Drawing.Size(312, 21);
            this.PurposeComboBox.TabIndex = 4;
            // 
            // ReferralDateDTP
            // 
            this.ReferralDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReferralDateDTP.EditTextInShortDateFromat = true;
            this.ReferralDateDTP.Location = new System.Drawing.Point(132, 37);
            this.ReferralDateDTP.Name = "ReferralDateDTP";
            this.ReferralDateDTP.Size = new System.Drawing.Size(120, 20);
            this.ReferralDateDTP.TabIndex = 3;
            this.ReferralDateDTP.OnEdited += new System.EventHandler(this.ReferralDateDTP_OnEdited);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "МО";
            // 
            // LpuLinkBox
            // 
            this.LpuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuLinkBox.EnteredText = "";
            this.LpuLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuLinkBox.Location = new System.Drawing.Point(99, 18);
            this.LpuLinkBox.Name = "LpuLinkBox";
            this.LpuLinkBox.Size = new System.Drawing.Size(234, 20);
            this.LpuLinkBox.TabIndex = 0;
            this.LpuLinkBox.OnEdited += new System.EventHandler(this.LpuLinkBox_OnEdited);
            this.LpuLinkBox.OnSelecting += new System.EventHandler(this.LpuLinkBox_OnSelecting);
            // 
            // LpuNameTextBox
            // 
            this.LpuNameTextBox.Location = new System.Drawing.Point(7, 110);
            this.LpuNameTextBox.Multiline = true;
            this.LpuNameTextBox.Name = "LpuNameTextBox";
            this.LpuNameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LpuNameTextBox.Size = new System.Drawing.Size(426, 28);
            this.LpuNameTextBox.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Отделение";
            // 
            // LPUGroupBox
            // 
            this.LPUGroupBox.Controls.Add(this.WorkloadButton);
            this.LPUGroupBox.Controls.Add(this.LpuNameTextBox);
            this.LPUGroupBox.Controls.Add(this.label3);
            this.LPUGroupBox.Controls.Add(this.label6);
            this.LPUGroupBox.Controls.Add(this.label2);
            this.LPUGroupBox.Controls.Add(this.label8);
            this.LPUGroupBox.Controls.Add(this.BranchLinkBox);
            this.LPUGroupBox.Controls.Add(this.DivisionLinkBox);
            this.LPUGroupBox.Controls.Add(this.LpuLinkBox);
            this.LPUGroupBox.Location = new System.Drawing.Point(10, 168);
            this.LPUGroupBox.Name = "LPUGroupBox";
            this.LPUGroupBox.Size = new System.Drawing.Size(440, 142);
            this.LPUGroupBox.TabIndex = 8;
            this.LPUGroupBox.TabStop = false;
            this.LPUGroupBox.Text = "Направлен в МО";
            // 
            // WorkloadButton
            // 
            this.WorkloadButton.Location = new System.Drawing.Point(339, 16);
            this.WorkloadButton.Name = "WorkloadButton";
            this.WorkloadButton.Size = new System.Drawing.Size(94, 23);
            this.WorkloadButton.TabIndex = 1;
            this.WorkloadButton.Text = "Загруженность";
            this.WorkloadButton.UseVisualStyleBackColor = true;
            this.WorkloadButton.Click += new System.EventHandler(this.WorkloadButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(422, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "* В случае отсутствия в справочнике заполнить произвольное наименование МО";
            // 
            // BranchLinkBox
            // 
            this.BranchLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchLinkBox.EnteredText = "";
            this.BranchLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BranchLinkBox.Location = new System.Drawing.Point(99, 44);
            this.BranchLinkBox.Name = "BranchLinkBox";
            this.BranchLinkBox.Size = new System.Drawing.Size(334, 20);
            this.BranchLinkBox.TabIndex = 2;
            this.BranchLinkBox.OnEdited += new System.EventHandler(this.LinkBox_OnEdited);
            this.BranchLinkBox.OnSelecting += new System.EventHandler(this.BranchLinkBox_OnSelecting);
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DivisionLinkBox.Location = new System.Drawing.Point(99, 70);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(334, 20);
            this.DivisionLinkBox.TabIndex = 3;
            this.DivisionLinkBox.OnEdited += new System.EventHandler(this.LinkBox_OnEdited);
            this.DivisionLinkBox.OnSelecting += new System.EventHandler(this.DivisionLinkBox_OnSelecting);
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.Location = new System.Drawing.Point(8, 342);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MkbTextBox.Size = new System.Drawing.Size(440, 33);
            this.MkbTextBox.TabIndex = 11;
            // 
            // MedicalCertificateObtain
            // 
            this.MedicalCertificateObtain.AutoSize = true;
            this.MedicalCertificateObtain.Location = new System.Drawing.Point(357, 410);
            this.MedicalCertificateObtain.Name = "MedicalCertificateObtain";
            this.MedicalCertificateObtain.Size = new System.Drawing.Size(90, 17);
            this.MedicalCertificateObtain.TabIndex = 15;
            this.MedicalCertificateObtain.Text = "Наличие б.л.";
            this.MedicalCertificateObtain.UseVisualStyleBackColor = true;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(116, 381);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(333, 20);
            this.PostLinkBox.TabIndex = 12;
            // 
            // HtmlButton
            // 
            this.HtmlButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HtmlButton.Location = new System.Drawing.Point(7, 600);
            this.HtmlButton.Name = "HtmlButton";
            this.HtmlButton.Size = new System.Drawing.Size(209, 23);
            this.HtmlButton.TabIndex = 22;
            this.HtmlButton.Text = "Создать бланк направления(html)";
            this.HtmlButton.UseVisualStyleBackColor = true;
            this.HtmlButton.Click += new System.EventHandler(this.HtmlButtond_Click);
            // 
            // HospDateBox
            // 
            this.HospDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HospDateBox.EditTextInShortDateFromat = true;
            this.HospDateBox.ForceReadOnly = true;
            this.HospDateBox.Location = new System.Drawing.Point(116, 436);
            this.HospDateBox.Name = "HospDateBox";
            this.HospDateBox.Size = new System.Drawing.Size(119, 20);
            this.HospDateBox.TabIndex = 16;
            this.HospDateBox.OnEdited += new System.EventHandler(this.HospDateBox_OnEdited);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 441);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Дата госп.";
            // 
            // ChannelsHosptalisationLinkBox
            // 
            this.ChannelsHosptalisationLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChannelsHosptalisationLinkBox.EnteredText = "";
            this.ChannelsHosptalisationLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChannelsHosptalisationLinkBox.Location = new System.Drawing.Point(132, 116);
            this.ChannelsHosptalisationLinkBox.Name = "ChannelsHosptalisationLinkBox";
            this.ChannelsHosptalisationLinkBox.Size = new System.Drawing.Size(312, 20);
            this.ChannelsHosptalisationLinkBox.TabIndex = 6;
            this.ChannelsHosptalisationLinkBox.OnSelecting += new System.EventHandler(this.ChannelsHosptalisationLinkBox_OnSelecting);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(7, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 29);
            this.label10.TabIndex = 32;
            this.label10.Text = "Каналы госпитализации";
            // 
            // DocButton
            // 
            this.DocButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DocButton.Location = new System.Drawing.Point(243, 600);
            this.DocButton.Name = "DocButton";
            this.DocButton.Size = new System.Drawing.Size(206, 23);
            this.DocButton.TabIndex = 24;
            this.DocButton.Text = "Создать бланк направления";
            this.DocButton.UseVisualStyleBackColor = true;
            this.DocButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CommunicationInfoGroupBox
            // 
            this.CommunicationInfoGroupBox.Controls.Add(this.CheckPhoneButton);
            this.CommunicationInfoGroupBox.Controls.Add(this.AddInfoTextBox);
            this.CommunicationInfoGroupBox.Controls.Add(this.EmailTextBox);
            this.CommunicationInfoGroupBox.Controls.Add(this.label11);
            this.CommunicationInfoGroupBox.Controls.Add(this.MobilePhoneTextBox);
            this.CommunicationInfoGroupBox.Controls.Add(this.label12);
            this.CommunicationInfoGroupBox.Location = new System.Drawing.Point(8, 486);
            this.CommunicationInfoGroupBox.Name = "CommunicationInfoGroupBox";
            this.CommunicationInfoGroupBox.Size = new System.Drawing.Size(444, 108);
            this.CommunicationInfoGroupBox.TabIndex = 21;
            this.CommunicationInfoGroupBox.TabStop = false;
            this.CommunicationInfoGroupBox.Text = "Информация для связи";
            // 
            // CheckPhoneButton
            // 
            this.CheckPhoneButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.CheckPhoneButton.Location = new System.Drawing.Point(211, 80);
            this.CheckPhoneButton.Name = "CheckPhoneButton";
            this.CheckPhoneButton.Size = new System.Drawing.Size(23, 21);
            this.CheckPhoneButton.TabIndex = 1;
            this.CheckPhoneButton.TabStop = false;
            this.CheckPhoneButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.CheckPhoneButton.UseVisualStyleBackColor = true;
            this.CheckPhoneButton.Click += new System.EventHandler(this.CheckPhoneButton_Click);
            // 
            // AddInfoTextBox
            // 
            this.AddInfoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddInfoTextBox.Location = new System.Drawing.Point(9, 19);
            this.AddInfoTextBox.Multiline = true;
            this.AddInfoTextBox.Name = "AddInfoTextBox";
            this.AddInfoTextBox.Size = new System.Drawing.Size(429, 52);
            this.AddInfoTextBox.TabIndex = 0;
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.Location = new System.Drawing.Point(287, 80);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(151, 20);
            this.EmailTextBox.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(246, 83);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "E-mail";
            // 
            // MobilePhoneTextBox
            // 
            this.MobilePhoneTextBox.Editing = false;
            this.MobilePhoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MobilePhoneTextBox.Location = new System.Drawing.Point(90, 80);
            this.MobilePhoneTextBox.Mask = "+7 (000) 000-00-00";
            this.MobilePhoneTextBox.Name = "MobilePhoneTextBox";
            this.MobilePhoneTextBox.SelectOnFocus = true;
            this.MobilePhoneTextBox.Size = new System.Drawing.Size(115, 21);
            this.MobilePhoneTextBox.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(9, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 27);
            this.label12.TabIndex = 0;
            this.label12.Text = "Мобильный телефон";
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(7, 629);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(209, 23);
            this.CancelButton.TabIndex = 23;
            this.CancelButton.Text = "Отмена направления";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // StructureBedLinkBox
            // 
            this.StructureBedLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StructureBedLinkBox.EnteredText = "";
            this.StructureBedLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StructureBedLinkBox.Location = new System.Drawing.Point(132, 142);
            this.StructureBedLinkBox.Name = "StructureBedLinkBox";
            this.StructureBedLinkBox.Size = new System.Drawing.Size(312, 20);
            this.StructureBedLinkBox.TabIndex = 7;
            this.StructureBedLinkBox.TabStop = false;
            this.StructureBedLinkBox.OnSelecting += new System.EventHandler(this.StructureBedLinkBox_OnSelecting);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 149);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 94;
            this.label13.Text = "Профиль";
            // 
            // GetNumberButton
            // 
            this.GetNumberButton.BackColor = System.Drawing.Color.Transparent;
            this.GetNumberButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GetNumberButton.ForeColor = System.Drawing.Color.Black;
            this.GetNumberButton.GlowColor = System.Drawing.Color.Teal;
            this.GetNumberButton.Location = new System.Drawing.Point(128, 6);
            this.GetNumberButton.Name = "GetNumberButton";
            this.GetNumberButton.Size = new System.Drawing.Size(69, 25);
            this.GetNumberButton.TabIndex = 0;
            this.GetNumberButton.Text = "Получить";
            this.GetNumberButton.Click += new System.EventHandler(this.GetNumberButton_Click);
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(203, 9);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(78, 20);
            this.NumberTextBox.TabIndex = 1;
            this.NumberTextBox.OnEdited += new System.EventHandler(this.NumberTextBox_OnEdited);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 13);
            this.label15.TabIndex = 109;
            this.label15.Text = "Номер";
            // 
            // PreHospDateBox2
            // 
            this.PreHospDateBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PreHospDateBox2.EditTextInShortDateFromat = true;
            this.PreHospDateBox2.Location = new System.Drawing.Point(116, 410);
            this.PreHospDateBox2.Name = "PreHospDateBox2";
            this.PreHospDateBox2.Size = new System.Drawing.Size(119, 20);
            this.PreHospDateBox2.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 409);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 32);
            this.label14.TabIndex = 96;
            this.label14.Text = "Ожидаемая дата госпитализации";
            // 
            // EVVEVIKSheduleButton
            // 
            this.EVVEVIKSheduleButton.Location = new System.Drawing.Point(243, 407);
            this.EVVEVIKSheduleButton.Name = "EVVEVIKSheduleButton";
            this.EVVEVIKSheduleButton.Size = new System.Drawing.Size(108, 23);
            this.EVVEVIKSheduleButton.TabIndex = 14;
            this.EVVEVIKSheduleButton.Text = "Расписание";
            this.EVVEVIKSheduleButton.UseVisualStyleBackColor = true;
            this.EVVEVIKSheduleButton.Click += new System.EventHandler(this.EVVEVIKSheduleButton_Click);
            // 
            // NeedOperationDbcCheckBox
            // 
            this.NeedOperationDbcCheckBox.AutoSize = true;
            this.NeedOperationDbcCheckBox.Location = new System.Drawing.Point(254, 310);
            this.NeedOperationDbcCheckBox.Name = "NeedOperationDbcCheckBox";
            this.NeedOperationDbcCheckBox.Size = new System.Drawing.Size(189, 30);
            this.NeedOperationDbcCheckBox.TabIndex = 10;
            this.NeedOperationDbcCheckBox.Text = "Необходимость операционного \r\nвмешательства";
            this.NeedOperationDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ReservButton
            // 
            this.ReservButton.Location = new System.Drawing.Point(242, 436);
            this.ReservButton.Name = "ReservButton";
            this.ReservButton.Size = new System.Drawing.Size(109, 23);
            this.ReservButton.TabIndex = 17;
            this.ReservButton.Text = "Зарезервировать";
            this.ReservButton.UseVisualStyleBackColor = true;
            this.ReservButton.Click += new System.EventHandler(this.ReservButton_Click);
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.ChoiceAttributeMode = true;
            this.StatusComboBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.ForceReadOnly = true;
            this.StatusComboBox.Location = new System.Drawing.Point(116, 462);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(109, 21);
            this.StatusComboBox.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 465);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 114;
            this.label1.Text = "Статус";
            // 
            // ErrorTextBox
            // 
            this.ErrorTextBox.ForceReadOnly = true;
            this.ErrorTextBox.Location = new System.Drawing.Point(231, 462);
            this.ErrorTextBox.Name = "ErrorTextBox";
            this.ErrorTextBox.Size = new System.Drawing.Size(216, 20);
            this.ErrorTextBox.TabIndex = 20;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.InformationTabPage);
            this.MainTabControl.Controls.Add(this.FilesTabPage);
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.tabPage2);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(463, 684);
            this.MainTabControl.TabIndex = 0;
            // 
            // InformationTabPage
            // 
            this.InformationTabPage.Controls.Add(this.label17);
            this.InformationTabPage.Controls.Add(this.AnotherRegionCheckBox);
            this.InformationTabPage.Controls.Add(this.label18);
            this.InformationTabPage.Controls.Add(this.RegNumberTextBox);
            this.InformationTabPage.Controls.Add(this.HospitalisationButton);
            this.InformationTabPage.Controls.Add(this.PreHospDateBox2);
            this.InformationTabPage.Controls.Add(this.HospDateBox);
            this.InformationTabPage.Controls.Add(this.GetNumberButton);
            this.InformationTabPage.Controls.Add(this.ErrorTextBox);
            this.InformationTabPage.Controls.Add(this.label1);
            this.InformationTabPage.Controls.Add(this.PostLinkBox);
            this.InformationTabPage.Controls.Add(this.label10);
            this.InformationTabPage.Controls.Add(this.StatusComboBox);
            this.InformationTabPage.Controls.Add(this.label9);
            this.InformationTabPage.Controls.Add(this.ReservButton);
            this.InformationTabPage.Controls.Add(this.label7);
            this.InformationTabPage.Controls.Add(this.NeedOperationDbcCheckBox);
            this.InformationTabPage.Controls.Add(this.EVVEVIKSheduleButton);
            this.InformationTabPage.Controls.Add(this.label5);
            this.InformationTabPage.Controls.Add(this.HospTypeComboBox);
            this.InformationTabPage.Controls.Add(this.label15);
            this.InformationTabPage.Controls.Add(this.label16);
            this.InformationTabPage.Controls.Add(this.PurposeComboBox);
            this.InformationTabPage.Controls.Add(this.NumberTextBox);
            this.InformationTabPage.Controls.Add(this.ReferralDateDTP);
            this.InformationTabPage.Controls.Add(this.label13);
            this.InformationTabPage.Controls.Add(this.StructureBedLinkBox);
            this.InformationTabPage.Controls.Add(this.MkbTextBox);
            this.InformationTabPage.Controls.Add(this.CancelButton);
            this.InformationTabPage.Controls.Add(this.LPUGroupBox);
            this.InformationTabPage.Controls.Add(this.CommunicationInfoGroupBox);
            this.InformationTabPage.Controls.Add(this.MedicalCertificateObtain);
            this.InformationTabPage.Controls.Add(this.DocButton);
            this.InformationTabPage.Controls.Add(this.ChannelsHosptalisationLinkBox);
            this.InformationTabPage.Controls.Add(this.HtmlButton);
            this.InformationTabPage.Controls.Add(this.MkbCodeLinkBox);
            this.InformationTabPage.Controls.Add(this.label14);
            this.InformationTabPage.Location = new System.Drawing.Point(4, 22);
            this.InformationTabPage.Name = "InformationTabPage";
            this.InformationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InformationTabPage.Size = new System.Drawing.Size(455, 658);
            this.InformationTabPage.TabIndex = 0;
            this.InformationTabPage.Text = "Общая информация";
            this.InformationTabPage.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 384);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 187;
            this.label17.Text = "Врач";
            // 
            // AnotherRegionCheckBox
            // 
            this.AnotherRegionCheckBox.AutoSize = true;
            this.AnotherRegionCheckBox.Location = new System.Drawing.Point(343, 34);
            this.AnotherRegionCheckBox.Name = "AnotherRegionCheckBox";
            this.AnotherRegionCheckBox.Size = new System.Drawing.Size(101, 17);
            this.AnotherRegionCheckBox.TabIndex = 186;
            this.AnotherRegionCheckBox.Text = "Другой регион";
            this.AnotherRegionCheckBox.UseVisualStyleBackColor = true;
            this.AnotherRegionCheckBox.OnEdited += new System.EventHandler(this.AnotherRegionCheckBox_OnEdited);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(33, 13);
            this.label18.TabIndex = 185;
            this.label18.Text = "Дата";
            // 
            // RegNumberTextBox
            // 
            this.RegNumberTextBox.ForceReadOnly = true;
            this.RegNumberTextBox.Location = new System.Drawing.Point(286, 9);
            this.RegNumberTextBox.Name = "RegNumberTextBox";
            this.RegNumberTextBox.Size = new System.Drawing.Size(158, 20);
            this.RegNumberTextBox.TabIndex = 2;
            // 
            // HospitalisationButton
            // 
            this.HospitalisationButton.Location = new System.Drawing.Point(243, 629);
            this.HospitalisationButton.Name = "HospitalisationButton";
            this.HospitalisationButton.Size = new System.Drawing.Size(206, 23);
            this.HospitalisationButton.TabIndex = 25;
            this.HospitalisationButton.Text = "Госпитализация";
            this.HospitalisationButton.UseVisualStyleBackColor = true;
            this.HospitalisationButton.Click += new System.EventHandler(this.HospitalisationButton_Click);
            // 
            // FilesTabPage
            // 
            this.FilesTabPage.Controls.Add(this.FileListView);
            this.FilesTabPage.Controls.Add(this.FileAddLinkLabel);
            this.FilesTabPage.Controls.Add(this.FileDelLinkLabel);
            this.FilesTabPage.Location = new System.Drawing.Point(4, 22);
            this.FilesTabPage.Name = "FilesTabPage";
            this.FilesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FilesTabPage.Size = new System.Drawing.Size(455, 658);
            this.FilesTabPage.TabIndex = 1;
            this.FilesTabPage.Text = "Прикрепленные документы";
            this.FilesTabPage.UseVisualStyleBackColor = true;
            // 
            // FileListView
            // 
            this.FileListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileListView.CanAddObjects = false;
            this.FileListView.CanOpenObjects = true;
            this.FileListView.ForceReadOnly = false;
            this.FileListView.FullRowSelect = true;
            this.FileListView.GridLines = true;
            this.FileListView.HideSelection = false;
            this.FileListView.Location = new System.Drawing.Point(3, 22);
            this.FileListView.Name = "FileListView";
            this.FileListView.OwnerDraw = true;
            this.FileListView.SelectedObject = null;
            this.FileListView.ShowItemToolTips = true;
            this.FileListView.Size = new System.Drawing.Size(446, 630);
            this.FileListView.StyleType = null;
            this.FileListView.TabIndex = 28;
            this.FileListView.UseCompatibleStateImageBehavior = false;
            this.FileListView.View = System.Windows.Forms.View.Details;
            this.FileListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.FileListView_ItemActivate);
            // 
            // FileAddLinkLabel
            // 
            this.FileAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FileAddLinkLabel.AutoSize = true;
            this.FileAddLinkLabel.Location = new System.Drawing.Point(336, 6);
            this.FileAddLinkLabel.Name = "FileAddLinkLabel";
            this.FileAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.FileAddLinkLabel.TabIndex = 26;
            this.FileAddLinkLabel.TabStop = true;
            this.FileAddLinkLabel.Text = "Добавить";
            this.FileAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FileAddLinkLabel_LinkClicked);
            // 
            // FileDelLinkLabel
            // 
            this.FileDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FileDelLinkLabel.AutoSize = true;
            this.FileDelLinkLabel.Location = new System.Drawing.Point(399, 6);
            this.FileDelLinkLabel.Name = "FileDelLinkLabel";
            this.FileDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.FileDelLinkLabel.TabIndex = 27;
            this.FileDelLinkLabel.TabStop = true;
            this.FileDelLinkLabel.Text = "Удалить";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.NeedResearchListView);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.AddResearchLabel);
            this.tabPage1.Controls.Add(this.RemoveResearchLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(455, 658);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Уточнение данных";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // NeedResearchListView
            // 
            this.NeedResearchListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NeedResearchListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.NeedResearchListView.FullRowSelect = true;
            this.NeedResearchListView.GridLines = true;
            this.NeedResearchListView.HeaderImages = null;
            this.NeedResearchListView.HideSelection = false;
            this.NeedResearchListView.Location = new System.Drawing.Point(4, 23);
            this.NeedResearchListView.MultiSelect = false;
            this.NeedResearchListView.Name = "NeedResearchListView";
            this.NeedResearchListView.OwnerDraw = true;
            this.NeedResearchListView.SelectedObject = null;
            this.NeedResearchListView.ShowItemToolTips = true;
            this.NeedResearchListView.Size = new System.Drawing.Size(446, 629);
            this.NeedResearchListView.StyleType = null;
            this.NeedResearchListView.TabIndex = 29;
            this.NeedResearchListView.UseCompatibleStateImageBehavior = false;
            this.NeedResearchListView.View = System.Windows.Forms.View.Details;
            this.NeedResearchListView.ViewFilter = null;
            this.NeedResearchListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.NeedResearchListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование услуги";
            this.columnHeader1.Width = 417;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Цели госпитализации";
            // 
            // AddResearchLabel
            // 
            this.AddResearchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddResearchLabel.AutoSize = true;
            this.AddResearchLabel.Location = new System.Drawing.Point(336, 6);
            this.AddResearchLabel.Name = "AddResearchLabel";
            this.AddResearchLabel.Size = new System.Drawing.Size(57, 13);
            this.AddResearchLabel.TabIndex = 30;
            this.AddResearchLabel.TabStop = true;
            this.AddResearchLabel.Text = "Добавить";
            // 
            // RemoveResearchLabel
            // 
            this.RemoveResearchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RemoveResearchLabel.AutoSize = true;
            this.RemoveResearchLabel.Location = new System.Drawing.Point(399, 6);
            this.RemoveResearchLabel.Name = "RemoveResearchLabel";
            this.RemoveResearchLabel.Size = new System.Drawing.Size(50, 13);
            this.RemoveResearchLabel.TabIndex = 31;
            this.RemoveResearchLabel.TabStop = true;
            this.RemoveResearchLabel.Text = "Удалить";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.CardNotesDbcListView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(455, 658);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Медицинская документация";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CardNotesDbcListView2
            // 
            this.CardNotesDbcListView2.CanOpenObjects = true;
            this.CardNotesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardNotesDbcListView2.ForceReadOnly = false;
            this.CardNotesDbcListView2.FullRowSelect = true;
            this.CardNotesDbcListView2.GridLines = true;
            this.CardNotesDbcListView2.HideSelection = false;
            this.CardNotesDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CardNotesDbcListView2.Name = "CardNotesDbcListView2";
            this.CardNotesDbcListView2.OwnerDraw = true;
            this.CardNotesDbcListView2.SelectedObject = null;
            this.CardNotesDbcListView2.ShowItemToolTips = true;
            this.CardNotesDbcListView2.Size = new System.Drawing.Size(455, 658);
            this.CardNotesDbcListView2.StyleType = null;
            this.CardNotesDbcListView2.TabIndex = 0;
            this.CardNotesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CardNotesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // HospitalizationReferalFormUZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = ((PriteTra.UI.SaveBehaviour)(3));
            this.MaximumSize = new System.Drawing.Size(466, 690);
            this.MinimumSize = new System.Drawing.Size(466, 690);
            this.Name = "HospitalizationReferalFormUZ";
            this.Size = new System.Drawing.Size(466, 690);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.LPUGroupBox.ResumeLayout(false);
            this.LPUGroupBox.PerformLayout();
            this.CommunicationInfoGroupBox.ResumeLayout(false);
            this.CommunicationInfoGroupBox.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.InformationTabPage.ResumeLayout(false);
            this.InformationTabPage.PerformLayout();
            this.FilesTabPage.ResumeLayout(false);
            this.FilesTabPage.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
