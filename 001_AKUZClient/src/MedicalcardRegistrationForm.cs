/*
 * Binds a medical-card registration form to the data object it edits and to records reached from
 * it, such as the division, bed, emergency event, referral direction, examinations and child,
 * blank-copy and accompanying-person lists. The constructor builds the controls, then
 * CustomInitControls gives each control a path and hands it to Connect, so every value shown is
 * read through a path that starts at the form's data object. Paths built from MOVEMENT and from
 * MEDICALCARD_REGISTRATION members are applied to that same object. List views get a collection
 * path plus one column path per column. The only handler shown copies the hospitalization type
 * into the emergency event and marks the form dirty.
 */
using System;
using System.Windows.Forms;

using VCLib.WinForms.Controls;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Client;

using VMP.Client;
using VMP.Entities;

using AKUZ.Common;
using AKUZ.Client;
using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public partial class MedicalcardRegistrationForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcComboBoxTbl PaymentTypeComboBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcComboBoxTbl HospitalizationNumberComboBox;
		private PriteTra.UI.DbcComboBoxTbl HospitalizationReasonComboBox;
		private PriteTra.UI.DbcComboBoxTbl TransportTypeComboBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
		private System.Windows.Forms.Label label15;
		private PriteTra.UI.DbcTextBox MedCardNumberTextBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private PatientHospitalInfoForm patientInfoForm1;
		private PriteTra.UI.DbcTextBox HelperFindTextBox;
		private PriteTra.UI.DbcTextBox HelperFioTextBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label23;
		private PriteTra.UI.DbcCheckBox dbcCheckBox1;
		private DbcComboBoxTbl HospitalizationTypeComboBox;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label27;
		private PriteTra.UI.DbcComboBoxTbl MedCardBlankComboBox;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.VCLibLinkBox StrtuctureBedLinkBox;
		private PriteTra.UI.DbcTextBox ChamberNumBox;
		private PriteTra.UI.DbcComboBoxTbl TraumaTypeComboBox;
		private System.Windows.Forms.Label label12;
		private PriteTra.UI.DbcComboBoxTbl SickStartTimeComboBox;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private PriteTra.UI.VCLibLinkBox RelationShipLinkBox;
		private System.Windows.Forms.Label label10;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox2;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox3;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox2;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox1;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox1;
		private System.Windows.Forms.Button IncomingDiagnosButton;
		private System.Windows.Forms.Label label20;
		private PriteTra.UI.VCLibDateBox MovementTimeDateBox;
		private PriteTra.UI.VCLibDateBox MovementDateDateBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button IncomingDiagnosButton2;
		private System.Windows.Forms.Button DelButton;
		private PriteTra.UI.DbcCheckBox TableOfInquiriescheckBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label21;
		private PriteTra.UI.DbcTextBox PaymentDescrTextBox;
		private System.Windows.Forms.TabPage tabPage3;
		private PriteTra.UI.VCLibListView ChildListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.TabPage tabPage4;
		private PriteTra.UI.VCLibListView MedicalCardBlankListView;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private PriteTra.UI.DbcCheckBox IsConscriptCheckBox;
		private System.Windows.Forms.Label label22;
		private PriteTra.UI.DbcComboBoxTbl HospitalizationStateComboBoxTbl;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Label label24;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl1;
		private PriteTra.UI.DbcCheckBox dbcCheckBox2;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label28;
		private PriteTra.UI.DbcTextBox dbcTextBox1;
		private System.Windows.Forms.Label label29;
		private PriteTra.UI.DbcTextBox dbcTextBox2;
		private PriteTra.UI.VCLibLinkBox dbcLinkBox21;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl2;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl3;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl4;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl5;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl6;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl7;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private PriteTra.UI.DbcTextBox dbcTextBox3;
		private PriteTra.UI.DbcTextBox dbcTextBox4;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox4;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox5;
		private PriteTra.UI.DbcTextBox dbcTextBox5;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox6;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TabPage tabPage7;
		private PriteTra.UI.VCLibListView vcLibListView1;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.TabPage tabPage8;
		private PriteTra.UI.VCLibListView vcLibListView2;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.TabPage tabPage13;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.Label label40;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl8;
		private PriteTra.UI.DbcCheckBox dbcCheckBox3;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private PriteTra.UI.DbcTextBox dbcTextBox6;
		private System.Windows.Forms.Label label43;
		private PriteTra.UI.DbcTextBox dbcTextBox7;
		private PriteTra.UI.VCLibLinkBox dbcLinkBox22;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl9;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl10;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl11;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl12;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl13;
		private PriteTra.UI.DbcComboBoxTbl dbcComboBoxTbl14;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button9;
		private PriteTra.UI.DbcTextBox dbcTextBox8;
		private PriteTra.UI.DbcTextBox dbcTextBox9;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox7;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox8;
		private PriteTra.UI.DbcTextBox dbcTextBox10;
		private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox9;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.TabPage tabPage11;
		private PriteTra.UI.VCLibListView vcLibListView3;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.TabPage tabPage12;
		private PriteTra.UI.VCLibListView vcLibListView4;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.ColumnHeader columnHeader21;
		private PriteTra.UI.VCLibListView AccompanyListView;
		private System.Windows.Forms.ColumnHeader columnHeader22;
		private System.Windows.Forms.ColumnHeader columnHeader23;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private System.Windows.Forms.ColumnHeader columnHeader25;
		private System.Windows.Forms.ColumnHeader columnHeader26;
		private DbcComboBoxTbl StructureBedTypeCombobox;
		private VCLibDateBox MovementTimeDateDateBox;
		private VCLibDateBox ExpDateOfDischDateBox;
		private Label label54;
		private PriteTra.UI.VCLibLinkBox EatTableLinkBox;
		private Label MentalHospitalAdmissionTypeLabel;
		private DbcComboBoxTbl MentalHospitalAdmissionTypeDbcComboBoxTbl;
		private Label label55;
		private DbcComboBoxTbl TypeHospitalizationDBCComboBox;
		private VCPageControl vcPageControl1;
		private VCPage PsixoPage;
		private VCPage ReaPage;
		private Label label56;
		private CheckBox ReaCheckBox;
		private Button SelectParentButton;
		private RichTextBox SummonDiagnosisRichTextBox;
		private VCLibDateBox RegistrationTimeBox;
		private Panel PatientRegimenPanel;
		private TextBox PatientRegimenTextBox;
		private Button PatientRegimenButton;
		private Label PatientRegimenLabel;
		private DbcNumBox HospitalisationCountNumBox;
		private Label label57;
		private Panel FullNumberPanel;
		private Label label58;
		private VCPageControl NumberIBControl;
		private VCPage MedCardNumberPage;
		private VCPage FullMedCardNumberPage;
		private Label label16;
		private DbcTextBoxWaterMark FullMedCardNumberWaterMark;
		private WinUIButton Refreshbutton;
		private Panel NumberPanel;

		private bool FirstRefresh = true;

		private int IDNumberCard = -1;

		/// <summary>
		/// Only builds the controls. No data binding happens here; that waits until
		/// CustomInitControls runs.
		/// </summary>
		public MedicalcardRegistrationForm()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Typed view of DataObjectAtPath. The explicit cast throws InvalidCastException if the
		/// object is of some other type, and it yields null if DataObjectAtPath is null, so callers
		/// such as the edit handler assume a registration is loaded.
		/// </summary>
		MEDICALCARD_REGISTRATION MedicalcardRegistration
		{
			get { return (MEDICALCARD_REGISTRATION)DataObjectAtPath; }
		}

		/// <summary>
		/// Each control first receives its data path and is then passed to Connect. The same two
		/// steps repeat for every bound control. A control added to the form but left out of this
		/// method is not bound to any value, even if it has a path.
		/// </summary>
		protected override void CustomInitControls()
		{

			//Заполняем контрол по информации о пациенте
			patientInfoForm1.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent));
			// The patient panel is rooted at the emergency event rather than at the registration
			// itself. The nested form reads patient details relative to that event.
			Connect(patientInfoForm1);

			ChamberNumBox.SetDataPath(MOVEMENT.siaChamber);
			Connect(ChamberNumBox);

			PaymentTypeComboBox.SetDataPath(MOVEMENT.sipPaymentType);
			Connect(PaymentTypeComboBox);

			// A two-step path: from the movement's structure bed to that bed's type. The combo
			// therefore shows the type of whichever bed is currently linked. It follows
			// StrtuctureBedLinkBox, which edits the bed link itself.
			StructureBedTypeCombobox.SetDataPath(new Path(MOVEMENT.sipStructureBed, STRUCTURE_BED.sichStructureBedType));
			Connect(StructureBedTypeCombobox);

			HospitalizationNumberComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipHospitalizationNumber);
			Connect(HospitalizationNumberComboBox);

			HospitalizationTypeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipHospitalizationType);
			Connect(HospitalizationTypeComboBox);

			// Тип госпитализации в случае экстренной госпитализации
			TypeHospitalizationDBCComboBox.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent,
				EMERGENCY_EVENT.sichVidHospitalisation));
			// This combo edits the hospitalization kind stored on the emergency event.
			// HospitalizationTypeComboBox above edits the registration's own field, and
			// HospitalizationTypeComboBox_OnEdited copies that value into the event.
			Connect(TypeHospitalizationDBCComboBox);

			HospitalizationReasonComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipHospitalizationReason);
			Connect(HospitalizationReasonComboBox);

			SickStartTimeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipSicknessStartTime);
			Connect(SickStartTimeComboBox);

			TransportTypeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipTransportType);
			Connect(TransportTypeComboBox);

			HelperFioTextBox.SetDataPath(MEDICALCARD_REGISTRATION.siaHelperFio);
			Connect(HelperFioTextBox);

			HelperFindTextBox.SetDataPath(MEDICALCARD_REGISTRATION.siaHelperFind);
			Connect(HelperFindTextBox);

			TableOfInquiriescheckBox.SetDataPath(MEDICALCARD_REGISTRATION.siaTableOfInquiries);
			Connect(TableOfInquiriescheckBox);

			MovementDateDateBox.SetDataPath(MOVEMENT.siaMovementDate);
			Connect(MovementDateDateBox);
			MovementTimeDateBox.SetDataPath(MOVEMENT.siaMovementTime);
			// Short-date editing is switched off because this box holds a time of movement rather
			// than a calendar date.
			MovementTimeDateBox.EditTextInShortDateFromat = false;
			Connect(MovementTimeDateBox);

			// Three steps: emergency event, then its reception diagnosis, then the registration
			// time. The time flag is cleared for the same reason as on MovementTimeDateBox.
			RegistrationTimeBox.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, RECEPTION_DIAGNOSIS.siaRegistrationTime));
			RegistrationTimeBox.EditTextInShortDateFromat = false;
			Connect(RegistrationTimeBox);

			// Bound to a third movement attribute, separate from the date and time boxes above, so
			// the three boxes can hold different values.
			MovementTimeDateDateBox.SetDataPath(MOVEMENT.siaMovementTimeDate);
			Connect(MovementTimeDateDateBox);

			// The short card number and the full card number are two separate movement attributes,
			// each bound to its own control.
			MedCardNumberTextBox.SetDataPath(MOVEMENT.siaMedCardNumber);
			Connect(MedCardNumberTextBox);

			FullMedCardNumberWaterMark.SetDataPath(MOVEMENT.siaFullMedCardNum);
			Connect(FullMedCardNumberWaterMark);

			HospitalisationCountNumBox.SetDataPath(MEDICALCARD_REGISTRATION.siaHospitalizationCountInYear);
			Connect(HospitalisationCountNumBox);

			// Стол питания
			// св с Столом питания
			EatTableLinkBox.SetDataPath(MOVEMENT.sipTableOfFeed);
			// Searching the feeding-table link box matches on two paths, the table's number and
			// its name. Lookups can use either one.
			EatTableLinkBox.SetSearchPath(
				new Path(TABLE_OF_FEED.siaNumber),
				new Path(TABLE_OF_FEED.siaName));
			Connect(EatTableLinkBox);

			MedCardBlankComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sichMedCardBlank);
			Connect(MedCardBlankComboBox);

			DivisionLinkBox.SetDataPath(MOVEMENT.sipDivision);
			// As with the feeding table, the division can be searched by code or by name.
			DivisionLinkBox.SetSearchPath(
				new Path(DIVISION.siaCode),
				new Path(DIVISION.siaName));
			Connect(DivisionLinkBox);

			StrtuctureBedLinkBox.SetDataPath(MOVEMENT.sipStructureBed);
			Connect(StrtuctureBedLinkBox);

			TraumaTypeComboBox.SetDataPath(MEDICALCARD_REGISTRATION.sipTraumaType);
			Connect(TraumaTypeComboBox);

			RelationShipLinkBox.SetDataPath(MEDICALCARD_REGISTRATION.sipRelationship);
			Connect(RelationShipLinkBox);

			// The path goes from the emergency event to its direction. StepAs then narrows that
			// step to the type named "AKUZ.DIRECTION" before the MKB attribute from DIRECTION_BASE
			// is read.
			mkbCodeLinkBox1.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent,
				EVENT_BASE.sipDirection,
				new StepAs("AKUZ.DIRECTION"),
				DIRECTION_BASE.siaMkb));
			Connect(mkbCodeLinkBox1);

			// Uses the same path as mkbCodeLinkBox1 except for its last attribute, so the code and
			// its diagnosis text come from one direction object. If one path changes, the other
			// must change with it.
			DiagnosisTextBox1.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent,
						EVENT_BASE.sipDirection,
				new StepAs("AKUZ.DIRECTION"),
				DIRECTION_BASE.siaDiagnosis));
			Connect(DiagnosisTextBox1);

			PaymentDescrTextBox.SetDataPath(new Path(MOVEMENT.siaPaymentDescription));
			Connect(PaymentDescrTextBox);

			IsConscriptCheckBox.SetDataPath(new Path(MEDICALCARD_REGISTRATION.siaIsConscript));
			Connect(IsConscriptCheckBox);

			// Code and text for the ward doctor's examination come from
			// EMERGENCY_EVENT.sipDoctorWardExamination. DiagnosisTextBox2 below follows the same
			// two steps.
			mkbCodeLinkBox2.SetDataPath(new Path(
				MOVEMENT.sipEmergencyEvent,
				EMERGENCY_EVENT.sipDoctorWardExamination,
				MEDICAL_EXAMINATION.siaMkb));
			Connect(mkbCodeLinkBox2);

			DiagnosisTextBox2.SetDataPath(new Path(MOVEMENT.sipEmergencyEvent,
				EMERGENCY_EVENT.sipDoctorWardExamination, MEDICAL_EXAMINATION.siaDiagnosis));
			Connect(DiagnosisTextBox2);

			// Reads the MKB code through the same emergency-event and reception-diagnosis steps
			// that RegistrationTimeBox uses, but ends with the DIAGNOSIS attribute.
			mkbCodeLinkBox3.SetDataPath(new Path(
				MOVEMENT.sipEmergencyEvent,
				EMERGENCY_EVENT.silReceptionDiagnosis,
				DIAGNOSIS.siaMkb));
			Connect(mkbCodeLinkBox3);

			// The list shows the registration's child collection. Each PathsList entry becomes one
			// column in the order added: child number, birth date, birth time, then the division
			// name. That last column is reached through MOVEMENT.sipDivision, evaluated on each
			// child row.
			ChildListView.SetDataPath(new Path(MEDICALCARD_REGISTRATION.sicChildRegistration));
			PathsList zz = new PathsList();
			zz.Add(new Path(CHILD_REGISTRATION.sichChildNumber));
			zz.Add(new Path(CHILD_REGISTRATION.siaDataBurn));
			zz.Add(new Path(CHILD_REGISTRATION.siaTimeBurn));
			zz.Add(new Path(MOVEMENT.sipDivision, DIVISION.siaName));
			ChildListView.Attributes = zz;
			// The comparer sorts the child rows by the same child-number path used for the first
			// column. Its false argument is passed to OrderBy as given.
			ChildListView.ListViewItemSorter = new VCLibListViewComparer(
				new OrderBy(new Path(CHILD_REGISTRATION.sichChildNumber), false));
			Connect(ChildListView);

			// The blank-copy list gets no sorter here, so rows keep the order the view receives
			// them in. Its third column follows each copy's incoming division to its name.
			MedicalCardBlankListView.SetDataPath(new Path(MEDICALCARD_REGISTRATION.sicMedcardblankCopys));
			PathsList zz2 = new PathsList();
			zz2.Add(new Path(MEDCARDBLANK_COPY.siaMovementDate));
			zz2.Add(new Path(MEDCARDBLANK_COPY.sichMedCardBlank));
			zz2.Add(new Path(MEDCARDBLANK_COPY.sipIncomingDivision, DIVISION.siaName));
			MedicalCardBlankListView.Attributes = zz2;
			Connect(MedicalCardBlankListView);

			HospitalizationStateComboBoxTbl.SetDataPath(
				new Path(MEDICALCARD_REGISTRATION.sichHospitalisationState));
			Connect(HospitalizationStateComboBoxTbl);

			// Accompanying persons hang off the movement. The relationship column steps into the
			// linked ENUMS entry to show its name rather than the link itself.
			AccompanyListView.SetDataPath(new Path(MOVEMENT.sicAccompanys));
			PathsList zz4 = new PathsList();

			zz4.Add(new Path(ACCOMPANY.siacFIO));
			zz4.Add(new Path(ACCOMPANY.siaBirthday));
			zz4.Add(new Path(ACCOMPANY.sipFiliation, ENUMS.siaName));
			zz4.Add(new Path(ACCOMPANY.siaDateBegin));
			zz4.Add(new Path(ACCOMPANY.siaDateEnd));

			AccompanyListView.Attributes = zz4;
			Connect(AccompanyListView);

			ExpDateOfDischDateBox.SetDataPath(MOVEMENT.siaExpectedDateOfDischarge);
			Connect(ExpDateOfDischDateBox);

			MentalHospitalAdmissionTypeDbcComboBoxTbl.SetDataPath(new Path(
				MEDICALCARD_REGISTRATION.sichMentalHospitalAdmissionType));
			Connect(MentalHospitalAdmissionTypeDbcComboBoxTbl);

			// In forced read-only mode only these three buttons are disabled here. The bound
			// controls are not changed by this method.
			if (ForceReadOnly)
			{
				DelButton.Enabled = false;
				IncomingDiagnosButton.Enabled = false;
				IncomingDiagnosButton2.Enabled = false;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		/// <summary>
		/// The registration's hospitalization type is copied onto its emergency event, so for
		/// example picking an emergency type leaves both objects holding that same value. SetDirty
		/// follows so the copied change counts as an edit. This assumes EmergencyEvent is set; a
		/// null event would throw NullReferenceException on the assignment.
		/// </summary>
		private void HospitalizationTypeComboBox_OnEdited(object sender, EventArgs e)
		{
			MedicalcardRegistration.EmergencyEvent.HospitalizationType = MedicalcardRegistration.HospitalizationType;
			SetDirty();
		}
	}
}
