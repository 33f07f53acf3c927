/*
 * A data form shows a LIST_QUALITY object in two panes side by side: an ambulance card pane on the
 * left and a wizard result input pane on the right. The constructor builds the layout, and
 * CustomInitControls binds the card pane to the card reached through the inspection outcome before
 * connecting both child forms to this form. GetRequiredAttributes returns the base collection plus
 * a long list of attribute paths, each starting at the same two steps as the card pane's data
 * path. Dispose releases the component container and then defers to the base form.
 */
namespace AKUZ.Client
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	using PriteTra;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using PriteTra.Reports;
	using PriteTra.Reports.Common;
	using PriteTra.Reports.Entities;
	using PriteTra.Expression;
	using EBSBase = PriteTra.Common;
	using SNSBase = PriteTra.Common;

	using AKUZ.Entities;

	/// <summary>
	/// Hosts two connected child forms in a split container and declares which ambulance card, LPU,
	/// patient and death attributes belong to its data requests.
	/// </summary>
	public class CheckListForm : AKUZDataForm
	{
		/// <summary>
		/// Container for designer-managed components; Dispose releases it only when it is non-null.
		/// </summary>
		private IContainer components;
		private SplitContainer splitContainer1;
		/// <summary>
		/// Right-hand pane docked into Panel2; its Context is set in CustomInitControls before it
		/// is connected.
		/// </summary>
		private WizardResultInputForm wizardResultInputForm1;
		/// <summary>
		/// Left-hand pane docked into Panel1; it works on a sub-path of this form's data object
		/// rather than on the LIST_QUALITY itself.
		/// </summary>
		private AmbulanceCardCommonForm ambulanceCardCommon1;

		/// <summary>
		/// Builds the child controls, so both pane fields are non-null by the time
		/// CustomInitControls uses them.
		/// </summary>
		public CheckListForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Typed view of the bound object; a null DataObjectAtPath yields null, and an object of
		/// another type makes the cast throw InvalidCastException.
		/// </summary>
		private LIST_QUALITY ListQuality
		{
			get { return (LIST_QUALITY)this.DataObjectAtPath; }
		}

		protected override void CustomInitControls()
		{
			// The path has two steps, LIST_QUALITY to its inspection outcome and from that record
			// to its ambulance card, so the card pane reads the card and not the checklist; the
			// path is set before Connect is called.
			this.ambulanceCardCommon1.SetDataPath(new Path(LIST_QUALITY.sipOutcomeOfInspection, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
			this.Connect(this.ambulanceCardCommon1);
			// The string "ChackList" is passed exactly as written, so any code comparing the
			// wizard's Context must use this same spelling.
			this.wizardResultInputForm1 .Context = "ChackList";
			this.Connect(this.wizardResultInputForm1);
		}

		/// <summary>
		/// Every path added here has the prefix sipOutcomeOfInspection then sipAmbulanceCard, the
		/// same prefix as the card pane's data path, so each one names a value below the ambulance
		/// card.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starting from the base collection keeps whatever the base form requires; the paths
			// below are appended to it.
			PathsCollection result = base.GetRequiredAttributes(context);

			#region Ambulance card

			#region MDR ambulanceCard
			// Card number, taken directly from AMBULANCE_CARD.
			result  .Add  (
				new Path(	
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.siaNumber
				)
				);
			#endregion

			#region LPU

			// The LPU group goes through sipCardLpu and adds, one path each, the name, full name,
			// address string, code, OGRN, INN and KPP attributes of LPU_MAIN.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.siaName
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.siaNameFull
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.siaAddressString
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.siaCode
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.siaOGRNCode
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.siaInnCode
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.siaKppCode
				)
				);

			// These three paths take five steps, going on from LPU_MAIN through sipEhrRusMdr308 to
			// attributes of the EHR_RUS_MDR308 entity in the EHR namespace.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.sipEhrRusMdr308
				,EHR.Entities.EHR_RUS_MDR308.siaIdEHR
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.sipEhrRusMdr308
				,EHR.Entities.EHR_RUS_MDR308.siaNameEHR
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipCardLpu
				,LPU_MAIN.sipEhrRusMdr308
				,EHR.Entities.EHR_RUS_MDR308.siaoid
				)
				);
			#endregion

			#region Patient

			// The patient group goes through sipPatient; this first path ends at the collection
			// sicPatientBenefitss itself, not at an attribute of its items.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sicPatientBenefitss
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.siaFederalBenefit
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.siaVCOneSyncID
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.siaFIO
				)
				);

			// The four document paths cover issue date, issuing body, number and series; the
			// document type follows them as a separate enum lookup.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.siaDocIssueDate
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.siaDocIssueOrg
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.siaDocNumber
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.siaDocSeries
				)
				);

			// Document type ends at the enum's siaName, while sex further down ends at the enum's
			// siaCode instead.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipDocType
				,VCLib.Entities.ENUMS.siaName
				)
				);

			// Ends at the sipRegistration reference itself, with no attribute after it.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipRegistration
				)
				);

			// Blood group and rhesus factor both end at SSDisplayName from BaseObject, reached
			// through the SNSBase alias.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipBloodGroup
				,SNSBase.BaseObject.SSDisplayName
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipRhesus_factor
				,SNSBase.BaseObject.SSDisplayName
				)
				);
			#region Job

			// Job paths go through sipJob to the work place, the occupation and the work condition
			// attribute.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipJob
				,PATIENT_JOB.siaWorkPlace
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipJob
				,PATIENT_JOB.siaOccupation
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipJob
				,PATIENT_JOB.sichWorkCondition
				)
				);
			#endregion

			#region SNILS

			// The SNILS number itself comes first; the next path names the sicFrRecords
			// collection, and the ones after it go through that collection into FR_RECORD date and
			// NSU attributes.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipSNILS
				,SNILS.siaSnils
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipSNILS
				,SNILS.sicFrRecords
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipSNILS
				,SNILS.sicFrRecords
				,FR_RECORD.siaDateBegin
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipSNILS
				,SNILS.sicFrRecords
				,FR_RECORD.siaDateEnd
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipSNILS
				,SNILS.sicFrRecords
				,FR_RECORD.siaDateNsuBegin
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipSNILS
				,SNILS.sicFrRecords
				,FR_RECORD.siaDateNsuEnd
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipSNILS
				,SNILS.sicFrRecords
				,FR_RECORD.siaNSU
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipSNILS
				,SNILS.sicFrRecords
				,FR_RECORD.siaNsus
				)
				);
			#endregion

			// Special case attribute taken directly from PATIENT.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sichSpecialCase
				)
				);

			#region Addresses
			// Only siaAddress is requested for the legal address; the real address paths that
			// follow cover its parts one by one (block, flat, house, free-form string, ZIP code,
			// location, city, district, political district, street).
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressLegal
				,PATIENT_ADDRESS.siaAddress
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.siaAddress
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.siaBlock
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.siaFlat
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.siaHouse
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.siaFreeAddressString
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.siaZIPCode
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.sichLocation
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.sipCity
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.sipDistrict
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.sipPoliticalDistrict
				)
				);

			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipAddressReal
				,PATIENT_ADDRESS.sipStreet
				)
				);
			#endregion
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.sipSex
				,VCLib.Entities.ENUMS.siaCode
				)
				);

			// The death date goes through silDeathInfo on the card itself, not through the
			// patient.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.silDeathInfo
				,DEATH_INFO.siaDeathDate
				)
				);

			// Birthday comes last in the patient attributes and closes both the patient and
			// ambulance card regions.
			result.Add(
				new Path(
				 LIST_QUALITY.sipOutcomeOfInspection
				,AMBULANCE_CARD_RECORD.sipAmbulanceCard
				,AMBULANCE_CARD.sipPatient
				,PATIENT.siaBirthday
				)
				);
			#endregion
			
			#endregion Ambulance card			
		
		// Returns the base paths together with every path added above.
		return result;
		}
	

	/// <summary>
	/// Standard dispose pattern: managed components are released only when disposing is true.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		// Called in every case, so the base form releases its own resources whether or not
		// components was disposed here.
		base.Dispose(disposing);
	}

	#region Component Designer generated code
	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ambulanceCardCommon1 = new AmbulanceCardCommonForm();
			this.wizardResultInputForm1 = new WizardResultInputForm();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.ambulanceCardCommon1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.wizardResultInputForm1);
			this.splitContainer1.Size = new System.Drawing.Size(1382, 780);
			this.splitContainer1.SplitterDistance = 932;
			this.splitContainer1.TabIndex = 0;
			// 
			// ambulanceCardCommon1
			// 
			this.ambulanceCardCommon1.DisplayAttributes = null;
			this.ambulanceCardCommon1.DisplayFormat = null;
			this.ambulanceCardCommon1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ambulanceCardCommon1.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.ambulanceCardCommon1.InModalState = false;
			this.ambulanceCardCommon1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.ambulanceCardCommon1.Location = new System.Drawing.Point(0, 0);
			this.ambulanceCardCommon1.Name = "ambulanceCardCommon1";
			this.ambulanceCardCommon1.ShowErrorsForm = true;
			this.ambulanceCardCommon1.Size = new System.Drawing.Size(932, 780);
			this.ambulanceCardCommon1.TabIndex = 0;
			// 
			// wizardResultInputForm1
			// 
			this.wizardResultInputForm1.DisplayAttributes = null;
			this.wizardResultInputForm1.DisplayFormat = null;
			this.wizardResultInputForm1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardResultInputForm1.InModalState = false;
			this.wizardResultInputForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.wizardResultInputForm1.Location = new System.Drawing.Point(0, 0);
			this.wizardResultInputForm1.Name = "wizardResultInputForm1";
			this.wizardResultInputForm1.ShowErrorsForm = true;
			this.wizardResultInputForm1.Size = new System.Drawing.Size(446, 780);
			this.wizardResultInputForm1.TabIndex = 0;
			// 
			// CheckListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CheckListForm";
			this.Size = new System.Drawing.Size(1382, 780);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

	}
	#endregion

}
}
