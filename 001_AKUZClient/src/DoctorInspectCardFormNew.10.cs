/*
 * Binds a doctor's inspection card form to a medical examination object and sets up its toolbar
 * and controls. The constructor declares the entry attributes to load and loads them in one fetch
 * before building the UI, then shows or hides toolbar buttons from the ticket number, the
 * teleconsultation flag and module settings. CustomInitControls binds child controls to paths
 * starting from the examination and places an embedded browser in the current-visit panel, whose
 * HTML Ctrl+Alt+F9 displays. Two static helpers copy an associated disease into an outcome and
 * keep one associated disease per MKB code.
 */
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.Client.UserInterface;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;
using VCLib.Common;
using VCLib;
using VCLib.Client;
using VMP.Entities;
using VMP.Client;
using System.Collections.Generic;
using AKUZ.Client.Controls;
using System.Web;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ServiceReferenceVedomaakut;
using static AKUZ.Common.Resources;
using VCLib.Crypto.SafeNetEToken;
using System.Drawing;
using VCLib.Crypto.Api.Models;
using Newtonsoft.Json;
using VCLib.Diagnostics;
using VCLib.Reporting;
using AKUZ.Entities.Reports;
using Recipe.Common;
using AKUZ.Entities.Linq;
using EHRServiceReference;
using VCLib.Client.IdsProviders;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class DoctorInspectCardFormNew : AKUZDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
	{
		/// <summary>
		/// Adds a new child to the outcome's accompanying-disease collection and copies the
		/// associated disease's fields into it. The child is used without a null check, so the
		/// collection must create ACCOMPANYING_DISEASES objects.
		/// </summary>
		private static void CreateFromAssociatedDisease(
			ASSOCIATED_DISEASE associatedDisease,
			OUTCOME_OF_INSPECTION outcome)
		{
			var accompanyingDiseases
				= outcome.AccompanyingDiseasess.AddNewChild()
					as ACCOMPANYING_DISEASES;

			accompanyingDiseases.TypeDisease.Value
				= associatedDisease.TypeDisease.Value;
			accompanyingDiseases.MKBCode.Value
				= associatedDisease.Mkb.Value;
			accompanyingDiseases.Diagnosis.Value
				= associatedDisease.Diagnosis.Value;
			accompanyingDiseases.SicknessMode
				= associatedDisease.SicknessMode;
			// The active-find flag is copied only when set, so a null source leaves the new
			// child's attribute as created.
			if(!associatedDisease.ActiveFindDiagnosis.IsNull)
			{
				accompanyingDiseases.SetAttribute(
					OUTCOME_OF_INSPECTION.siaActiveFindDiagnosis,
					associatedDisease.ActiveFindDiagnosis.Value);
			}
			accompanyingDiseases.Trauma = associatedDisease.Trauma;
			accompanyingDiseases.CheckUpGroup = associatedDisease.CheckUpGroup;
			accompanyingDiseases.CheckUpStatus = associatedDisease.CheckUpStatus;

			// Event and post come from the disease's own examination, while the card and posting
			// date come from the outcome, tying the copy to the outcome's card.
			accompanyingDiseases.AmbulanceEvent
				= associatedDisease.MedicalExamination.AmbulanceEvent;
			accompanyingDiseases.Post = associatedDisease.MedicalExamination.Post;

			accompanyingDiseases.AmbulanceCard
				= outcome.AmbulanceCard;
			accompanyingDiseases.PostingDate.Value
				= outcome.PostingDate.Value;
		}

		/// <summary>
		/// Keeps one disease per MKB code. A null or empty code is ignored. For a code already
		/// present, the newer disease replaces it only if its examination date is strictly later.
		/// For example, a stored date of day 3 is replaced by day 5 but kept against another day 3.
		/// </summary>
		private static void TryAddDiagnosis(
			Dictionary<string, ASSOCIATED_DISEASE> associatedDeseases,
			ASSOCIATED_DISEASE ad)
		{
			if (!ad.Mkb.IsNull
				&& !string.IsNullOrEmpty(ad.Mkb.Value))
			{
				ASSOCIATED_DISEASE existed;
				if (associatedDeseases.TryGetValue(ad.Mkb.Value, out existed))
				{
					if (ad.MedicalExamination.ExaminationDate.Value
						> existed.MedicalExamination.ExaminationDate.Value)
					{
						associatedDeseases.Remove(existed.Mkb.Value);
						associatedDeseases.Add(ad.Mkb.Value, ad);
					}
				}
				else
				{
					associatedDeseases.Add(ad.Mkb.Value, ad);
				}
			}
		}

		/// <summary>
		/// Null when the entry passed to the constructor is null or is not an ambulance entry, in
		/// which case the constructor fetches nothing.
		/// </summary>
		private AKUZ.Entities.ENTRY_AMBULANCE Entry
		{
			get
			{
				return entry as AKUZ.Entities.ENTRY_AMBULANCE;
			}
		}
        
		private MEDICAL_EXAMINATION_MAIN Medical_Examination
		{
			get
			{
				return (MEDICAL_EXAMINATION_MAIN)DataObjectAtPath;
			}
		}

		/// <summary>
		/// An unsaved examination opened from an ambulance entry takes the entry's KernelId as its
		/// form ID. In every other case the base ID is used.
		/// </summary>
		public override string FormID
		{
			get
			{
				if (Medical_Examination.IsNew && Entry != null)
				{
					return Entry.KernelId.ToString();
				}
				return base.FormID;
			}
		}

		public override string Caption
		{
			get
			{
				return this.Medical_Examination.AmbulanceEvent.AmbulanceCard.DisplayName;
			}
		}

		/// <summary>
		/// The entry is stored and fetched before InitializeComponent, so its attributes are loaded
		/// before any control exists.
		/// </summary>
		public DoctorInspectCardFormNew(
			VCLib.ISchemaComponent schemaComponent,
			int ticketNumber,
			ENTRY_BASE entry,
			bool IsTeleconsultation = false)
		{
			SchemaComponent = schemaComponent;
			this.entry = entry;

			if (Entry != null)
			{
				// A fresh collection replaces any earlier fetch list. Paths with StepAs go through
				// the named subtype, such as the entry's medical-service event service, its
				// contract and the route record's files.
				Entry.FetchAttributes = new PathsCollection();
				Entry.FetchAttributes.Add(ENTRY_BASE.siaEntryDate);
				Entry.FetchAttributes.Add(ENTRY_AMBULANCE.sipAmbulanceRecord);
				Entry.FetchAttributes.Add(ENTRY_AMBULANCE.sipAmbulanceEvent);
				Entry.FetchAttributes.Add(
					new Path(
						new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
						ENTRY_TO_MEDSERVICE.sipEventService,
						EVENT_SERVICE.siaIsPaidService));
				Entry.FetchAttributes.Add(
					new Path(
						new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
						ENTRY_TO_MEDSERVICE.sipEventService,
						EVENT_SERVICE.sicPaymentBases));
				Entry.FetchAttributes.Add(
					new Path(
						new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
						ENTRY_TO_MEDSERVICE.sipEventService,
						EVENT_SERVICE.sipContract,
						new StepAs("AKUZ.PHYSICAL_CONTRACT"),
						PHYSICAL_CONTRACT.sipContract));

				Entry.FetchAttributes.Add(
					new Path(
						ENTRY_AMBULANCE.sipAmbulanceRecord,
						new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
						MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

				Entry.FetchAttributes.Add(
					new Path(
						ENTRY_AMBULANCE.sipAmbulanceRecord,
						new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
						PRESCRIPTION_RECORD.siaRefferalComment));

				Entry.FetchAttributes.Add(
					new Path(
						ENTRY_AMBULANCE.sipAmbulanceRecord,
						new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
						PRESCRIPTION_RECORD.siaMkb));

				Entry.FetchAttributes.Add(
					new Path(
						ENTRY_AMBULANCE.sipAmbulanceRecord,
						new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
						PRESCRIPTION_RECORD.siaDiagnosis));

				Entry.FetchAttributes.Add(
					new Path(
						ENTRY_AMBULANCE.sipAmbulanceRecord,
						new StepAs("AKUZ.ROUTE_RECORD"),
						ROUTE_RECORD.sicRouteRecordFiles));

				// The teleconsultation URL on the entry's ticket is requested only for
				// teleconsultation forms.
				if (IsTeleconsultation)
				{
					Entry.FetchAttributes.Add(
						new Path(
							ENTRY_BASE.silTicket,
							new StepAs("AKUZ.TELECONSULTATION_TICKET"),
							TELECONSULTATION_TICKET.siaTeleconsultationUrl
						));
				}

				// Loads all the requested paths at once, after the whole list is built.
				Entry.Fetch(false);
			}

			InitializeComponent();
			// This is set to Default (ByMyself) here, and CustomInitControls later sets it to None (Manually). The
			// value that ends up in force depends on when CustomInitControls runs.
			FormSaveBehaviour = SaveBehaviour.Default;

			this.ticketNumber = ticketNumber;

			// A ticket number of -1 hides the button for marking the patient as arrived.
			toolStripComeButton.Visible = ticketNumber != -1;
			toolStripTeleconsultationLinkButton.Visible = IsTeleconsultation;
			// The finish link needs both a teleconsultation and the configured LPU region setting.
			toolStripFinishTKLinkButton.Visible = IsTeleconsultation && LocalConfiguration.LpuSettings.Region == 11;
			toolStripPortavitaButton.Visible = DoctorClientModule.UsePortavita;
			toolStripIASOnkoButton.Visible = DoctorClientModule.UseIAS6S2;
			TehLabAmbCardButton.Visible = DoctorClientModule.TehLabIntegration;
			WebiomedButton.Visible = DoctorClientModule.WebiomedIntegration;
			GetShablonAttributes();
		}

        private bool firstClick = true;
        /// <summary>
        /// Created with the form but only shown once CustomInitControls adds it to
        /// currentVisitPanel.
        /// </summary>
        System.Windows.Forms.WebBrowser wb_main = new System.Windows.Forms.WebBrowser();

        /// <summary>
        /// Ctrl+Alt+F9 shows the browser's body HTML in a modal viewer. The key is reported as
        /// handled even when no document is loaded, so it never reaches the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == (System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt))
            {
                if (wb_main.Document != null)
                {
                    VCLib.WinForms.Controls.ViewMessageBox vmb = new VCLib.WinForms.Controls.ViewMessageBox();
                    vmb.ViewContent = wb_main.Document.Body.InnerHtml;
                    System.Windows.Forms.Control x = VCLib.Client.UserInterface.MainForm.GetOwner();

                    // An owner that needs Invoke belongs to another thread, so it is dropped and
                    // the dialog opens without an owner.
                    if (x != null)
                        if (x.InvokeRequired)
                            x = null;

                    vmb.Owner = (System.Windows.Forms.Form)x;
                    vmb.ShowDialog();
                    // The viewer is disposed as soon as the modal dialog closes.
                    vmb.Dispose();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

		/// <summary>
		/// ToolStripItemCollection.Find matches by item Name and searches submenus too. The first
		/// match is cast, so a missing name or a non-menu item throws.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem GetItemByName(string text)
		{
			return (System.Windows.Forms.ToolStripMenuItem)tabmenu.Items.Find(text, true)[0];
		}

        bool firstRefresh = true;
        bool firstpaint = true;

		protected override void CustomInitControls()
        {
			// Both card controls get the same path: examination, then its ambulance event, then
			// its card.
			ambulanceCardCommon1.SetDataPath(
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.sipAmbulanceCard));
			Connect(ambulanceCardCommon1);

			patientInfoCardCommonForm1.SetDataPath(
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.sipAmbulanceCard));
			Connect(patientInfoCardCommonForm1);
            PaymentTypeComboBox.SetDataPath(new Path(MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipPaymentType));
            Connect(PaymentTypeComboBox);

			// The risk panel is bound only when the patient module is loaded and enabled.
			// Otherwise zero height collapses it.
			if (PatientClientModule.IsLoaded() && PatientClientModule.EnableRiskIndicatorPanel)
			{
				PatientRiskPanel.SetDataPath(Step.CurrentObject);
				Connect(PatientRiskPanel);
				PatientRiskPanel.InitializeHeight = 33;
				PatientRiskPanel.CurrentDivision = LocalConfiguration.CurrentPost.Division;
			}
			else
				PatientRiskPanel.Height = 0;
			
			// The entry type is reached through the doctor visit cast to an ambulance doctor
			// inspection.
			EntryTypeComboBox.SetDataPath(
				new Path(
					MEDICAL_EXAMINATION.sipDoctorVisit,
					new StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"),
					AMBULANCE_DOCTOR_INSPECTION.sipEntryType));
			Connect(EntryTypeComboBox);

			// These bindings read the event's remote direction, so they show nothing when it has
			// none.
			DirectionDateDateBox.SetDataPath(
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.sipRemoteDirection,
					DIRECTION_BASE.siaDirectionDate));
			Connect(DirectionDateDateBox);

			RemotePerposeTextBox.SetDataPath(
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.sipRemoteDirection,
					DIRECTION_BASE.sipPerpose,
					BaseObject.SSDisplayName));
			Connect(RemotePerposeTextBox);

			RemoteLpuTextBox.SetDataPath(
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.sipRemoteDirection,
					REMOTE_DIRECTION.sipRemoteUser,
					REMOTE_USER.siaOrganization));
			Connect(RemoteLpuTextBox);

			// Lists the remote direction's entries with two columns, entry date and resource
			// display name, and no icons.
			EntryListView.SetDataPath(
				new Path(
					AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					EVENT_BASE.sipRemoteDirection,
					REMOTE_DIRECTION.sicRemoteEntrys));
			EntryListView.SmallImageList = null;
			EntryListView.Attributes = new LexemList {
					ENTRY_BASE.siaEntryDate,
					new Path(
						ENTRY_BASE.sipResource,
						BaseObject.SSDisplayName) };
			Connect(EntryListView);

			FormSaveBehaviour = SaveBehaviour.None;
			wb_main.Dock = DockStyle.Fill;
			wb_main.Visible = true;
			wb_main.IsWebBrowserContextMenuEnabled = false;

            // The panel's designer contents are replaced by the at-hospital label and the browser.
            // The browser fills the remaining space because it is docked with DockStyle.Fill.
            currentVisitPanel.Controls.Clear();
            currentVisitPanel.Controls.Add(lbAtHospital);
            currentVisitPanel.Controls.Add(wb_main);
		}
	}
}
