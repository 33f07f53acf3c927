/*
 * An edit form for a doctor-inspection record, reached through Talon as the form's data object,
 * that binds header labels, two combo boxes, an embedded visit form and six list views to paths
 * relative to that record. Child records such as repeat visits, the outcome, routes, certificates,
 * referrals and dependent inspections are built either on a clone of Talon or as new instances,
 * then edited in a modal form through OpenFormProcess. Only a non-null dialog result is merged
 * into Talon, added to a collection or passed to the list through e.DataObjects, after which the
 * form is marked dirty. SetOutcome keeps a still-new outcome in step with the last doctor visit
 * and runs whenever the primary or repeat visits change. A payment type injected through IPayment
 * is applied when an outcome is saved, and Ctrl+Up/Down step the payment type combo box.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;

namespace AKUZ.Client
{
	
	public partial class AmbulanceDoctorInspectionEditForm : AKUZDataForm, IPayment
	{
		
		/// <summary>
		/// Entry passed to the constructor; it may be null. When it is null, the number label stays
		/// blank, FormID falls back to the base value and the delete menu item is disabled.
		/// </summary>
		private AKUZ.Entities.ENTRY_AMBULANCE Entry;
		
		/// <summary>
		/// Set only through IPayment.SetPaymentType. When it is non-null, OutcomeButton_Click
		/// copies it onto the record after the outcome dialog returns a result; while it is null,
		/// the record's payment type is left as it is.
		/// </summary>
		private VCLib.Entities.ENUMS paymentType;
		
		/// <summary>
		/// Count of values in the "PaymentType" enum type, read once in the constructor.
		/// ProcessCmdKey uses it to bound Ctrl+Down.
		/// </summary>
		private int PaymentTypeCount;
		
		/// <summary>
		/// Entry is stored before InitializeComponent runs, and the payment type count is read from
		/// the enum holder that UIHelper finds with this form as context.
		/// </summary>
		public AmbulanceDoctorInspectionEditForm(AKUZ.Entities.ENTRY_AMBULANCE entry)
		{
			this.Entry = entry;
			InitializeComponent();
			PaymentTypeCount = ((PriteTra.Common.CachedDataHolder<string, VCLib.Entities.ENUM_TYPES>)PriteTra.UI.Common.UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key))["PaymentType"].TYPES_OF_ENUM.Count;
		}
		
		/// <summary>
		/// Casts DataObjectAtPath on every access, so no value is cached. A bound object of another
		/// type makes the cast throw InvalidCastException, and a null data object yields null.
		/// </summary>
		private AKUZ.Entities.DOCTOR_INSPECTION Talon
		{
			get
			{
				return ((AKUZ.Entities.DOCTOR_INSPECTION)(this.DataObjectAtPath));
			}
		}
		
		/// <summary>
		/// Forms opened for entries with the same KernelId report the same FormID. Without an
		/// entry, the form keeps the base identity.
		/// </summary>
		public override string FormID
		{
			get
			{
				if ((this.Entry != null))
				{
					return this.Entry.KernelId.ToString();
				}
				else
				{
					return base.FormID;
				}
			}
		}
		
		/// <summary>
		/// Runs once to bind each control to a path that starts at the record and then Connect it.
		/// The list views also get their attribute columns, sort order and view filters here, and
		/// everything must be set before Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			if ((this.Entry != null))
			{
				// Limits the fetch to the Number attribute, so Fetch(false) loads only what the
				// label needs.
				this.Entry.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.ENTRY_AMBULANCE.siaNumber);
				this.Entry.Fetch(false);
				// A null Number shows as an empty label rather than throwing on Value.
				this.NumberLabel.Text = (this.Entry.Number.IsNull ? "" : this.Entry.Number.Value.ToString());
			}
			else
			{
				this.NumberLabel.Text = string.Empty;
			}
			// Follows visit, then ambulance event, then ambulance card, then the card's number.
			// The patient and birthday labels below extend the same chain through the card's
			// patient.
			this.CardNumberLabel.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipAmbulanceEvent,
						AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
						AKUZ.Entities.AMBULANCE_CARD.siaNumber}));
			this.Connect(this.CardNumberLabel);
			this.PatientLabel.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipAmbulanceEvent,
						AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
						AKUZ.Entities.AMBULANCE_CARD.sipPatient,
						PriteTra.Common.BaseObject.SSDisplayName}));
			this.Connect(this.PatientLabel);
			this.PatientBirthdayLabel.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipAmbulanceEvent,
						AKUZ.Entities.EVENT_BASE.sipAmbulanceCard,
						AKUZ.Entities.AMBULANCE_CARD.sipPatient,
						AKUZ.Entities.PATIENT.siaBirthday}));
			this.Connect(this.PatientBirthdayLabel);
			// The StepAs step reads EntryType through the AMBULANCE_DOCTOR_INSPECTION subtype.
			// RefreshData makes this combo read-only when the record is not of that subtype.
			this.EntryTypeComboBox.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"),
						AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION.sipEntryType}));
			this.Connect(this.EntryTypeComboBox);
			this.PaymentTypeComboBox.SetDataPath(AKUZ.Entities.VISIT.sipPaymentType);
			this.Connect(this.PaymentTypeComboBox);
			this.OutcomeLabel.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipOutcomeRecord,
						PriteTra.Common.BaseObject.SSDisplayName}));
			this.Connect(this.OutcomeLabel);
			this.OutcomePostLabel.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipOutcomeRecord,
						AKUZ.Entities.MEDICAL_RECORD.sipPost,
						AKUZ.Entities.POST.sipWorker,
						PriteTra.Common.BaseObject.SSDisplayName}));
			this.Connect(this.OutcomePostLabel);
			// The embedded visit form is bound to the current object itself, so it edits the same
			// record as this form. Its OnEdited event feeds SetOutcome.
			this.visitDORDEREL0Form1.SetDataPath(PriteTra.Expression.Step.CurrentObject);
			this.Connect(this.visitDORDEREL0Form1);
			// Repeat visits come from sicDoctorInspectionRes. Their four attributes match the four
			// designer columns in order: date, doctor, MKB and diagnosis.
			this.visitsListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes));
			PriteTra.Expression.PathsList visitsListViewAttributes = new PriteTra.Expression.PathsList();
			visitsListViewAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate));
			visitsListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipPost,
						PriteTra.Common.BaseObject.SSDisplayName}));
			visitsListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination,
						AKUZ.Entities.MEDICAL_EXAMINATION.siaMkb}));
			visitsListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination,
						AKUZ.Entities.MEDICAL_EXAMINATION.siaDiagnosis}));
			this.visitsListView.Attributes = visitsListViewAttributes;
			// Items are ordered by visit date through a comparer built on an OrderBy with the flag
			// false. The two inspection lists below use the same ordering.
			this.visitsListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new PriteTra.Common.OrderBy(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate), false));
			this.Connect(this.visitsListView);
			// This list and dependInspectionsListView read the same sicDoctorInspections
			// collection. Only their ViewFilters decide which items each one shows.
			this.divHeadInspectionsListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspections));
			PriteTra.Expression.PathsList divHeadInspectionsListViewAttributes = new PriteTra.Expression.PathsList();
			divHeadInspectionsListViewAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate));
			divHeadInspectionsListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipPost,
						PriteTra.Common.BaseObject.SSDisplayName}));
			divHeadInspectionsListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination,
						AKUZ.Entities.MEDICAL_EXAMINATION.siaMkb}));
			divHeadInspectionsListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination,
						AKUZ.Entities.MEDICAL_EXAMINATION.siaDiagnosis}));
			this.divHeadInspectionsListView.Attributes = divHeadInspectionsListViewAttributes;
			this.divHeadInspectionsListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new PriteTra.Common.OrderBy(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate), false));
			// Shows only items whose type equals the object-description index of
			// DIVISION_HEAD_INSPECTION.
			this.divHeadInspectionsListView.ViewFilter = new PriteTra.Expression.Criterion(AKUZ.Entities.VISIT.siaType, new PriteTra.Expression.ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.DIVISION_HEAD_INSPECTION").Index));
			this.Connect(this.divHeadInspectionsListView);
			this.dependInspectionsListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspections));
			PriteTra.Expression.PathsList dependInspectionsListViewAttributes = new PriteTra.Expression.PathsList();
			dependInspectionsListViewAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate));
			dependInspectionsListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipPost,
						PriteTra.Common.BaseObject.SSDisplayName}));
			dependInspectionsListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination,
						AKUZ.Entities.MEDICAL_EXAMINATION.siaMkb}));
			dependInspectionsListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipOutcomeRecord,
						PriteTra.Common.BaseObject.SSDisplayName}));
			this.dependInspectionsListView.Attributes = dependInspectionsListViewAttributes;
			this.dependInspectionsListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new PriteTra.Common.OrderBy(new PriteTra.Expression.Path(AKUZ.Entities.VISIT.siaVisitDate), false));
			// Uses the same type criterion as the division-head list, with an extra true argument
			// as the only difference. The fourth column shows the outcome name instead of the
			// diagnosis.
			this.dependInspectionsListView.ViewFilter = new PriteTra.Expression.Criterion(AKUZ.Entities.VISIT.siaType, new PriteTra.Expression.ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.DIVISION_HEAD_INSPECTION").Index), true);
			this.Connect(this.dependInspectionsListView);
			// Certificates are read from the event's AmbulanceRecords, the same collection
			// RoutesListView deletes through. The type filter below keeps only MEDICAL_CERTIFICATE
			// records.
			this.CertificateListView.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipAmbulanceEvent,
						AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords}));
			PriteTra.Expression.PathsList CertificateListViewAttributes = new PriteTra.Expression.PathsList();
			CertificateListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.MEDICAL_CERTIFICATE"),
						AKUZ.Entities.MEDICAL_CERTIFICATE.siaCertificateNumber}));
			CertificateListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.MEDICAL_CERTIFICATE"),
						AKUZ.Entities.MEDICAL_CERTIFICATE.siaOpenDate}));
			// The closing date sits one link away, on the certificate's close record, and is not
			// stored on the certificate itself.
			CertificateListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.MEDICAL_CERTIFICATE"),
						AKUZ.Entities.MEDICAL_CERTIFICATE.silMedicalCertificateClose,
						AKUZ.Entities.MEDICAL_CERTIFICATE_CLOSE.siaDateClose}));
			CertificateListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.MEDICAL_CERTIFICATE"),
						AKUZ.Entities.MEDICAL_CERTIFICATE.sipMedicalCertificatesCauses,
						PriteTra.Common.BaseObject.SSDisplayName}));
			CertificateListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.MEDICAL_CERTIFICATE"),
						AKUZ.Entities.MEDICAL_CERTIFICATE.siaMKBCode}));
			this.CertificateListView.Attributes = CertificateListViewAttributes;
			this.CertificateListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(new PriteTra.Common.OrderBy(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
								new PriteTra.Expression.StepAs("AKUZ.MEDICAL_CERTIFICATE"),
								AKUZ.Entities.MEDICAL_CERTIFICATE.siaCertificateNumber}), false));
			this.CertificateListView.ViewFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.MEDICAL_RECORD.siaType), new PriteTra.Expression.ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.MEDICAL_CERTIFICATE").Index));
			this.Connect(this.CertificateListView);
			this.HospitalizationListView.SetDataPath(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipAmbulanceEvent,
						AKUZ.Entities.AMBULANCE_EVENT.sicHospitalizationReferrals}));
			PriteTra.Expression.PathsList HospitalizationListViewAttributes = new PriteTra.Expression.PathsList();
			HospitalizationListViewAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.REFERRAL.siaReferralDate));
			HospitalizationListViewAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.REFERRAL.siaMkbCode));
			HospitalizationListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.HOSPITALIZATION_REFERRAL.sipHospitalType,
						PriteTra.Common.BaseObject.SSDisplayName}));
			HospitalizationListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.REFERRAL.sipDirectionPerpose,
						PriteTra.Common.BaseObject.SSDisplayName}));
			this.HospitalizationListView.Attributes = HospitalizationListViewAttributes;
			this.Connect(this.HospitalizationListView);
			// Routes are shown from the visit's sicRouteRecords, but deletions go through the
			// event's AmbulanceRecords path. Adding through the list is turned off because new
			// routes come only from the two link labels.
			this.RoutesListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.DOCTOR_VISIT.sicRouteRecords));
			this.RoutesListView.SetDataPathForDelete(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						AKUZ.Entities.VISIT.sipAmbulanceEvent,
						AKUZ.Entities.AMBULANCE_EVENT.sicAmbulanceRecords}));
			this.RoutesListView.CanAddObjects = false;
			this.RoutesListView.CanDeleteObjects = true;
			PriteTra.Expression.PathsList RoutesListViewAttributes = new PriteTra.Expression.PathsList();
			RoutesListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.ROUTE_RECORD"),
						AKUZ.Entities.MEDICAL_RECORD.siaRecordDate}));
			// The second column depends on the record type: a ROUTE_TO_DIAGNOSTICS shows its
			// research service name, and any other route shows the speciality name of a
			// ROUTE_TO_DOCTOR_INSPECTION.
			RoutesListViewAttributes.Add(new PriteTra.Expression.Case().If(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
												new PriteTra.Expression.StepAs("AKUZ.ROUTE_RECORD"),
												AKUZ.Entities.MEDICAL_RECORD.siaType}), new PriteTra.Expression.ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DIAGNOSTICS").Index)), new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
												new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
												AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch,
												AKUZ.Entities.MEDICAL_SERVICE.siaName})).Else(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
											new PriteTra.Expression.StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
											AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
											AKUZ.Entities.SPECIALITY.siaName})));
			RoutesListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.ROUTE_RECORD"),
						AKUZ.Entities.PRESCRIPTION_RECORD.siaDiagnosis}));
			// Post and Users are loaded as extra attributes beyond the three visible columns.
			// RoutesListView_OnOpen and RoutesListView_OnDel compare them with the current post
			// and user.
			RoutesListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.ROUTE_RECORD"),
						AKUZ.Entities.MEDICAL_RECORD.sipPost}));
			RoutesListViewAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
						new PriteTra.Expression.StepAs("AKUZ.ROUTE_RECORD"),
						AKUZ.Entities.MEDICAL_RECORD.sipUsers}));
			this.RoutesListView.Attributes = RoutesListViewAttributes;
			this.Connect(this.RoutesListView);
		}
		
		public override void RefreshData()
		{
			// Uses the same condition that удалитьToolStripMenuItem_Click checks again before
			// deleting.
			this.удалитьToolStripMenuItem.Enabled = (this.Talon.IsNew && (this.Entry != null));
			// The entry type becomes read-only for a conscript consultation event, for a record
			// that has a main inspection, or for a record that is not an
			// AMBULANCE_DOCTOR_INSPECTION. It is set before base.RefreshData so the controls
			// refresh with this state.
			this.EntryTypeComboBox.ForceReadOnly = ((this.Talon.AmbulanceEvent is AKUZ.Entities.CONSCRIPT_CONSULTATION_EVENT) || ((this.Talon.MainDoctorInspection != null) || !(this.Talon is AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)));
			base.RefreshData();
		}
		
		/// <summary>
		/// Adds the paths the form reads outside its bound controls to the attributes the base
		/// requires. These cover MainDoctorInspection for RefreshData, the outcome's post and
		/// direction MKB, the examination diagnosis, and the repeat visits' event and pregnancy
		/// time.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection value = base.GetRequiredAttributes(context);
			value.Add(AKUZ.Entities.VISIT.siaPregnantTime);
			value.Add(AKUZ.Entities.DOCTOR_INSPECTION.sipMainDoctorInspection);
			value.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
							AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes,
							AKUZ.Entities.VISIT.sipAmbulanceEvent}));
			value.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
							AKUZ.Entities.DOCTOR_INSPECTION.sicDoctorInspectionRes,
							AKUZ.Entities.VISIT.siaPregnantTime}));
			value.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
							AKUZ.Entities.VISIT.sipOutcomeRecord,
							AKUZ.Entities.MEDICAL_RECORD.sipPost}));
			value.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
							AKUZ.Entities.VISIT.sipOutcomeRecord,
							AKUZ.Entities.OUTCOME_OF_INSPECTION.siaDirectionMKB}));
			value.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
							AKUZ.Entities.DOCTOR_VISIT.sipMedicalExamination,
							AKUZ.Entities.MEDICAL_EXAMINATION.siaDiagnosis}));
			return value;
		}
		
		/// <summary>
		/// Builds the repeat visit on a clone of Talon, so the live record is not touched while the
		/// dialog is open. A cancelled dialog adds nothing, and a result goes to the list through
		/// e.DataObjects before SetOutcome runs.
		/// </summary>
		private void visitsListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			AKUZ.Entities.DOCTOR_INSPECTION doctorInspection = ((AKUZ.Entities.DOCTOR_INSPECTION)(this.Talon.Clone()));
			AKUZ.Entities.DOCTOR_INSPECTION_RE doctorInspectionRes = ((AKUZ.Entities.DOCTOR_INSPECTION_RE)(doctorInspection.DoctorInspectionRes.AddNewChild()));
			// VisitLocation is given the value 1, the same value the division-head and dependent
			// inspection handlers use.
			doctorInspectionRes.VisitLocation.Value = ((sbyte)(1));
			doctorInspectionRes.DoctorInspection = doctorInspection;
			doctorInspectionRes.AmbulanceEvent = doctorInspection.AmbulanceEvent;
			doctorInspectionRes.Post = doctorInspection.Post;
			// Assumes the clone's MedicalExamination is a MEDICAL_EXAMINATION_MAIN; if it is
			// another type, the cast throws. The new examination becomes a child of that main
			// examination.
			AKUZ.Entities.MEDICAL_EXAMINATION_RE medicalExaminationRes = ((AKUZ.Entities.MEDICAL_EXAMINATION_RE)(((AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)(((AKUZ.Entities.DOCTOR_VISIT)(doctorInspection)).MedicalExamination)).MedicalExaminationRes.AddNewChild()));
			medicalExaminationRes.AmbulanceEvent = doctorInspection.AmbulanceEvent;
			medicalExaminationRes.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
			medicalExaminationRes.Post = doctorInspection.Post;
			// The MKB code and diagnosis are copied from the last doctor visit as it was before
			// this repeat visit existed.
			medicalExaminationRes.Mkb.Value = doctorInspection.GetLastDoctorVisit().MedicalExamination.Mkb.Value;
			medicalExaminationRes.Diagnosis.Value = doctorInspection.GetLastDoctorVisit().MedicalExamination.Diagnosis.Value;
			doctorInspectionRes.MedicalExamination = medicalExaminationRes;
			// The dialog runs in the "operator" context with the list's DataPath, while
			// visitsListView_OnOpen passes this.Context.
			PriteTra.Common.BaseObject newObject = (PriteTra.Common.BaseObject)PriteTra.Processes.UI.OpenFormProcess.Run(doctorInspectionRes, true, "operator", this, this.visitsListView.DataPath);
			if ((newObject != null))
			{
				e.DataObjects.Add(newObject);
				this.SetOutcome();
			}
		}
		
		private void SetOutcome()
		{
			// Only an outcome record that is still new is overwritten. Once it has been saved,
			// later visit changes no longer touch its MKB code, diagnosis or post.
			if (((this.Talon.OutcomeRecord != null) 
						&& this.Talon.OutcomeRecord.IsNew))
			{
				AKUZ.Entities.DOCTOR_VISIT lastDoctorVisit = this.Talon.GetLastDoctorVisit();
				this.Talon.OutcomeRecord.MKBCode.Value = lastDoctorVisit.MedicalExamination.Mkb.Value;
				this.Talon.OutcomeRecord.Diagnosis.Value = lastDoctorVisit.MedicalExamination.Diagnosis.Value;
				this.Talon.OutcomeRecord.Post = lastDoctorVisit.Post;
			}
			// The outcome labels are refreshed even when no outcome exists or the outcome was left
			// unchanged.
			this.OutcomeLabel.RefreshData();
			this.OutcomePostLabel.RefreshData();
		}
		
		/// <summary>
		/// Does the same copy as SetOutcome, but onto an outcome that is not yet attached to Talon,
		/// with no IsNew check. A null outcome is ignored.
		/// </summary>
		private void SetOutcomeRecord(AKUZ.Entities.OUTCOME_OF_INSPECTION outcome)
		{
			if ((outcome != null))
			{
				AKUZ.Entities.DOCTOR_VISIT dv = this.Talon.GetLastDoctorVisit();
				outcome.MKBCode.Value = dv.MedicalExamination.Mkb.Value;
				outcome.Diagnosis.Value = dv.MedicalExamination.Diagnosis.Value;
				outcome.Post = dv.Post;
			}
		}
		
		
		private void удалитьToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Checks the menu's enable condition again, so deletion happens only for a new
				// record that has an Entry. The entry is deleted through GetTheSame(null) and the
				// form is then closed. Any exception goes to ExceptionHandler.Catch and leaves the
				// form open.
				if ((this.Talon.IsNew && (this.Entry != null)))
				{
					this.Entry.GetTheSame(null).Delete();
					PriteTra.Processes.UI.CloseFormProcess.Run(this, true);
				}
			}
			catch (System.Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}
		
		private void visitsListView_OnEdited(object sender, EventArgs e)
		{
			try
			{
				// The try/catch reports a failure in SetOutcome rather than letting it escape the
				// list view event.
				this.SetOutcome();
			}
			catch (System.Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}
		
		private void visitsListView_OnDeleted(object sender, PriteTra.UI.DbcListViewEventArgs e)
		{
			try
			{
				this.SetOutcome();
			}
			catch (System.Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}
		
		private void visitsListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Edits a clone of the selected repeat visit and passes the dialog's result to the
			// list through e.DataObjects.
			AKUZ.Entities.DOCTOR_INSPECTION_RE doctorInspectionRes = ((AKUZ.Entities.DOCTOR_INSPECTION_RE)(((AKUZ.Entities.DOCTOR_INSPECTION_RE)(this.visitsListView.SelectedObject)).Clone()));
			doctorInspectionRes = ((AKUZ.Entities.DOCTOR_INSPECTION_RE)(PriteTra.Processes.UI.OpenFormProcess.Run(doctorInspectionRes, true, this.Context, this, this.visitsListView.DataPath)));
			e.DataObjects.Add(doctorInspectionRes);
		}
		
		private void OutcomeButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With no outcome, a new one is created on a clone of Talon. Otherwise the
				// existing outcome is edited as a clone, so cancelling leaves the record
				// unchanged.
				if ((this.Talon.OutcomeRecord == null))
				{
					AKUZ.Entities.DOCTOR_INSPECTION doctorInspection = ((AKUZ.Entities.DOCTOR_INSPECTION)(this.Talon.Clone()));
					AKUZ.Entities.OUTCOME_OF_INSPECTION outcomeOfInspection;
					// The conscript-consultation outcome is used only when all three conditions
					// hold: the event is a CONSCRIPT_CONSULTATION_EVENT, the record is an
					// AMBULANCE_DOCTOR_INSPECTION, and its EntryType equals the holder's
					// "EntryType" value 1. For example, a conscript event whose entry type is
					// value 2 gets the ordinary consultation outcome.
					if (((doctorInspection.AmbulanceEvent is AKUZ.Entities.CONSCRIPT_CONSULTATION_EVENT) 
								&& ((doctorInspection is AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION) 
								&& ((AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)(doctorInspection)).EntryType.EqualsTo(((PriteTra.Entities.BaseEnumHolder)PriteTra.UI.Common.UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key))["EntryType", 1, null]))))
					{
						// This instance comes from BaseObject.GetInstance, while the ordinary
						// outcome below is created in the clone's Apartment.
						outcomeOfInspection = ((AKUZ.Entities.OUTCOME_OF_INSPECTION)(PriteTra.Common.BaseObject.GetInstance("AKUZ.OUTCOME_OF_CONSCRIPT_CONSULTATION", true)));
					}
					else
					{
						outcomeOfInspection = ((AKUZ.Entities.OUTCOME_OF_INSPECTION)(doctorInspection.Apartment.GetInstance("AKUZ.OUTCOME_OF_CONSULTATION", true)));
					}
					outcomeOfInspection.AmbulanceEvent = doctorInspection.AmbulanceEvent;
					outcomeOfInspection.AmbulanceCard = ((AKUZ.Entities.EVENT_BASE)(doctorInspection.AmbulanceEvent)).AmbulanceCard;
					// The posting date starts as Talon's visit date. UpdatePostingDate adjusts it
					// only when the clone has a visit date.
					outcomeOfInspection.PostingDate.Value = this.Talon.VisitDate.Value;
					this.SetOutcomeRecord(outcomeOfInspection);
					if ((!doctorInspection.VisitDate.IsNull))
					{
						OperatorClientModule.UpdatePostingDate(outcomeOfInspection, doctorInspection);
					}
					System.Object result = PriteTra.Processes.UI.OpenFormProcess.Run(outcomeOfInspection, true, null, this, new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipOutcomeRecord));
					if ((result != null))
					{
						// The result is attached to the clone and the pending payment type is
						// applied there. The whole clone is then merged into Talon with Overwrite,
						// and RefreshData picks the change up before SetDirty.
						doctorInspection.OutcomeRecord = ((AKUZ.Entities.OUTCOME_OF_INSPECTION)(result));
						if ((this.paymentType != null))
						{
							doctorInspection.PaymentType = this.paymentType;
						}
						this.Talon.MergeFrom(doctorInspection, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
						this.RefreshData();
						this.SetDirty();
					}
				}
				else
				{
					AKUZ.Entities.OUTCOME_OF_INSPECTION outcomeOfInspection = ((AKUZ.Entities.OUTCOME_OF_INSPECTION)(this.Talon.OutcomeRecord.Clone()));
					if ((!this.Talon.VisitDate.IsNull))
					{
						OperatorClientModule.UpdatePostingDate(outcomeOfInspection, this.Talon);
					}
					System.Object result = PriteTra.Processes.UI.OpenFormProcess.Run(outcomeOfInspection, true, null, this, new PriteTra.Expression.Path(AKUZ.Entities.VISIT.sipOutcomeRecord));
					// Only a BaseObject result is merged into the live outcome; null or any other
					// result leaves it unchanged.
					if ((result is PriteTra.Common.BaseObject))
					{
						this.Talon.OutcomeRecord.MergeFrom(((PriteTra.Common.BaseObject)(result)), PriteTra.Common.MergeOverwriteMode.Overwrite, null);
						// Изменяем дочерний объект, надо обновить родителя, чтобы он записал его
						this.Talon.OutcomeRecord = this.Talon.OutcomeRecord;
						if ((this.paymentType != null))
						{
							this.Talon.PaymentType = this.paymentType;
						}
						this.SetDirty();
						this.RefreshData();
					}
				}
			}
			catch (System.Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}
		
		private void CertificateListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// A record that is still new must be saved first, so the user is asked Yes/No.
			// Answering No, or failing IsValid, adds nothing.
			if ((!this.DataObjectAtPath.IsNew || (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Перед добавлением нового листа нетрудоспособности необходимо сохранить форму.", "Добавление листа нетрудоспособности", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk))))
			{
				if (this.IsValid())
				{
					// The form is saved before the certificate is built, so the certificate
					// attaches to a record that is already persisted.
					this.DoSave();
					AKUZ.Entities.MEDICAL_CERTIFICATE sickLeaf = ((AKUZ.Entities.MEDICAL_CERTIFICATE)(PriteTra.Common.BaseObject.GetInstance("AKUZ.MEDICAL_CERTIFICATE", true)));
					sickLeaf.AmbulanceEvent = this.Talon.AmbulanceEvent;
					AKUZ.Entities.DOCTOR_VISIT doctorVisit = this.Talon.GetLastDoctorVisit();
					sickLeaf.MKBCode.Value = doctorVisit.MedicalExamination.Mkb.Value;
					sickLeaf.Post = doctorVisit.Post;
					// The certificate's MKB code, post and posting date come from the last doctor
					// visit, with the posting date taken from that visit's date.
					sickLeaf.PostingDate.Value = doctorVisit.VisitDate.Value;
					if ((PriteTra.Processes.UI.OpenFormProcess.Run(sickLeaf, true, null, this, this.CertificateListView.DataPath) != null))
					{
						// The certificate goes straight into the event's AmbulanceRecords instead
						// of e.DataObjects. RefreshData then shows it through the certificate type
						// filter.
						this.Talon.AmbulanceEvent.AmbulanceRecords.Add(sickLeaf);
						this.CertificateListView.RefreshData();
						this.SetDirty();
					}
				}
			}
		}
		
		private void divHeadInspectionsListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// A new instance is used here rather than a clone. MainDoctorInspection links it back
			// to this record, and its examination is created in its own Apartment.
			AKUZ.Entities.DIVISION_HEAD_INSPECTION divisionHeadInspection = ((AKUZ.Entities.DIVISION_HEAD_INSPECTION)(PriteTra.Common.BaseObject.GetInstance("AKUZ.DIVISION_HEAD_INSPECTION", true)));
			divisionHeadInspection.VisitLocation.Value = ((sbyte)(1));
			divisionHeadInspection.MainDoctorInspection = this.Talon;
			divisionHeadInspection.AmbulanceEvent = this.Talon.AmbulanceEvent;
			divisionHeadInspection.MedicalExamination = ((AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)(divisionHeadInspection.Apartment.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true)));
			((AKUZ.Entities.AMBULANCE_CARD_RECORD)(divisionHeadInspection.MedicalExamination)).AmbulanceEvent = divisionHeadInspection.AmbulanceEvent;
			((AKUZ.Entities.AMBULANCE_CARD_RECORD)(divisionHeadInspection.MedicalExamination)).PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
			string mkbCode;
			// The MKB code comes from the outcome when there is one with a non-empty code;
			// otherwise it comes from the last doctor visit. For example, if the outcome exists
			// but its MKB code is empty, the last visit's code is used.
			if (((this.Talon.OutcomeRecord != null) 
						&& !this.Talon.OutcomeRecord.MKBCode.IsEmpty))
			{
				mkbCode = this.Talon.OutcomeRecord.MKBCode.Value;
			}
			else
			{
				mkbCode = this.Talon.GetLastDoctorVisit().MedicalExamination.Mkb.Value;
			}
			divisionHeadInspection.MedicalExamination.Mkb.Value = mkbCode;
			if ((PriteTra.Processes.UI.OpenFormProcess.Run(divisionHeadInspection, true, "operator", this, this.divHeadInspectionsListView.DataPath) != null))
			{
				// The item is added to DoctorInspections, where the type filter places it in the
				// division-head list.
				this.Talon.DoctorInspections.Add(divisionHeadInspection);
				this.SetDirty();
				this.divHeadInspectionsListView.RefreshData();
			}
		}
		
		private void routeToInspectionLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AddNewRouteToDoctorInspection();
		}
		
		private void AddNewRouteToDoctorInspection()
		{
			try
			{
				// A record without an AmbulanceEvent only gets a warning box, and no route is
				// created.
				if ((this.Talon.AmbulanceEvent != null))
				{
					AKUZ.Entities.DOCTOR_INSPECTION doctorInspection = ((AKUZ.Entities.DOCTOR_INSPECTION)(this.Talon.Clone()));
					AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION route = ((AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION)(doctorInspection.Apartment.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true)));
					route.AmbulanceEvent = doctorInspection.AmbulanceEvent;
					// RouteDate and PostingDate both start from the visit date. The route is
					// opened in this form's Context with no data path.
					route.RouteDate.Value = doctorInspection.VisitDate.Value;
					route.PostingDate.Value = doctorInspection.VisitDate.Value;
					route.Post = doctorInspection.Post;
					route = (PriteTra.Processes.UI.OpenFormProcess.Run(route, true, this.Context, this, null) as AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION);
					if ((route != null))
					{
						// The route is handled in one of three ways. If an entry is required and
						// the route is not remote, the user registers through the
						// "OpenDoRegistryForm" process. If an entry is required and the route is
						// remote, a local remote direction is created. If RequiredEntry is null or
						// false, the route is simply stored.
						if ((!route.RequiredEntry.IsNull 
									&& route.RequiredEntry.Value))
						{
							if (!route.IsRemoteRoute.Value)
							{
								AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION entry = ((AKUZ.Entities.ENTRY_TO_DOCTOR_INSPECTION)(route.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true)));
								// EntryPlace is given the value 7 and EntryType the holder's
								// "EntryType" value 2, the same values the diagnostics route and
								// dependent inspections use.
								entry.EntryPlace.Value = ((sbyte)(7));
								entry.AmbulanceEvent = route.AmbulanceEvent;
								entry.EntryType = ((PriteTra.Entities.BaseEnumHolder)PriteTra.UI.Common.UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key))["EntryType", 2, null];
								entry.AmbulanceRecord = route;
								VCLib.Common.Process process = new VCLib.Common.Process("OpenDoRegistryForm", entry);
								// Passes the speciality code, or null when the route has no
								// speciality, along with this form's Context.
								process.SetDataValue("AKUZ.SPECIALITY", route.Speciality == null ? null : route.Speciality.Code.Value);
								process.SetParameterValue("Context", this.Context);
								var results = process.Run();
								// A null result for this process means registration was cancelled.
								// In that case neither the entry nor the route is stored.
								if ((results[process] != null))
								{
									// DropIsNewFlag runs before the route and entry are added to
									// the clone's event, which is then merged into Talon.
									// NeedMoreData runs before RefreshData.
									route.DropIsNewFlag();
									doctorInspection.AmbulanceEvent.EntryAmbulances.Add(entry);
									doctorInspection.AmbulanceEvent.AmbulanceRecords.Add(route);
									this.Talon.MergeFrom(doctorInspection, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
									this.NeedMoreData();
									this.RefreshData();
									this.SetDirty();
									if ((System.Windows.Forms.MessageBox.Show("Запись произведена, напечатать талон?", "Печать", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes))
									{
										// The original cursor is restored in finally, so a
										// printing failure does not leave the wait cursor showing.
										System.Windows.Forms.Cursor cursor = this.Cursor;
										try
										{
											this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
											EntryAmbulanceForm.PrintStatTalon(entry, PriteTra.UI.Common.UIHelper.GetSchemaComponent(this).CI.Provider);
										}
										finally
										{
											this.Cursor = cursor;
										}
									}
								}
							}
							else
							{
								AKUZ.Entities.LOCAL_REMOTE_DIRECTION remoteDirection = ((AKUZ.Entities.LOCAL_REMOTE_DIRECTION)(route.Apartment.GetInstance("AKUZ.LOCAL_REMOTE_DIRECTION", true)));
								remoteDirection.Date.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
								remoteDirection.LocalDirections = ((AKUZ.Entities.LOCAL_DIRECTIONS)(remoteDirection.Apartment.GetInstance("AKUZ.LOCAL_DIRECTIONS", System.Guid.Empty)));
								// The performer's LPU code and name fill the local direction, and
								// the branch fields are set to empty strings.
								remoteDirection.LocalDirections.LpuCode.Value = route.PerformerLpu.Code.Value;
								remoteDirection.LocalDirections.LpuName.Value = route.PerformerLpu.Name.Value;
								remoteDirection.LocalDirections.BranchCode.Value = string.Empty;
								remoteDirection.LocalDirections.BranchName.Value = string.Empty;
								// The direction gets a clone of the ambulance card rather than the
								// card the event holds.
								remoteDirection.AmbulanceCard = ((AKUZ.Entities.AMBULANCE_CARD)(doctorInspection.AmbulanceEvent.AmbulanceCard.Clone()));
								remoteDirection.RouteToDoctorInspection = route;
								AKUZ.Entities.LOCAL_REMOTE_DIRECTION result = (PriteTra.Processes.UI.OpenFormProcess.Run(remoteDirection, true, "doctor", this, null) as AKUZ.Entities.LOCAL_REMOTE_DIRECTION);
								if ((result != null))
								{
									// The route stored is the one returned on the dialog's result,
									// not the local route variable.
									AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION newRoute = result.RouteToDoctorInspection;
									doctorInspection.AmbulanceEvent.AmbulanceRecords.Add(newRoute);
									this.Talon.MergeFrom(doctorInspection, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
									this.SetDirty();
									this.RoutesListView.RefreshData();
								}
							}
						}
						else
						{
							// A route that needs no entry is stored at once, with no registration
							// step.
							doctorInspection.AmbulanceEvent.AmbulanceRecords.Add(route);
							this.Talon.MergeFrom(doctorInspection, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
							this.SetDirty();
							this.RoutesListView.RefreshData();
						}
					}
				}
				else
				{
					MessageBox.Show(this, "Случай закрыт", "Направление на консультацию", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (System.Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}
		
		private void routeToExaminationLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AddNewRouteToDiagnostics();
		}
		
		private void AddNewRouteToDiagnostics()
		{
			// Follows the same clone-edit-merge pattern as AddNewRouteToDoctorInspection, but
			// registers through EntryAmbulanceForm.DoRegistry.
			AKUZ.Entities.DOCTOR_INSPECTION doctorInspection = ((AKUZ.Entities.DOCTOR_INSPECTION)(this.Talon.Clone()));
			AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = ((AKUZ.Entities.ROUTE_TO_DIAGNOSTICS)(doctorInspection.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true)));
			// The event is re-fetched into the route's own Apartment through GetTheSame.
			route.AmbulanceEvent = doctorInspection.AmbulanceEvent.GetTheSame(route.Apartment);
			route.RouteDate.Value = doctorInspection.VisitDate.Value;
			route.PostingDate.Value = doctorInspection.VisitDate.Value;
			route.Post = doctorInspection.Post;
			route = (PriteTra.Processes.UI.OpenFormProcess.Run(route, true, this.Context, this, null) as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS);
			if ((route != null))
			{
				if ((!route.RequiredEntry.IsNull 
							&& route.RequiredEntry.Value))
				{
					AKUZ.Entities.ENTRY_TO_MEDSERVICE entry = ((AKUZ.Entities.ENTRY_TO_MEDSERVICE)(route.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true)));
					entry.EntryPlace.Value = ((sbyte)(7));
					entry.AmbulanceEvent = route.AmbulanceEvent;
					entry.AmbulanceRecord = route;
					// The registration is for the research service chosen on the route, which is
					// cast to MEDICAL_SERVICE.
					entry.MedicalService = ((AKUZ.Entities.MEDICAL_SERVICE)(route.Research));
					if (EntryAmbulanceForm.DoRegistry(entry, null, null, 5))
					{
						route.DropIsNewFlag();
						// The entry and route are copied into the clone's Apartment through
						// GetTheSame before being added and merged.
						doctorInspection.AmbulanceEvent.EntryAmbulances.Add(entry.GetTheSame(doctorInspection.Apartment));
						doctorInspection.AmbulanceEvent.AmbulanceRecords.Add(route.GetTheSame(doctorInspection.Apartment));
						this.Talon.MergeFrom(doctorInspection, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
						this.NeedMoreData();
						this.SetDirty();
						this.RoutesListView.RefreshData();
						if ((System.Windows.Forms.MessageBox.Show("Запись произведена, напечатать направление?", "Печать", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes))
						{
							System.Windows.Forms.Cursor cursor = this.Cursor;
							try
							{
								this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
								AKUZ.Client.DiagnosticsClientModule.PrintRouteToDiagnostics(route);
							}
							finally
							{
								this.Cursor = cursor;
							}
						}
						// Returning here skips the fallback below, so the route is not added
						// twice.
						return;
					}
				}
				// This fallback is reached when RequiredEntry is null or false, or when DoRegistry
				// returned false. In both cases the route is stored without an entry.
				doctorInspection.AmbulanceEvent.AmbulanceRecords.Add(route);
				this.Talon.MergeFrom(doctorInspection, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RoutesListView.RefreshData();
			}
		}
		
		private void RoutesListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Deletion goes ahead by default. Setting Handled to true cancels it.
			e.Handled = false;
			foreach (AKUZ.Entities.ROUTE_RECORD rr in e.DataObjects)
			{
				// A route is blocked only when both its post and its user differ from the current
				// ones. For example, a route made at the current post by another user can still be
				// deleted. The first blocked item cancels the whole deletion.
				if ((!PriteTra.Common.BaseObject.Equals(rr.Post, AKUZ.Entities.LocalConfiguration.CurrentPost) 
							&& !PriteTra.Common.BaseObject.Equals(rr.Users, AKUZ.Entities.LocalConfiguration.CurrentUser)))
				{
					System.Windows.Forms.MessageBox.Show("Недостаточно прав для удаления объекта", "Недостаточно прав");
					e.Handled = true;
					return;
				}
			}
		}
		
		private void RoutesListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			e.Handled = false;
			AKUZ.Entities.ROUTE_RECORD routeRecord = (this.RoutesListView.SelectedObject as AKUZ.Entities.ROUTE_RECORD);
			if ((routeRecord == null))
			{
				return;
			}
			// Editing is allowed when either the post or the user matches. Otherwise the record
			// opens read-only through the last argument.
			bool allowRedact = (PriteTra.Common.BaseObject.Equals(routeRecord.Post, AKUZ.Entities.LocalConfiguration.CurrentPost) 
						|| PriteTra.Common.BaseObject.Equals(routeRecord.Users, AKUZ.Entities.LocalConfiguration.CurrentUser));
			PriteTra.Processes.UI.OpenFormProcess.Run(routeRecord, false, this.Context, this, null, !allowRedact);
			// Handled is set only after the record has been opened here, so the list skips its own
			// open. A null selection returns earlier with Handled still false.
			e.Handled = true;
		}
		
		private void HospitalizationListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// The clone is cast to AMBULANCE_DOCTOR_INSPECTION, so this handler needs Talon to be
			// of that subtype.
			AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION doctorInspection = ((AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)(this.Talon.Clone()));
			// The referral is a new child of the clone's HospitalizationReferrals, and its posting
			// date is today's date from LocalConfiguration.
			AKUZ.Entities.HOSPITALIZATION_REFERRAL hospitalizationReferral = ((AKUZ.Entities.HOSPITALIZATION_REFERRAL)(doctorInspection.AmbulanceEvent.HospitalizationReferrals.AddNewChild()));
			hospitalizationReferral.AmbulanceEvent = doctorInspection.AmbulanceEvent;
			hospitalizationReferral.Post = doctorInspection.Post;
			hospitalizationReferral.PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
			e.DataObjects.Add((PriteTra.Common.BaseObject)PriteTra.Processes.UI.OpenFormProcess.Run(hospitalizationReferral, true, null, this, this.HospitalizationListView.DataPath));
		}
		
		private void dependInspectionsListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// A dependent inspection is a new instance linked through MainDoctorInspection. When
			// the edited record is opened with that link, RefreshData locks its entry type.
			AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION dependInspection = ((AKUZ.Entities.AMBULANCE_DOCTOR_INSPECTION)(PriteTra.Common.BaseObject.GetInstance("AKUZ.AMBULANCE_DOCTOR_INSPECTION", true)));
			dependInspection.VisitLocation.Value = ((sbyte)(1));
			dependInspection.MainDoctorInspection = this.Talon;
			dependInspection.AmbulanceEvent = this.Talon.AmbulanceEvent;
			// The EntryType value is resolved in the new object's Apartment, unlike the route
			// handlers, which pass null.
			dependInspection.EntryType = ((PriteTra.Entities.BaseEnumHolder)PriteTra.UI.Common.UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key))["EntryType", 2, dependInspection.Apartment];
			dependInspection.MedicalExamination = ((AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)(dependInspection.Apartment.GetInstance("AKUZ.MEDICAL_EXAMINATION_MAIN", true)));
			((AKUZ.Entities.AMBULANCE_CARD_RECORD)(dependInspection.MedicalExamination)).AmbulanceEvent = dependInspection.AmbulanceEvent;
			((AKUZ.Entities.AMBULANCE_CARD_RECORD)(dependInspection.MedicalExamination)).PostingDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime().Date;
			if ((PriteTra.Processes.UI.OpenFormProcess.Run(dependInspection, true, "operator", this, this.dependInspectionsListView.DataPath) != null))
			{
				// The item is added to DoctorInspections and appears in the dependent list through
				// that list's filter.
				this.Talon.DoctorInspections.Add(dependInspection);
				this.SetDirty();
				this.dependInspectionsListView.RefreshData();
			}
		}
		
		private void visitDORDEREL0Form1_OnEdited(object sender, EventArgs e)
		{
			try
			{
				// An edit to the primary visit can change the last visit's MKB code and diagnosis,
				// so a new outcome is refreshed.
				this.SetOutcome();
			}
			catch (System.Exception ex)
			{
				PriteTra.Client.ExceptionHandler.Catch(ex);
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				// Ctrl+Up never moves below index 0. The key is consumed at either bound, so it
				// never reaches the base handler.
				case Keys.Up | Keys.Control:
					if (this.PaymentTypeComboBox.SelectedIndex > 0)
					{
						this.PaymentTypeComboBox.SelectedIndex--;
					}
					return true;
				case Keys.Down | Keys.Control:
					// The upper bound is the last of the payment type values loaded in the
					// constructor, taken from the enum holder, not the combo box item count.
					if (this.PaymentTypeComboBox.SelectedIndex < PaymentTypeCount - 1)
					{
						this.PaymentTypeComboBox.SelectedIndex++;
					}
					return true;
				default:
					return base.ProcessCmdKey(ref msg, keyData);
			}
		}

		
		/// <summary>
		/// Stores the value only. Nothing is written to the record until an outcome dialog returns
		/// a result.
		/// </summary>
		void IPayment.SetPaymentType(VCLib.Entities.ENUMS paymentType)
		{
			this.paymentType = paymentType;
		}
    }
}
