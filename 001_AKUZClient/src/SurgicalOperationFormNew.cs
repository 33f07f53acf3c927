/*
 * A Windows Forms data form for editing a surgical operation record. Each control is tied to an
 * attribute path on the form's data object and then registered with Connect. A caller can pass in
 * a division card, a post and a date; that constructor loads the card's movement, division, bed
 * and diagnosis attributes before the form is used, and it enables the two epicrisis buttons. The
 * parameterless constructor leaves both buttons disabled and takes the date from
 * LocalConfiguration. CustomInitControls does the binding, then applies a few layout changes, one
 * of which depends on a regional setting.
 */
using System;
using System.Collections.Generic;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.UI.Modal;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Common.UI;
using VCLib.Entities;
using System.Windows.Forms;
using STOR.Entities;
using EHR.Entities;
using EHR.Client.UI;
using at = AKUZ.Common.WordTemplates;
using VCLib.Common;
using PriteTra.UI.Common.Lookup;
using System.Drawing;
using VCLib.WinForms.Controls;

using POST = AKUZ.Entities.POST;
namespace AKUZ.Client {
    public partial class SurgicalOperationFormNew : AKUZDataForm {

        /// <summary>
        /// Used when no card or post is supplied, so card and post stay unassigned.
        /// </summary>
        public SurgicalOperationFormNew() {
            InitializeComponent();
            // The epicrisis buttons stay disabled because this constructor supplies no card for
            // them to work from.
            PredEpicrisbutton.Enabled = false;
            PostEpicrisisbutton.Enabled = false;
            // Taking .Date drops the time of day, so currentDate holds midnight of the configured
            // current date.
            currentDate = LocalConfiguration.GetDateTime().Date;
        }

        /// <summary>
        /// The division card. It is assigned and fetched only by the three-argument constructor,
        /// which also adds the paths to be loaded with it.
        /// </summary>
        private AKUZ.Entities.MOVEMENTS_DIVISION_CARD card;

        /// <summary>
        /// Either midnight of LocalConfiguration's current date or the date the caller passed in,
        /// depending on which constructor ran.
        /// </summary>
        private DateTime currentDate;

        /// <summary>
        /// The post given to the three-argument constructor. Here it is only stored.
        /// </summary>
        private POST post;

        /// <summary>
        /// The card is modified and fetched inside the constructor, before any binding happens. A
        /// caller should expect extra FetchAttributes on the card and a Fetch call on it.
        /// </summary>
        public SurgicalOperationFormNew(AKUZ.Entities.MOVEMENTS_DIVISION_CARD card, POST post, DateTime currentDate) {
            InitializeComponent();
            this.card = card;
            // This two-step path loads the movement's hospital summary epicrises through the
            // card's movement link.
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicHospitalSummaryEpicriss));
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision));
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipDivision, AKUZ.Entities.DIVISION.sipPost));
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MOVEMENTS_DIVISION_CARD.sipStructureBed));
            // These single-step paths use MEDICAL_EPISODE attribute constants for TNM, MKB code,
            // diagnosis and clinical diagnosis set date. The paths after them load the type, MKB
            // code and diagnosis of each associated and complication disease.
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaTNMS));
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaMkb));
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaDiagnosis));
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.siaSetDTClinicalDiagnosis));
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, AKUZ.Entities.ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, AKUZ.Entities.ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
            card.FetchAttributes.Add(new Path(AKUZ.Entities.MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, AKUZ.Entities.ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));
            // Fetch is called only after every path has been added to FetchAttributes.
            card.Fetch(false);
            this.post = post;
            this.currentDate = currentDate;
            // The epicrisis buttons are enabled only here, the one place where a card and a post
            // are present.
            PredEpicrisbutton.Enabled = true;
            PostEpicrisisbutton.Enabled = true;
        }

        /// <summary>
        /// DataObjectAtPath is converted with an explicit cast. If the bound object is not a
        /// SURGICAL_OPERATION, the cast throws InvalidCastException. A null object gives null.
        /// </summary>
        SURGICAL_OPERATION SurgicalOperation {
            get {
                return (SURGICAL_OPERATION)DataObjectAtPath;
            }
        }

        /// <summary>
        /// The same pattern repeats for each control: SetDataPath, then optional filters, display
        /// or fetch settings, then Connect. The paths come from several entity types
        /// (HOSPITAL_RECORD, AMBULANCE_CARD_RECORD, HOSPITAL_SERVICE, MEDICAL_RECORD,
        /// SURGICAL_OPERATION) while all binding to the one form object.
        /// </summary>
        protected override void CustomInitControls() {
            DivisionLinkBox.SetDataPath(HOSPITAL_RECORD.sipDivision);
            // The hidden filter limits selectable divisions to those whose branch's sipLpuMain
            // equals LocalConfiguration.LpuMain.
            DivisionLinkBox.HiddenFilter = new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null));
            // A division can be searched for by either its code or its name.
            DivisionLinkBox.SetSearchPath(new Path(DIVISION.siaCode), new Path(DIVISION.siaName));
            Connect(DivisionLinkBox);

            // This path walks ambulance event, then ambulance card, then patient, ending at the
            // FIO attribute.
            PatientLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            Connect(PatientLabel);

            // AgeLabel is bound to the patient's birthday attribute, not to an age value.
            AgeLabel.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            Connect(AgeLabel);

            PatientDivisionLabel.SetDataPath(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaName));
            Connect(PatientDivisionLabel);

            ProtocolNumberTextBox.SetDataPath(new Path(SURGICAL_OPERATION.siaProtocolNumber));
            Connect(ProtocolNumberTextBox);

            // The surgery date control edits the record's posting date.
            SurgicalDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(SurgicalDateBox);

            DateEndDateBox.SetDataPath(HOSPITAL_SERVICE.siaDateOut);
            Connect(DateEndDateBox);

            MkbLinkBox.SetDataPath(HOSPITAL_RECORD.siaMKBCode);
            // The MKB name is loaded together with the selected code.
            MkbLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
            Connect(MkbLinkBox);

            DiagnosisTextBox.SetDataPath(HOSPITAL_RECORD.siaDiagnosis);
            Connect(DiagnosisTextBox);

            // The pre-operative MKB code and diagnosis are stored on the operation, separate from
            // the record's main MKB code and diagnosis above.
            PmkbCodeLinkBox.SetDataPath(SURGICAL_OPERATION.siaPredOperationMKB);
            PmkbCodeLinkBox.FetchAttributes = new PathsCollection(new Path(MKB.siaName));
            Connect(PmkbCodeLinkBox);

            PdbcTextBox.SetDataPath(SURGICAL_OPERATION.siaPredOperationDiagnosis);
            Connect(PdbcTextBox);

            SpecOpertionTypeComboBox.SetDataPath(SURGICAL_OPERATION.sipSpecOpertionType);
            Connect(SpecOpertionTypeComboBox);

            AnestesiaComboBox.SetDataPath(SURGICAL_OPERATION.sichAnastesiaType);
            Connect(AnestesiaComboBox);

            LaserCheckBox.SetDataPath(SURGICAL_OPERATION.siaLaserUsing);
            Connect(LaserCheckBox);

            RentgenCheckBox.SetDataPath(SURGICAL_OPERATION.siaRentgenUsing);
            Connect(RentgenCheckBox);
            
            EndoCheckBox.SetDataPath(SURGICAL_OPERATION.siaEndoUsing);
            Connect(EndoCheckBox);

            CrioCheckBox.SetDataPath(SURGICAL_OPERATION.siaKrioUsing);
            Connect(CrioCheckBox);

            VolumeOfBloodLoss.SetDataPath(SURGICAL_OPERATION.siaVolumeOfBloodLoss);
            Connect(VolumeOfBloodLoss);

            OperationRoomLinkBox.SetDataPath(SURGICAL_OPERATION.sipOperationRoom);
            // The operation room is displayed by its room number.
            OperationRoomLinkBox.DisplayLexem = new Path(OPERATION_ROOM.siaRoomNumber);
            Connect(OperationRoomLinkBox);

            AffterEffectListView.SetDataPath(new Path(SURGICAL_OPERATION.sicAfterreffectOperations));
            // A new PathsList is assigned to pl before each list view. Add calls for one view
            // therefore never touch a list already given to an earlier view.
            PathsList pl = new PathsList();
            pl.Add(new Path(AFTERREFFECT_OPERATION.sipPostoperativeComplications, ENUMS.siaName));
            AffterEffectListView.Attributes = pl;
            Connect(AffterEffectListView);

            DoctorListView.SetDataPath(new Path(SURGICAL_OPERATION.sicParticipatedOperations));
            pl = new PathsList();
            // The doctor list has two columns: the surgeon type and the display name of the
            // participant's post.
            pl.Add(new Path(PARTICIPATED_OPERATION.sichSurgeonType));
            pl.Add(new Path(PARTICIPATED_OPERATION.sipPost, BaseObject.SSDisplayName));
            DoctorListView.Attributes = pl;
            Connect(DoctorListView);

            // Accompanying services come from a HOSPITAL_SERVICE collection, shown as the medical
            // service code and name.
            MedServiceVCLibListView.SetDataPath(new Path(HOSPITAL_SERVICE.sicAccompanyingServices));
            pl = new PathsList();
            pl.Add(new Path(ACCOMPANYING_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
            pl.Add(new Path(ACCOMPANYING_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName));
            MedServiceVCLibListView.Attributes = pl;
            Connect(MedServiceVCLibListView);

            ImplantAddListView.SetDataPath(new Path(SURGICAL_OPERATION.sicSurgicalOperationExtensionLinks));
            pl = new PathsList();
            pl.Add(new Path(BaseObject.SSDisplayName));
            ImplantAddListView.Attributes = pl;
            Connect(ImplantAddListView);

            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            // With ConditionType.Or, a post passes the filter if its resource division's type
            // equals any one of the five enum values added below.
            Criteria cr = new Criteria(ConditionType.Or);
            cr.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12802, null)));            
			cr.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12806, null)));
			cr.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808, null)));
            cr.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809, null)));
            cr.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12810, null)));
            PostLinkBox.HiddenFilter = cr;
            Connect(PostLinkBox);

            ServiceLinkBox.SetDataPath(new Path(HOSPITAL_SERVICE.sipResearch));
            ServiceLinkBox.DisplayLexem = new Path(MEDICAL_SERVICE.siaCode);
            // A fresh collection holds only the service name, loaded alongside the selection; the
            // box itself displays the service code.
            ServiceLinkBox.FetchAttributes = new PathsCollection();
            ServiceLinkBox.FetchAttributes.Add(MEDICAL_SERVICE.siaName);
            Connect(ServiceLinkBox);

            ServiceNameTextBox.SetDataPath(HOSPITAL_RECORD.siaName);
            Connect(ServiceNameTextBox);

            VidOplatyBox.SetDataPath(HOSPITAL_SERVICE.sichVidOplatiy);
            Connect(VidOplatyBox);

            OperationCountNumBox.SetDataPath(HOSPITAL_SERVICE.siaQuantity);
            Connect(OperationCountNumBox);

            DeadDbcCheckBox.SetDataPath(SURGICAL_OPERATION.siaDeadOnOperation);
            Connect(DeadDbcCheckBox);

            TypeOperationDbcComboBoxTbl.SetDataPath(SURGICAL_OPERATION.sichTypeOperation);
            Connect(TypeOperationDbcComboBoxTbl);

            BeginTimeDateBox.SetDataPath(SURGICAL_OPERATION.siaBeginTime);
            // Setting this to false for both the begin and end time boxes means editing is not
            // restricted to the short date format.
            BeginTimeDateBox.EditTextInShortDateFromat = false;
            Connect(BeginTimeDateBox);

            EndTimeDateBox.SetDataPath(SURGICAL_OPERATION.siaEndTime);
            EndTimeDateBox.EditTextInShortDateFromat = false;
            Connect(EndTimeDateBox);

            // These four boxes get only the entity type set. Unlike the other controls, they
            // receive no data path and no Connect call here.
            OPSurgianBox.Entity = "AKUZ.POST";
            OPAssistentBox.Entity = "AKUZ.POST";
            OPReanimatologBox.Entity = "AKUZ.POST";
            OPNurseBox.Entity = "AKUZ.POST";

            // The operation description is edited as a document in this word processor, with its
            // read mode set to AutoSelectData.
            dbcWordProcessor1.SetDataPath(SURGICAL_OPERATION.siaOperationDescription);
            dbcWordProcessor1.ReadContentMode = DbcWordProcessor.ReadMode.AutoSelectData;
            dbcWordProcessor1.ObjectType = DbcWordProcessor.DataObjectType.Document;
            Connect(dbcWordProcessor1);


            // Collapse panels are connected after every data control has been connected.
            ConnectCollapsePanels(this);
            // tabPage1 is removed from tabControl2 every time controls are initialized, so it
            // never appears, though the field still references it.
            tabControl2.TabPages.Remove(tabPage1);
            // When LpuSettings.Region equals 11, the surgical post panel is disabled and
            // DoctorListView docks to fill its container.
            if (AKUZ.Entities.LocalConfiguration.LpuSettings.Region == 11) {
                SurgicalPostPanel.Enabled = false;
                DoctorListView.Dock = DockStyle.Fill;
            }
        }


        /// <summary>
        /// Starts as true; it is not read anywhere in the code shown here.
        /// </summary>
        bool firstRefresh = true;

        /// <summary>
        /// Container for components created with the form's designer-generated controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox SurgicalDateBox;
        private System.Windows.Forms.Label label23;
        private PriteTra.UI.DbcComboBoxTbl SpecOpertionTypeComboBox;
        private PriteTra.UI.VCLibListView AffterEffectListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.DbcCheckBox CrioCheckBox;
        private PriteTra.UI.DbcCheckBox EndoCheckBox;
        private PriteTra.UI.DbcCheckBox LaserCheckBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcComboBoxTbl AnestesiaComboBox;
        private PriteTra.UI.VCLibListView DoctorListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// PostLinkBox is bound to MEDICAL_RECORD.sipPost and limited by the OR filter on division
        /// type.
        /// </summary>
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private PriteTra.UI.DbcTextBox ServiceNameTextBox;
        private System.Windows.Forms.Label label21;
        private PriteTra.UI.MedicalServiceLinkBox ServiceLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl VidOplatyBox;
        private PriteTra.UI.DbcCheckBox RentgenCheckBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcNumBox OperationCountNumBox;
        private PriteTra.UI.DbcCheckBox DeadDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl TypeOperationDbcComboBoxTbl;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibDateBox EndTimeDateBox;
        private PriteTra.UI.VCLibDateBox BeginTimeDateBox;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.VCLibDateBox DateEndDateBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button MedicamentsButton;
        private PriteTra.UI.VCLibListView MedServiceVCLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private PriteTra.UI.VCLibListView ImplantAddListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private PriteTra.UI.MKBCodeLinkBox PmkbCodeLinkBox;
        private PriteTra.UI.DbcTextBox PdbcTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox ProtocolNumberTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.LinkLabel BloodInfolinkLabel;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Unlike dbcWordProcessor1, AnestesiaWordProcessor gets no data path or Connect call in
        /// CustomInitControls.
        /// </summary>
        private PriteTra.UI.DbcWordProcessor AnestesiaWordProcessor;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcNumBox VolumeOfBloodLoss;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel Mainpanel;
        private VCLib.Client.DbcCollapsePanel dbcCollapsePanel1;
        private VCLib.Client.DbcCollapsePanel dbcCollapsePanel2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcLabel AgeLabel;
        /// <summary>
        /// Declared as a DbcLabel, not a link box, and given no data path in CustomInitControls.
        /// </summary>
        private PriteTra.UI.DbcLabel StructureBedLinkBox;
        private PriteTra.UI.DbcLabel PatientDivisionLabel;
        private PriteTra.UI.DbcLabel PatientLabel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private PriteTra.UI.DbcLabel ProfileLabel;
        private System.Windows.Forms.Label label20;
        private VCLib.Client.DbcCollapsePanel dbcCollapsePanel3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button DiagnosisSet1button;
        private System.Windows.Forms.Button DiagnosisSet2button;
        private VCLib.Client.DbcCollapsePanel dbcCollapsePanel4;
        private System.Windows.Forms.Label label25;
        private VCLib.Client.DbcCollapsePanel dbcCollapsePanel5;
        private System.Windows.Forms.Label label26;
        private VCLib.Client.DbcCollapsePanel dbcCollapsePanel6;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage0;
        /// <summary>
        /// Removed from tabControl2 during CustomInitControls.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel Bottompanel;
        private System.Windows.Forms.Panel Toppanel;
        /// <summary>
        /// PostEpicrisisbutton and PredEpicrisbutton are enabled or disabled only by whichever
        /// constructor ran.
        /// </summary>
        private System.Windows.Forms.Button PostEpicrisisbutton;
        private System.Windows.Forms.Button PlanOperButton;
        private System.Windows.Forms.Button PredEpicrisbutton;
        /// <summary>
        /// Disabled by CustomInitControls for region 11.
        /// </summary>
        private System.Windows.Forms.Panel SurgicalPostPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// OPNurseBox, OPReanimatologBox, OPAssistentBox and OPSurgianBox all have their Entity set
        /// to "AKUZ.POST" in CustomInitControls.
        /// </summary>
        private PriteTra.UI.LinkBox OPNurseBox;
        private PriteTra.UI.LinkBox OPReanimatologBox;
        private PriteTra.UI.LinkBox OPAssistentBox;
        private PriteTra.UI.LinkBox OPSurgianBox;
        /// <summary>
        /// Bound to the operation room and displayed by room number.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox OperationRoomLinkBox;
        private System.Windows.Forms.Label OperRoomlabel;
        private System.Windows.Forms.RichTextBox OPSummonDiagnosisRichTextBox;
        private System.Windows.Forms.Panel SummonDiagnosisPanel;
        private System.Windows.Forms.Button DiagnosisSet0button;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Bound to SURGICAL_OPERATION.siaOperationDescription in document mode.
        /// </summary>
        private PriteTra.UI.DbcWordProcessor dbcWordProcessor1;
    }
}
