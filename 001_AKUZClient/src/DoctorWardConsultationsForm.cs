/*
 * Edits a doctor's ward examination that is attached to an emergency event, and lets the doctor
 * create follow-up routes from it. CustomInitControls binds every editor and list to a path on the
 * examination. RefreshData applies one-time defaults guarded by the firstrefresh flag, and
 * GetRequiredAttributes names the related data those steps read. F6 and F7, or the link labels
 * that forward to them, require a save first and then build a consultation or diagnostics route on
 * a cloned examination. F8 builds a route set picked from templates. Owner-drawn tab headers turn
 * bold when their section holds data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Windows.Forms;

using VCLib.Extensions.BaseObject;

using AKUZ.Entities;
using AKUZ.Processes;

namespace AKUZ.Client
{
    /// <summary>
    /// The form has a fixed size of 646 by 530 and FetchMode.None. Its data object is read through
    /// the DoctorWardExamination property, and each handler below works on that object or on a
    /// clone of it.
    /// </summary>
    public class DoctorWardConsultationsForm : AKUZDataForm
    {
        /// <summary>
        /// The direction's MKB code and diagnosis text are read once, on the first refresh. The
        /// tooltip shows them, and RouteDiagnosisCopyButton_Click copies them into the examination.
        /// </summary>
        private string RouteMkb;
        private string RouteDiagnosis;
        /// <summary>
        /// This flag stays false until RefreshData finishes its first pass. It makes the
        /// responsible-doctor default and the route-diagnosis setup run only once. It also keeps
        /// MainDoctorCheckBox_CheckedChanged from prompting while the form is first filled.
        /// </summary>
        private bool firstrefresh;
        /// <summary>
        /// This container owns toolTipRouteDiagnosis, which is created with it in
        /// InitializeComponent, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox3;
        private PatientHospitalInfoForm patientInfoForm1;
        private GroupBox groupBox4;
        private PostLinkBox PostLinkBox;
        private Label label7;
        private DbcTextBox EpidemiologicalTextBox;
        private DbcTextBox DrugAllergyTextBox;
        private DbcTextBox GynaecologicalTextBox;
        private DbcTextBox FoodAllergyTextBox;
        private DbcTextBox AntecedentAnamnesisTextBox;
        private DbcTextBox PatientAnamnesisTextBox;
        private DbcTextBox ObjectiveStatusTextBox;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage11;
        private Label label12;
        private MKBCodeLinkBox DoctorExammkbCodeLinkBox;
        private DbcTextBox DoctorExamDiagnosisTextBox;
        private VCLibDateBox DoctorExaminationDateBox;
        private Label label1;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private DbcTextBox HealingTextBox;
        private DbcTextBox RecomendationTextBox;
        private DbcTextBox DescriptionTextBox;
        private DbcTextBox СomplaintsTextBox;
        private TabPage tabPage12;
        private VCLibListView DiagnosisHistoryListView;
        private TabPage tabPage13;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private DbcCheckBox MainDoctorCheckBox;
        private Button RouteDiagnosisCopyButton;
        private ToolTip toolTipRouteDiagnosis;
        private VCLibListView RoutesListView;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private VCLibDateBox TimeDateBox;
        private SplitContainer DirectionsSplitContainer;
        private TableLayoutPanel RoutesTableLayoutPanel;
        private Panel RoutesPanel;
        private Label label2;
        private Label label4;
        private LinkLabel ConsultationLinkLabel;
        private LinkLabel DiagnosticsSetLinkLabel;
        private LinkLabel DiagnosticsLinkLabel;
        private Label label3;
        private GroupBox HospitalizationGroupBox;
        private VCLibListView HospitalizationListView;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader8;

        public DoctorWardConsultationsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is a direct cast of DataObjectAtPath. A null data object yields null, and an object
        /// of another type throws InvalidCastException. Most methods dereference the result without
        /// a check; only tabControl1_DrawItem tests it for null.
        /// </summary>
        protected DOCTOR_WARD_EXAMINATION DoctorWardExamination
        {
            get { return (DOCTOR_WARD_EXAMINATION)DataObjectAtPath; }
        }
        /// <summary>
        /// Each control gets its data path before Connect is called. Paths on MEDICAL_EXAMINATION,
        /// MEDICAL_RECORD and DOCTOR_WARD_EXAMINATION are all taken relative to the examination
        /// object.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The patient panel is rooted at the emergency event. The text boxes below read
            // attributes of the examination itself.
            patientInfoForm1.SetDataPath(new Path(DOCTOR_WARD_EXAMINATION.sipEmergencyEvent));
            Connect(patientInfoForm1);

            DescriptionTextBox.SetDataPath(MEDICAL_EXAMINATION.siaDescr);
            Connect(DescriptionTextBox);

            HealingTextBox.SetDataPath(MEDICAL_EXAMINATION.siaHealing);
            Connect(HealingTextBox);

            RecomendationTextBox.SetDataPath(MEDICAL_EXAMINATION.siaRecomendations);
            Connect(RecomendationTextBox);

            GynaecologicalTextBox.SetDataPath(MEDICAL_EXAMINATION.siaGynaecological);
            Connect(GynaecologicalTextBox);

            DrugAllergyTextBox.SetDataPath(MEDICAL_EXAMINATION.siaDrugAllergy);
            Connect(DrugAllergyTextBox);

            PatientAnamnesisTextBox.SetDataPath(MEDICAL_EXAMINATION.siaPatientAnamnesis);
            Connect(PatientAnamnesisTextBox);

            AntecedentAnamnesisTextBox.SetDataPath(MEDICAL_EXAMINATION.siaAnamnesisMorbi);
            Connect(AntecedentAnamnesisTextBox);

            ObjectiveStatusTextBox.SetDataPath(MEDICAL_EXAMINATION.siaObjectiveStatus);
            Connect(ObjectiveStatusTextBox);

            EpidemiologicalTextBox.SetDataPath(MEDICAL_EXAMINATION.siaEpidemiological);
            Connect(EpidemiologicalTextBox);

            FoodAllergyTextBox.SetDataPath(MEDICAL_EXAMINATION.siaFoodAllergy);
            Connect(FoodAllergyTextBox);

            СomplaintsTextBox.SetDataPath(MEDICAL_EXAMINATION.siaComplaint);
            Connect(СomplaintsTextBox);

            // The post bound here is the one F7 copies into a route, F8 requires and GetRoutes
            // uses for its division filter.
            PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostLinkBox);

            // Diagnosis history comes from the ambulance card records of the event's ambulance
            // card. The filter on the next line narrows them to records whose type equals the
            // index of the DIAGNOSIS_HISTORY entity description.
            DiagnosisHistoryListView.SetDataPath(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sicAmbulanceRecords));
            DiagnosisHistoryListView.ViewFilter = new Criterion(MEDICAL_RECORD.siaType, new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DIAGNOSIS_HISTORY").Index));
            PathsList _pl = new PathsList();
            _pl.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            // StepAs views each record as DIAGNOSIS_HISTORY so that its MKB and diagnosis can be
            // read. The posting date comes from the base record type.
            _pl.Add(new Path(new StepAs("AKUZ.DIAGNOSIS_HISTORY"), DIAGNOSIS_HISTORY.siaMkb));
            _pl.Add(new Path(new StepAs("AKUZ.DIAGNOSIS_HISTORY"), DIAGNOSIS_HISTORY.siaDiagnosis));
            DiagnosisHistoryListView.Attributes = _pl;

            Connect(DiagnosisHistoryListView);

            DoctorExammkbCodeLinkBox.SetDataPath(new Path(MEDICAL_EXAMINATION.siaMkb));
            // The MKB name is fetched as well, because DoctorExammkbCodeLinkBox_OnEdited joins it
            // into the diagnosis text.
            DoctorExammkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
            Connect(DoctorExammkbCodeLinkBox);

            DoctorExamDiagnosisTextBox.SetDataPath(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
            Connect(DoctorExamDiagnosisTextBox);

            DoctorExaminationDateBox.SetDataPath(MEDICAL_EXAMINATION.siaExaminationDate);
            Connect(DoctorExaminationDateBox);

            // The check box edits ResponsibleDoctor. RefreshData and
            // MainDoctorCheckBox_CheckedChanged also set that attribute directly.
            MainDoctorCheckBox.SetDataPath(DOCTOR_WARD_EXAMINATION.siaResponsibleDoctor);
            Connect(MainDoctorCheckBox);

            // Routes are the event's ambulance records. The three Case expressions below each pick
            // a value by record type, comparing MEDICAL_RECORD type against the
            // ROUTE_TO_DIAGNOSTICS and ROUTE_TO_DOCTOR_INSPECTION description indexes.
            RoutesListView.SetDataPath(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                AMBULANCE_EVENT.sicAmbulanceRecords
            ));
            // The five attributes are listed in the same order as RoutesListView's five columns:
            // route date, the linked entry's date, then _c, _d and _t.
            PathsList pl = new PathsList();
            pl.Add(new Path(new StepAs("AKUZ.PRESCRIPTION_RECORD"), PRESCRIPTION_RECORD.siaRouteDate));
            pl.Add(new Path(new StepAs("AKUZ.PRESCRIPTION_RECORD"), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.siaEntryDate));
            // _c gives the record kind as a fixed text.
            Case _c = new Case()
                .If(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DIAGNOSTICS").Index)), new ConstOperand("Исследование"))
                .If(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DOCTOR_INSPECTION").Index)), new ConstOperand("Консультация"));
            // _d gives the research service code for a diagnostics route, or the speciality name
            // for a doctor inspection.
            Case _d = new Case()
                .If(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DIAGNOSTICS").Index)),
                    new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode))
                .If(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DOCTOR_INSPECTION").Index)),
                    new Path(new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));
            // _t gives the research service name for a diagnostics route, or a fixed text for a
            // doctor inspection.
            Case _t = new Case()
                .If(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DIAGNOSTICS").Index)),
                    new Path(new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName))
                .If(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DOCTOR_INSPECTION").Index)),
                    new ConstOperand("Осмотр специалиста"));
            pl.Add(_c);
            pl.Add(_d);
            pl.Add(_t);
            RoutesListView.Attributes = pl;

            // _crt is an Or group that allows either route type. When the form already has a data
            // object, _cr also requires a relationship whose linked record ID equals this
            // examination's primary key. F6 and F7 create exactly that link through _rel2. The key
            // value is read now, at initialisation.
            Criteria _cr = new Criteria();
            Criteria _crt = new Criteria(ConditionType.Or);
            _crt.Add(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DIAGNOSTICS").Index)));
            _crt.Add(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ROUTE_TO_DOCTOR_INSPECTION").Index)));
            if (DataObject != null)
            {
                Criteria _cr2 = new Criteria();
                CriterionChildExists _cce = new CriterionChildExists();
                _cce.Path = new Path(MEDICAL_RECORD.sicRelationships);
                _cce.EntityName = "AKUZ.MEDICAL_RECORD_RELATIONSHIP";
                _cce.Condition = new Criterion(
                    new Path(MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.siaMedicalRecordID),
                    new ConstOperand(DataObject.PrimaryKeyField.Value));
                _cr2.Add(_cce);
                _cr.Add(_cr2);
            }
            _cr.Add(_crt);
            RoutesListView.ViewFilter = _cr;

            Connect(RoutesListView);

            // This overrides the true value set in InitializeComponent, where the box also gets
            // the HH:mm DateTimeFormat. The box edits the examination time, not the date.
            TimeDateBox.SetDataPath(MEDICAL_EXAMINATION.siaExaminationTime);
            TimeDateBox.EditTextInShortDateFromat = false;
            Connect(TimeDateBox);

            // This path starts from AMBULANCE_CARD_RECORD's event link. The referrals show the
            // referral date, the MKB code, and the display names of the hospital type and purpose.
            // InitializeComponent sets CanDeleteObjects to false on this list.
            HospitalizationListView.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                AMBULANCE_EVENT.sicHospitalizationReferrals));
            HospitalizationListView.Attributes = new PathsList(
                REFERRAL.siaReferralDate,
                REFERRAL.siaMkbCode,
                new Path(HOSPITALIZATION_REFERRAL.sipHospitalType, BaseObject.SSDisplayName),
                new Path(REFERRAL.sipDirectionPerpose, BaseObject.SSDisplayName));
            Connect(HospitalizationListView);
        }
        public override void RefreshData()
        {
            // This block runs once. The examination is marked as the responsible doctor when the
            // event has no post, or when a saved examination has the same post as the event.
            // Otherwise the flag is cleared. For example, a new examination on an event with a
            // post gets false, and an event without a post gives true whatever the examination
            // holds. This happens ahead of base.RefreshData.
            if (!firstrefresh)
            {
                if (DoctorWardExamination.EmergencyEvent.Post == null ||
                    (!DoctorWardExamination.IsNew && DoctorWardExamination.Post != null &&
                    DoctorWardExamination.EmergencyEvent.Post != null &&
                    BaseObject.Equals(DoctorWardExamination.Post, DoctorWardExamination.EmergencyEvent.Post)))
                {
                    DoctorWardExamination.ResponsibleDoctor.Value = true;
                }
                else
                    if (DoctorWardExamination.EmergencyEvent.Post != null)
                    {
                        DoctorWardExamination.ResponsibleDoctor.Value=false;
                    }
            }
            // The responsible-doctor choice is offered only while the examination is unsaved.
            if (DoctorWardExamination.IsNew)
            {
                MainDoctorCheckBox.Visible = true;
            }
            else
            {
                MainDoctorCheckBox.Visible = false;
            }
            // While the examination is new, every refresh sets its date to the event date, not
            // only the first one. That includes refreshes from SaveExamination and the copy
            // button.
            if (DoctorWardExamination.IsNew)
            {
                DoctorWardExamination.ExaminationDate.Value = DoctorWardExamination.EmergencyEvent.EventDate.Value;
            }
            base.RefreshData();
            // The direction values are read after base.RefreshData, and only once. Later refreshes
            // keep the cached strings and the tooltip as they are.
            if (!firstrefresh)
            {
                // The path casts the event's direction to DIRECTION and reads its MKB and
                // diagnosis, the same paths GetRequiredAttributes adds.
                RouteMkb = DoctorWardExamination.GetAttributeAsString(new Path(
                    DOCTOR_WARD_EXAMINATION.sipEmergencyEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.siaMkb));

                RouteDiagnosis = DoctorWardExamination.GetAttributeAsString(new Path(
                    DOCTOR_WARD_EXAMINATION.sipEmergencyEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION_BASE.siaDiagnosis));


                // Copy is offered only for an MKB code of at least three characters and a
                // diagnosis of at least two. For example, "J18" with "Pneumonia" enables the
                // button, while "J1" disables it. In read-only mode the tooltip is still set but
                // the button stays disabled.
                if (RouteMkb.Length >= 3 && RouteDiagnosis.Length > 1)
                {
                    string _toolTip = "Направительный диагноз:"+RouteMkb + "\r\n" + RouteDiagnosis;
                    RouteDiagnosisCopyButton.Enabled = !this.ForceReadOnly;
                    toolTipRouteDiagnosis.SetToolTip(this.RouteDiagnosisCopyButton, _toolTip);
                }
                else
                {
                    RouteDiagnosisCopyButton.Enabled = false;
                }
                // The flag is set last. Check box changes caused during this first pass therefore
                // never reach the confirmation prompt.
                firstrefresh = true;
            }
        }

        /// <summary>
        /// This extends the base list with paths the form's code reads beyond its bound controls.
        /// They cover the route post division for deletion, the reception diagnosis for F7, and the
        /// research code, print template and speciality name for routes and printing. They also
        /// cover the direction MKB and diagnosis for the copy button, and the event post and
        /// responsible-doctor flag for RefreshData.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection _result = base.GetRequiredAttributes(context);
            _result.Add(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                AMBULANCE_EVENT.sicAmbulanceRecords,
                MEDICAL_RECORD.sipPost,
                RESOURCE.sipDivision));
            _result.Add(new Path(MEDICAL_EXAMINATION.sichMedicalExaminationType));
            _result.Add(new Path( DOCTOR_WARD_EXAMINATION.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaDiagnosis));
            _result.Add(new Path(DOCTOR_WARD_EXAMINATION.sipEmergencyEvent, EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
            _result.Add(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_TO_DIAGNOSTICS.sipResearch,
                MEDICAL_SERVICE.siaCode));
            _result.Add(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                ROUTE_TO_DIAGNOSTICS.sipResearch,
                MEDICAL_SERVICE.sipDirectionPrintTemplate));
            _result.Add(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                AMBULANCE_EVENT.sicAmbulanceRecords,
                new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
                SPECIALITY.siaName));
            _result.Add(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                EVENT_BASE.sipDirection,
                new StepAs("AKUZ.DIRECTION"),
                DIRECTION_BASE.siaMkb));
            _result.Add(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                EVENT_BASE.sipDirection,
                new StepAs("AKUZ.DIRECTION"),
                DIRECTION_BASE.siaDiagnosis));
            _result.Add(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                EMERGENCY_EVENT.sipDoctorWardExamination));
            _result.Add(new Path(
                DOCTOR_WARD_EXAMINATION.sipEmergencyEvent,
                EMERGENCY_EVENT.sipPost));
            _result.Add(new Path(DOCTOR_WARD_EXAMINATION.sipEmergencyEvent));
            _result.Add(new Path(DOCTOR_WARD_EXAMINATION.siaResponsibleDoctor));
            _result.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement));
            _result.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            // The record post's division is what RoutesListView_OnDel and GetRoutes compare and
            // filter on.
            _result.Add(new Path(MEDICAL_RECORD.sipPost,RESOURCE.sipDivision));
            return _result;
        }
        /// <summary>
        /// This paints each tab header as text in a 250 by 24 rectangle. That size matches the
        /// designer's ItemSize of (24, 250) for left-aligned tabs, so the labels run horizontally.
        /// </summary>
        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            RectangleF rect = e.Bounds;
            rect.Width = 250;
            rect.Height = 24;
            // The background is filled over the full e.Bounds, while the text is placed in the
            // fixed rectangle.
            e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            Font fnt = tabControl1.Font;
            // e.Index follows the order the pages were added to tabControl1, not their TabIndex.
            // The order is 0 complaints, 1 anamnesis morbi, 2 patient anamnesis, 3
            // epidemiological, 4 gynaecological, 5 drug allergy, 6 food allergy, 7 diagnosis
            // history, 8 objective status, 9 recommendations, 10 healing, 11 description and 12
            // routes. Reordering the pages means changing these indexes.
            if (DoctorWardExamination != null)
            {
                if (e.Index == 0)
                {
                    // Complaints is tested with IsNull, while the other text sections use IsEmpty.
                    if (!DoctorWardExamination.Complaint.IsNull)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 1)
                {
                    if (!DoctorWardExamination.AnamnesisMorbi.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 2)
                {
                    if (!DoctorWardExamination.PatientAnamnesis.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 3)
                {
                    if (!DoctorWardExamination.Epidemiological.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }

                else if (e.Index == 4)
                {
                    if (!DoctorWardExamination.Gynaecological.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 5)
                {
                    if (!DoctorWardExamination.DrugAllergy.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 6)
                {
                    if (!DoctorWardExamination.FoodAllergy.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 7)
                {
                    // This tab is bold when the event's ambulance card has at least one diagnosis
                    // history entry. EmergencyEvent and AmbulanceCard are walked without null
                    // checks.
                    if (DoctorWardExamination.EmergencyEvent.AmbulanceCard.DiagnosisHistory.Count > 0)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 8)
                {
                    if (!DoctorWardExamination.ObjectiveStatus.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 9)
                {
                    if (!DoctorWardExamination.Recomendations.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 10)
                {
                    if (!DoctorWardExamination.Healing.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 11)
                {
                    if (!DoctorWardExamination.Descr.IsEmpty)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
                else if (e.Index == 12)
                {
                    // The routes tab uses the list view's current item count, so it reflects the
                    // filtered rows as last refreshed.
                    if (RoutesListView.Items.Count > 0)
                    {
                        fnt = new Font(fnt, FontStyle.Bold);
                    }
                }
            }
            // The text is centred both ways inside rect, in bold or in the control's font.
            e.Graphics.DrawString(tabControl1.TabPages[e.Index].Text, fnt, SystemBrushes.ControlText, rect, stringFormat);
            stringFormat.Dispose();
            // Only a bold font created above is disposed. The control's own Font is shared and
            // left alone.
            if (fnt != tabControl1.Font)
            {
                fnt.Dispose();
            }
        }

        private void DoctorExammkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Nothing happens when the box holds no MKB object. Otherwise the diagnosis becomes
            // the code, a dot and the name, and any typed diagnosis is overwritten. For example,
            // code "J18" and name "Pneumonia" give "J18.Pneumonia". The text box is refreshed
            // because the value was set on the object, not through the box.
            MKB _MKB = DoctorExammkbCodeLinkBox.DataObject as MKB;
            if (_MKB != null)
            {
                DoctorWardExamination.Diagnosis.Value = _MKB.MCBCode.Value + "." + _MKB.Name.Value;
                DoctorExamDiagnosisTextBox.RefreshData();
            }
        }
        private void DiagnosisHistoryListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new record is posted on the examination date.
            DIAGNOSIS_HISTORY _DH = (DIAGNOSIS_HISTORY)BaseObject.GetInstance("AKUZ.DIAGNOSIS_HISTORY", true);
            _DH.PostingDate.Value = DoctorWardExamination.ExaminationDate.Value;
            // The card is fetched into the new record's apartment through GetTheSame before
            // linking.
            _DH.AmbulanceCard = DoctorWardExamination.EmergencyEvent.AmbulanceCard.GetTheSame(_DH.Apartment);
            // The record joins the card's records only when the modal form returns it. After that
            // the form is marked dirty and refreshed, which also updates tab 7's bold header.
            _DH = OpenFormProcess.Run(_DH, true, null, this, DiagnosisHistoryListView.DataPath) as DIAGNOSIS_HISTORY;
            if (_DH != null)
            {
                DoctorWardExamination.EmergencyEvent.AmbulanceCard.AmbulanceRecords.Add(_DH);
                SetDirty();
                RefreshData();
            }
        }

        private void DoctorExaminationDateBox_OnEdited(object sender, EventArgs e)
        {
            // The time is filled only when the entered date equals today's date at midnight. The
            // comparison is against _today.Date, so a stored value with a time part never matches.
            // For example, picking today when the clock reads 14:35 sets ExaminationTime to today
            // at 14:35. Other dates leave the time unchanged.
            if (!DoctorWardExamination.ExaminationDate.IsNull)
            {
                DateTime _d = DoctorWardExamination.ExaminationDate.Value;
                DateTime _today = LocalConfiguration.GetDateTime();
                if (_d == _today.Date)
                {
                    DoctorWardExamination.ExaminationTime.Value = DoctorWardExamination.ExaminationDate.Date.Add(LocalConfiguration.GetDateTime().TimeOfDay);
                    TimeDateBox.RefreshData();
                }
            }
        }

        private void RouteDiagnosisCopyButton_Click(object sender, EventArgs e)
        {
            // These are the values cached on the first refresh. RefreshData then runs only its
            // repeated part, because firstrefresh is already true.
            DoctorWardExamination.Mkb.Value = RouteMkb;
            DoctorWardExamination.Diagnosis.Value = RouteDiagnosis;
            RefreshData();
        }

        private void MainDoctorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Changes are ignored until the first refresh completes. Checking the box asks for
            // confirmation. Cancelling unchecks the box, which runs this handler again with
            // Checked false and clears ResponsibleDoctor. Unchecking clears the flag without
            // asking.
            if (firstrefresh)
            {
                if (MainDoctorCheckBox.Checked)
                {
                    if (MessageBox.Show(
                        this,
                        "Будет изменен ответственный врач. Продолжить?",
                        "Установка ответственного врача",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        DoctorWardExamination.ResponsibleDoctor.Value=true;
                    }
                    else
                    {
                        MainDoctorCheckBox.Checked = false;
                    }
                }
                else
                {
                    DoctorWardExamination.ResponsibleDoctor.Value=false;
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts work only when Context is not "ReadOnly". Every key, handled or not, still
            // goes on to base.ProcessCmdKey, and its result is returned. The handling here never
            // returns true by itself.
            if (Context != "ReadOnly")
            {
                switch (keyData)
                {
                    case Keys.F6:
                        // F6 creates a consultation route. The examination is cloned, so the route
                        // and its relationship links are built on a copy. The route comes from
                        // BaseObject.GetInstance, not from the clone's apartment.
                        if (SaveExamination())
                        {
                            DOCTOR_WARD_EXAMINATION _examination = (DOCTOR_WARD_EXAMINATION)DoctorWardExamination.Clone();
                            // Обращение к врачу
                            ROUTE_TO_DOCTOR_INSPECTION _rtdi = (ROUTE_TO_DOCTOR_INSPECTION)BaseObject.GetInstance("AKUZ.ROUTE_TO_DOCTOR_INSPECTION", true);
                            //Если дата не указана, то за дату назначения принимается текущая
                            _rtdi.RouteDate.Value = !_examination.ExaminationDate.IsNull
                                ? _examination.ExaminationDate.Value
                                : LocalConfiguration.GetDateTime().Date;
                            // The posting date equals the route date: the examination date, or
                            // today's date when none is set.
                            _rtdi.PostingDate.Value = _rtdi.RouteDate.Value;
                            _rtdi.Post = _examination.Post;
                            // An unsaved event is cloned into the route, and entry registration is
                            // switched off. A saved event is fetched into the route's apartment
                            // instead.
                            if (_examination.EmergencyEvent.IsNew)
                            {
                                _rtdi.AmbulanceEvent = (AMBULANCE_EVENT)((AMBULANCE_EVENT)_examination.EmergencyEvent.Clone());
                                _rtdi.RequiredEntry.Value = false;
                            }
                            else
                                _rtdi.AmbulanceEvent = (AMBULANCE_EVENT)_examination.EmergencyEvent.GetTheSame<EMERGENCY_EVENT>(_rtdi.Apartment);
                            // The MKB and diagnosis are copied only when set on the examination.
                            // The reception diagnosis is not used here, unlike F7.
                            if (!_examination.Mkb.IsNull)
                            {
                                _rtdi.Mkb.Value = _examination.Mkb.Value;
                            }
                            if (!_examination.Diagnosis.IsNull)
                            {
                                _rtdi.Diagnosis.Value = _examination.Diagnosis.Value;
                            }
                            // Two relationship rows of type 1 link the examination and the route
                            // in both directions. The row on the route is the one RoutesListView's
                            // filter matches.
                            MEDICAL_RECORD_RELATIONSHIP _rel = (MEDICAL_RECORD_RELATIONSHIP)_examination.Relationships.AddNewChild();
                            _rel.MedicalRecordLink = _rtdi;
                            _rel.RelationshipType.Value = 1;
                            MEDICAL_RECORD_RELATIONSHIP _rel2 = (MEDICAL_RECORD_RELATIONSHIP)_rtdi.Relationships.AddNewChild();
                            _rel2.MedicalRecordLink = _examination;
                            _rel2.RelationshipType.Value = 1;
                            // The route opens in the "doctorform" context. A null result ends F6
                            // with nothing added to the form's examination.
                            _rtdi = OpenFormProcess.Run(_rtdi, true, "doctorform", this, null) as ROUTE_TO_DOCTOR_INSPECTION;
                            if (_rtdi != null)
                            {
                                // When an entry is required, it is built in the route's apartment
                                // with place 7, the route's event and EntryType item 2 from the
                                // enum holder. It is then registered through
                                // EntryAmbulanceForm.DoRegistry with the speciality code, or null
                                // when the route has no speciality.
                                if (!_rtdi.RequiredEntry.IsNull && _rtdi.RequiredEntry.Value)
                                {
                                    ENTRY_TO_DOCTOR_INSPECTION _etdi = (ENTRY_TO_DOCTOR_INSPECTION)_rtdi.Apartment.GetInstance("AKUZ.ENTRY_TO_DOCTOR_INSPECTION", true);
                                    _etdi.EntryPlace.Value = 7;
                                    _etdi.AmbulanceEvent = _rtdi.AmbulanceEvent;
                                    _etdi.EntryType = ((BaseEnumHolder)UIHelper.GetComponent<AKUZ.Entities.EnumHolder>(this, BaseEnumHolder.Key))["EntryType", 2, null].GetTheSame<VCLib.Entities.ENUMS>(_etdi.Apartment);
                                    _etdi.AmbulanceRecord = _rtdi;
                                    if (AKUZ.Client.EntryAmbulanceForm.DoRegistry(_etdi, _rtdi.Speciality == null ? null : _rtdi.Speciality.Code.Value))
                                    {
                                        // After a successful registration the route loses its new
                                        // flag. The entry and the route are added, as copies in
                                        // the clone's apartment, to the cloned examination's
                                        // event. NeedMoreData, a list refresh and SetDirty follow.
                                        _rtdi.DropIsNewFlag();
                                        _examination.EmergencyEvent.EntryAmbulances.Add(_etdi.GetTheSame<ENTRY_TO_DOCTOR_INSPECTION>(_examination.Apartment));
                                        _examination.EmergencyEvent.AmbulanceRecords.Add(_rtdi.GetTheSame<ROUTE_TO_DOCTOR_INSPECTION>(_examination.Apartment));
                                        NeedMoreData();
                                        RoutesListView.RefreshData();
                                        SetDirty();
                                        if (MessageBox.Show("Запись произведена, напечатать талон?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            // The wait cursor is restored in finally, even if
                                            // printing throws.
                                            Cursor _oldcursor = this.Cursor;
                                            try
                                            {
                                                this.Cursor = Cursors.WaitCursor;
                                                AKUZ.Client.EntryAmbulanceForm.PrintStatTalon(_etdi, UIHelper.GetSchemaComponent(this).CI.Provider);
                                            }
                                            finally
                                            {
                                                this.Cursor = _oldcursor;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without an entry, the route is added straight to the form's
                                    // own examination, not to the clone.
                                    DoctorWardExamination.EmergencyEvent.AmbulanceRecords.Add(_rtdi);
                                    RoutesListView.RefreshData();
                                    SetDirty();
                                }
                            }
                        }
                        break;
                    case Keys.F7:
                        // F7 creates a diagnostics route. Unlike F6, the route is created in the
                        // clone's apartment and added to the clone's event before its form opens.
                        if (SaveExamination())
                        {
                            DOCTOR_WARD_EXAMINATION _doc = (DOCTOR_WARD_EXAMINATION)DoctorWardExamination.Clone();
                            ROUTE_TO_DIAGNOSTICS _research = (ROUTE_TO_DIAGNOSTICS)_doc.Apartment.GetInstance("AKUZ.ROUTE_TO_DIAGNOSTICS", true);
                            _research.AmbulanceEvent = (AMBULANCE_EVENT)_doc.EmergencyEvent;
                            _research.RouteDate.Value = !_doc.ExaminationDate.IsNull ? _doc.ExaminationDate.Value : LocalConfiguration.GetDateTime().Date;
                            _research.PostingDate.Value = _research.RouteDate.Value;
                            _research.Post = _doc.Post;
                            // The routing division is taken from the doctor's post when there is
                            // one.
                            if (_doc.Post != null)
                            {
                                _research.RoutingDivision = _doc.Post.Division;
                            }
                            // The reception diagnosis takes precedence. The examination's own MKB
                            // and diagnosis are used only when the event has none, and each only
                            // when it is not null.
                            if (_doc.EmergencyEvent.ReceptionDiagnosis != null)
                            {
                                _research.Mkb.Value = _doc.EmergencyEvent.ReceptionDiagnosis.Mkb.Value;
                                _research.Diagnosis.Value = _doc.EmergencyEvent.ReceptionDiagnosis.Diagnosis.Value;
                            }
                            else
                            {
                                if (!_doc.Mkb.IsNull)
                                {
                                    _research.Mkb.Value = _doc.Mkb.Value;
                                }
                                if (!_doc.Diagnosis.IsNull)
                                {
                                    _research.Diagnosis.Value = _doc.Diagnosis.Value;
                                }
                            }
                            _doc.EmergencyEvent.AmbulanceRecords.Add(_research);
                            MEDICAL_RECORD_RELATIONSHIP _rel = (MEDICAL_RECORD_RELATIONSHIP)_doc.Relationships.AddNewChild();
                            _rel.MedicalRecordLink = _research;
                            _rel.RelationshipType.Value = 1;
                            MEDICAL_RECORD_RELATIONSHIP _rel2 = (MEDICAL_RECORD_RELATIONSHIP)_research.Relationships.AddNewChild();
                            _rel2.MedicalRecordLink = _doc;
                            _rel2.RelationshipType.Value = 1;
                            // The form receives the event's records path, the same path
                            // RoutesListView is bound to. A null result leaves the form's
                            // examination untouched.
                            _research = OpenFormProcess.Run(
                                _research,
                                true,
                                null,
                                this,
                                new Path(
                                    DOCTOR_WARD_EXAMINATION.sipEmergencyEvent, 
                                    AMBULANCE_EVENT.sicAmbulanceRecords)) as ROUTE_TO_DIAGNOSTICS;
                            if (_research != null)
                            {
                                // When an entry is required, a medical service entry is built with
                                // place 7 and the route's research, then registered with
                                // DoRegistry(_etm, null, null, 5).
                                if (!_research.RequiredEntry.IsNull && _research.RequiredEntry.Value)
                                {
                                    ENTRY_TO_MEDSERVICE _etm = (ENTRY_TO_MEDSERVICE)_research.Apartment.GetInstance("AKUZ.ENTRY_TO_MEDSERVICE", true);
                                    _etm.EntryPlace.Value = 7;
                                    _etm.AmbulanceEvent = _research.AmbulanceEvent;
                                    _etm.AmbulanceRecord = _research;
                                    _etm.MedicalService = _research.Research;
                                    if (AKUZ.Client.EntryAmbulanceForm.DoRegistry(_etm, null, null, 5))
                                    {
                                        _research.DropIsNewFlag();
                                        _doc.EmergencyEvent.EntryAmbulances.Add(_etm);
                                        _doc.MergeFrom(_doc, MergeOverwriteMode.Overwrite, null);
                                        NeedMoreData();
                                        RoutesListView.RefreshData();
                                        SetDirty();
                                        if (MessageBox.Show("Запись произведена, напечатать направление?", "Печать", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            Cursor _oldcursor = this.Cursor;
                                            try
                                            {
                                                this.Cursor = Cursors.WaitCursor;
                                                // This prints the route that GetSuchObject matches
                                                // to _research among the clone's event records.
                                                DiagnosticsClientModule.PrintRouteToDiagnostics((ROUTE_TO_DIAGNOSTICS)_doc.EmergencyEvent.AmbulanceRecords.GetSuchObject(_research));
                                            }
                                            finally
                                            {
                                                this.Cursor = _oldcursor;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without an entry, the clone, with its new route and links,
                                    // is merged into the form's examination with overwrite, so the
                                    // route reaches the list.
                                    DoctorWardExamination.MergeFrom(_doc, MergeOverwriteMode.Overwrite, null);
                                    RoutesListView.RefreshData();
                                    SetDirty();
                                }
                            }
                        }
                        break;
                    case Keys.F8:
                        // F8 creates a route set from a template. It needs a doctor post on the
                        // examination; otherwise an information box is shown.
                        if (SaveExamination())
                        {
                            if (DoctorWardExamination.Post!=null)
                            {
                                ROUTES_SET _rs = GetRoutes(DoctorWardExamination, this);
                                if (_rs != null)
                                {
                                    // The route set's event is merged in, keeping existing values.
                                    // The form is marked dirty once if any linked diagnostics
                                    // route is modified, and the loop stops at the first such
                                    // route.
                                    DoctorWardExamination.AmbulanceEvent.MergeFrom(_rs.AmbulanceEvent, MergeOverwriteMode.KeepExisting);
                                    foreach (ROUTES_SET_TO_ROUTE_LINK l in _rs.RoutesSetToRouteLinks)
                                    {
                                        if (l.RouteToDiagnostics.IsModified())
                                        {
                                            this.SetDirty();
                                            break;
                                        }
                                    }
                                    RefreshData();
                                }
                            }
                            else
                                MessageBox.Show("Не установлен врач!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// This returns a saved-or-edited ROUTES_SET, or null. examination.Post must not be null,
        /// because its Division is read unconditionally; the F8 caller checks this.
        /// </summary>
        private static ROUTES_SET GetRoutes(MEDICAL_EXAMINATION examination, BaseForm owner)
        {
            // The user picks a single ROUTE_TEMPLATES_SET. A hidden filter limits the list to sets
            // that have a division row equal to the examination post's division. Only the name is
            // fetched.
            StandardListFormParameters _params = new StandardListFormParameters();
            _params.Entity = "AKUZ.ROUTE_TEMPLATES_SET";
            _params.MultiSelect = false;
            _params.ShowFilterBar = true;
            CriterionChildExists _cce = new CriterionChildExists();
            _cce.Path = new Path(ROUTE_TEMPLATES_SET.sicRouteTemplatesSetDivisions);
            _cce.EntityName = "AKUZ.ROUTE_TEMPLATES_SET_DIVISION";
            _cce.Condition = new Criterion(
                new Path(ROUTE_TEMPLATES_SET_DIVISION.sipDivision),
                new BaseObjectOperand(examination.Post.Division));
            _params.HiddenFilterLexem = _cce;
            _params.FetchAttributes = new PathsCollection(new Path(ROUTE_TEMPLATES_SET.siaName));
            ROUTE_TEMPLATES_SET _rt = (ROUTE_TEMPLATES_SET)OpenListProcess.OpenListModal(_params);
            // No selection means no route set is created.
            if (_rt == null)
            {
                return null;
            }
            ROUTES_SET _routes = (ROUTES_SET)BaseObject.GetInstance("AKUZ.ROUTES_SET", true);
            _routes.MedicalExamination = examination;
            _routes.RouteTemplatesSet = _rt;
            // The date is the examination date, or the current date and time. Unlike F6 and F7, it
            // is not truncated to the date.
            _routes.RoutesDate.Value = !examination.ExaminationDate.IsNull ? examination.ExaminationDate.Value : LocalConfiguration.GetDateTime();
            _routes.Post = examination.Post;
            _routes.RoutingDivision = examination.Post.Division;
            _routes.Movement = examination.Movement;
            // The MKB and diagnosis are copied only when non-empty; this uses IsEmpty where F6 and
            // F7 use IsNull.
            if (!examination.Mkb.IsEmpty)
            {
                _routes.Mkb.Value = examination.Mkb.Value;
            }
            if (!examination.Diagnosis.IsEmpty)
            {
                _routes.Diagnosis.Value = examination.Diagnosis.Value;
            }
            PathsCollection pc = new PathsCollection(new Path(EVENT_BASE.siaCloseDate));
            // The event is copied into the set's apartment with its close date fetched. The set's
            // form opens in the owner's context, or none when there is no owner.
            _routes.AmbulanceEvent = ((AMBULANCE_EVENT)examination.AmbulanceEvent).GetTheSame<AMBULANCE_EVENT>(pc, _routes.Apartment);
            _routes = OpenFormProcess.Run(_routes, true, owner == null ? null : owner.Context, owner, null) as ROUTES_SET;
            return _routes;
        }
        private void RoutesListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // e.Handled is set on every path, including a declined prompt and a refused deletion.
            if (MessageBox.Show(this, "Удалить запись?", "Удаление записи", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                AMBULANCE_RECORD _ar = (AMBULANCE_RECORD)RoutesListView.SelectedObject;
                // Only records whose post division equals the current post's division can be
                // removed. _ar, its Post and Division are dereferenced without checks.
                if (_ar.Post.Division.EqualsTo(LocalConfiguration.CurrentPost.Division))
                {
                    Query q = new Query("AKUZ.ENTRY_AMBULANCE",
                        new Criterion(ENTRY_AMBULANCE.sipAmbulanceRecord, new BaseObjectOperand(_ar)));
                    // Top = 2 is enough to tell exactly one entry from more than one. With exactly
                    // one, the entry is deleted by DeleteEntryProcess with place 7, and the entry
                    // and record are dropped from the underlying lists through GetRealList without
                    // SetDirty. With none or several, only the record is removed through the
                    // collection, and the form is marked dirty.
                    q.Top = 2;
                    QueryResult qr = q.Run();
                    if (qr.Count == 1)
                    {
                        ENTRY_AMBULANCE _ea = (ENTRY_AMBULANCE)qr[0];
                        PELVETEC.Processes.RegistrationEntryProcess.DeleteEntryProcess(_ea, true, 7).Run();
                        DoctorWardExamination.EmergencyEvent.EntryAmbulances.GetRealList().Remove(_ea);
                        DoctorWardExamination.EmergencyEvent.AmbulanceRecords.GetRealList().Remove(_ar);
                    }
                    else
                    {
                        DoctorWardExamination.EmergencyEvent.AmbulanceRecords.Remove(_ar);
                        SetDirty();
                    }
                    // The refresh updates the list and the routes tab header in every case that
                    // reaches here.
                    RefreshData();
                }
                else
                    MessageBox.Show(this, "Удаление невозможно. Запись создана пользователем из другого отделения", "Удаление записи", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            e.Handled = true;
        }

        private void ConsultationLinkLabel_Click(object sender, EventArgs e)
        {
            // Each link label saves first and then replays its shortcut through ProcessCmdKey with
            // an empty Message. That call saves again, and it prompts a second time only if the
            // examination is still modified or dirty.
            if (SaveExamination())
            {
                Message _msg = new Message();
                ProcessCmdKey(ref _msg,Keys.F6);
            }
        }
        private void DiagnosticsLinkLabel_Click(object sender, EventArgs e)
        {
            if (SaveExamination())
            {
                Message _msg = new Message();
                ProcessCmdKey(ref _msg, Keys.F7);
            }
        }
        private void DiagnosticsSetLinkLabel_Click(object sender, EventArgs e)
        {
            if (SaveExamination())
            {
                Message _msg = new Message();
                ProcessCmdKey(ref _msg, Keys.F8);
            }
        }

        private void HospitalizationListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // This works on a clone. A new referral is added to the clone's event with the clone's
            // post and posting date. Whatever the modal form returns, including null, is passed to
            // the list view through e.DataObjects.
            DOCTOR_WARD_EXAMINATION _doc = (DOCTOR_WARD_EXAMINATION)DoctorWardExamination.Clone();
            HOSPITALIZATION_REFERRAL _hr = (HOSPITALIZATION_REFERRAL)_doc.AmbulanceEvent.HospitalizationReferrals.AddNewChild();
            _hr.AmbulanceEvent = _doc.AmbulanceEvent;
            _hr.Post = _doc.Post;
            _hr.PostingDate.Value = _doc.PostingDate.Value;
            e.DataObjects.Add((BaseObject)OpenFormProcess.Run(_hr, true, null, this, HospitalizationListView.DataPath));
        }
        protected bool SaveExamination()
        {
            {
              // A deep modification check or the form's dirty flag triggers a save prompt.
              // Declining, or a failed DoSave, returns false so the caller stops.
              if (DoctorWardExamination.IsModified(true) || this._IsDirty)
                {
                    if (MessageBox.Show(this, "Для продолжения необходимо сохранить текущий осмотр.\n\rСохранить данные?", "Сохранение осмотра",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
                    {
                        if (!DoSave())
                            return false;
                    }
                    else
                        return false;
                }
            }
            // The form is refreshed and true returned both when nothing needed saving and after a
            // successful save.
            RefreshData();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The component container holding the tooltip is released before base disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the designer layout. Thirteen left-aligned, owner-drawn tabs of fixed
        /// ItemSize (24, 250) are painted by tabControl1_DrawItem. The routes page is split into a
        /// link bar above RoutesListView and the hospitalization list below. Handlers are wired for
        /// the copy button, check box, date box, MKB box, tab drawing, the three link labels,
        /// DiagnosisHistoryListView.OnAdd and RoutesListView.OnDel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox3 = new GroupBox();
            patientInfoForm1 = new PatientHospitalInfoForm();
            groupBox4 = new GroupBox();
            TimeDateBox = new VCLibDateBox();
            RouteDiagnosisCopyButton = new Button();
            MainDoctorCheckBox = new DbcCheckBox();
            label1 = new Label();
            DoctorExaminationDateBox = new VCLibDateBox();
            DoctorExammkbCodeLinkBox = new MKBCodeLinkBox();
            tabControl1 = new TabControl();
            tabPage11 = new TabPage();
            СomplaintsTextBox = new DbcTextBox();
            tabPage5 = new TabPage();
            AntecedentAnamnesisTextBox = new DbcTextBox();
            tabPage6 = new TabPage();
            PatientAnamnesisTextBox = new DbcTextBox();
            tabPage1 = new TabPage();
            EpidemiologicalTextBox = new DbcTextBox();
            tabPage2 = new TabPage();
            GynaecologicalTextBox = new DbcTextBox();
            tabPage3 = new TabPage();
            DrugAllergyTextBox = new DbcTextBox();
            tabPage4 = new TabPage();
            FoodAllergyTextBox = new DbcTextBox();
            tabPage12 = new TabPage();
            DiagnosisHistoryListView = new VCLibListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            tabPage7 = new TabPage();
            ObjectiveStatusTextBox = new DbcTextBox();
            tabPage8 = new TabPage();
            RecomendationTextBox = new DbcTextBox();
            tabPage9 = new TabPage();
            HealingTextBox = new DbcTextBox();
            tabPage10 = new TabPage();
            DescriptionTextBox = new DbcTextBox();
            tabPage13 = new TabPage();
            DirectionsSplitContainer = new SplitContainer();
            RoutesTableLayoutPanel = new TableLayoutPanel();
            RoutesPanel = new Panel();
            label2 = new Label();
            label4 = new Label();
            ConsultationLinkLabel = new LinkLabel();
            DiagnosticsSetLinkLabel = new LinkLabel();
            DiagnosticsLinkLabel = new LinkLabel();
            label3 = new Label();
            RoutesListView = new VCLibListView();
            columnHeader7 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            HospitalizationGroupBox = new GroupBox();
            HospitalizationListView = new VCLibListView();
            columnHeader24 = new ColumnHeader();
            columnHeader27 = new ColumnHeader();
            columnHeader28 = new ColumnHeader();
            columnHeader25 = new ColumnHeader();
            DoctorExamDiagnosisTextBox = new DbcTextBox();
            label12 = new Label();
            PostLinkBox = new PostLinkBox();
            label7 = new Label();
            toolTipRouteDiagnosis = new ToolTip(components);
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)presetProvider).BeginInit();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage11.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage12.SuspendLayout();
            tabPage7.SuspendLayout();
            tabPage8.SuspendLayout();
            tabPage9.SuspendLayout();
            tabPage10.SuspendLayout();
            tabPage13.SuspendLayout();
            DirectionsSplitContainer.Panel1.SuspendLayout();
            DirectionsSplitContainer.Panel2.SuspendLayout();
            DirectionsSplitContainer.SuspendLayout();
            RoutesTableLayoutPanel.SuspendLayout();
            RoutesPanel.SuspendLayout();
            HospitalizationGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(patientInfoForm1);
            groupBox3.Location = new Point(4, 3);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(637, 81);
            groupBox3.TabIndex = 77;
            groupBox3.TabStop = false;
            groupBox3.Text = "Сведения о пациенте";
            // 
            // patientInfoForm1
            // 
            patientInfoForm1.BackColor = SystemColors.Control;
            patientInfoForm1.DisplayAttributes = null;
            patientInfoForm1.DisplayFormat = null;
            patientInfoForm1.Dock = DockStyle.Fill;
            patientInfoForm1.InModalState = false;
            patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            patientInfoForm1.Location = new Point(3, 16);
            patientInfoForm1.MinimumSize = new Size(414, 61);
            patientInfoForm1.Name = "patientInfoForm1";
            patientInfoForm1.ShowErrorsForm = true;
            patientInfoForm1.Size = new Size(631, 62);
            patientInfoForm1.TabIndex = 0;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(TimeDateBox);
            groupBox4.Controls.Add(RouteDiagnosisCopyButton);
            groupBox4.Controls.Add(MainDoctorCheckBox);
            groupBox4.Controls.Add(label1);
            groupBox4.Controls.Add(DoctorExaminationDateBox);
            groupBox4.Controls.Add(DoctorExammkbCodeLinkBox);
            groupBox4.Controls.Add(tabControl1);
            groupBox4.Controls.Add(DoctorExamDiagnosisTextBox);
            groupBox4.Controls.Add(label12);
            groupBox4.Controls.Add(PostLinkBox);
            groupBox4.Controls.Add(label7);
            groupBox4.Location = new Point(5, 86);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(636, 439);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "Первичный осмотр врача в приемном покое";
            // 
            // TimeDateBox
            // 
            TimeDateBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TimeDateBox.BorderStyle = BorderStyle.Fixed3D;
            TimeDateBox.ButtonVisible = false;
            TimeDateBox.DateTimeFormat = "HH:mm";
            TimeDateBox.EditTextInShortDateFromat = true;
            TimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
            TimeDateBox.Location = new Point(179, 408);
            TimeDateBox.Name = "TimeDateBox";
            TimeDateBox.Size = new Size(76, 20);
            TimeDateBox.TabIndex = 80;
            TimeDateBox.TabStop = false;
            // 
            // RouteDiagnosisCopyButton
            // 
            RouteDiagnosisCopyButton.Location = new Point(264, 343);
            RouteDiagnosisCopyButton.Name = "RouteDiagnosisCopyButton";
            RouteDiagnosisCopyButton.Size = new Size(226, 20);
            RouteDiagnosisCopyButton.TabIndex = 81;
            RouteDiagnosisCopyButton.Text = "Скопировать направительный диагноз";
            RouteDiagnosisCopyButton.UseVisualStyleBackColor = true;
            RouteDiagnosisCopyButton.Click += new EventHandler(RouteDiagnosisCopyButton_Click);
            // 
            // MainDoctorCheckBox
            // 
            MainDoctorCheckBox.AutoSize = true;
            MainDoctorCheckBox.Location = new Point(499, 346);
            MainDoctorCheckBox.Name = "MainDoctorCheckBox";
            MainDoctorCheckBox.Size = new Size(131, 17);
            MainDoctorCheckBox.TabIndex = 80;
            MainDoctorCheckBox.Text = "Ответственный врач";
            MainDoctorCheckBox.UseVisualStyleBackColor = true;
            MainDoctorCheckBox.CheckedChanged += new EventHandler(MainDoctorCheckBox_CheckedChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            label1.Location = new Point(6, 411);
            label1.Name = "label1";
            label1.Size = new Size(37, 13);
            label1.TabIndex = 78;
            label1.Text = "Дата";
            // 
            // DoctorExaminationDateBox
            // 
            DoctorExaminationDateBox.BorderStyle = BorderStyle.Fixed3D;
            DoctorExaminationDateBox.EditTextInShortDateFromat = true;
            DoctorExaminationDateBox.Location = new Point(53, 408);
            DoctorExaminationDateBox.Name = "DoctorExaminationDateBox";
            DoctorExaminationDateBox.Size = new Size(120, 20);
            DoctorExaminationDateBox.TabIndex = 79;
            DoctorExaminationDateBox.OnEdited += new EventHandler(DoctorExaminationDateBox_OnEdited);
            // 
            // DoctorExammkbCodeLinkBox
            // 
            DoctorExammkbCodeLinkBox.BorderStyle = BorderStyle.Fixed3D;
            DoctorExammkbCodeLinkBox.EnteredText = "";
            DoctorExammkbCodeLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            DoctorExammkbCodeLinkBox.Location = new Point(139, 344);
            DoctorExammkbCodeLinkBox.Name = "DoctorExammkbCodeLinkBox";
            DoctorExammkbCodeLinkBox.Size = new Size(119, 20);
            DoctorExammkbCodeLinkBox.TabIndex = 1;
            DoctorExammkbCodeLinkBox.OnEdited += new EventHandler(DoctorExammkbCodeLinkBox_OnEdited);
            // 
            // tabControl1
            // 
            tabControl1.Alignment = TabAlignment.Left;
            tabControl1.Controls.Add(tabPage11);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage12);
            tabControl1.Controls.Add(tabPage7);
            tabControl1.Controls.Add(tabPage8);
            tabControl1.Controls.Add(tabPage9);
            tabControl1.Controls.Add(tabPage10);
            tabControl1.Controls.Add(tabPage13);
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControl1.ItemSize = new Size(24, 250);
            tabControl1.Location = new Point(4, 16);
            tabControl1.Multiline = true;
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(627, 322);
            tabControl1.SizeMode = TabSizeMode.Fixed;
            tabControl1.TabIndex = 0;
            tabControl1.DrawItem += new DrawItemEventHandler(tabControl1_DrawItem);
            // 
            // tabPage11
            // 
            tabPage11.Controls.Add(СomplaintsTextBox);
            tabPage11.Location = new Point(254, 4);
            tabPage11.Name = "tabPage11";
            tabPage11.Padding = new Padding(3);
            tabPage11.Size = new Size(369, 314);
            tabPage11.TabIndex = 10;
            tabPage11.Text = "Жалобы";
            tabPage11.UseVisualStyleBackColor = true;
            // 
            // СomplaintsTextBox
            // 
            СomplaintsTextBox.Dock = DockStyle.Fill;
            СomplaintsTextBox.Location = new Point(3, 3);
            СomplaintsTextBox.Multiline = true;
            СomplaintsTextBox.Name = "СomplaintsTextBox";
            СomplaintsTextBox.Size = new Size(363, 308);
            СomplaintsTextBox.TabIndex = 11;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(AntecedentAnamnesisTextBox);
            tabPage5.Location = new Point(254, 4);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(369, 314);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "Анамнез заболевания";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // AntecedentAnamnesisTextBox
            // 
            AntecedentAnamnesisTextBox.Dock = DockStyle.Fill;
            AntecedentAnamnesisTextBox.Location = new Point(3, 3);
            AntecedentAnamnesisTextBox.Multiline = true;
            AntecedentAnamnesisTextBox.Name = "AntecedentAnamnesisTextBox";
            AntecedentAnamnesisTextBox.Size = new Size(363, 308);
            AntecedentAnamnesisTextBox.TabIndex = 4;
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(PatientAnamnesisTextBox);
            tabPage6.Location = new Point(254, 4);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(369, 314);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "Анамнез жизни";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // PatientAnamnesisTextBox
            // 
            PatientAnamnesisTextBox.Dock = DockStyle.Fill;
            PatientAnamnesisTextBox.Location = new Point(3, 3);
            PatientAnamnesisTextBox.Multiline = true;
            PatientAnamnesisTextBox.Name = "PatientAnamnesisTextBox";
            PatientAnamnesisTextBox.Size = new Size(363, 308);
            PatientAnamnesisTextBox.TabIndex = 4;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(EpidemiologicalTextBox);
            tabPage1.Location = new Point(254, 4);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(369, 314);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Эпидемиологический анамнез";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // EpidemiologicalTextBox
            // 
            EpidemiologicalTextBox.Dock = DockStyle.Fill;
            EpidemiologicalTextBox.Location = new Point(3, 3);
            EpidemiologicalTextBox.Multiline = true;
            EpidemiologicalTextBox.Name = "EpidemiologicalTextBox";
            EpidemiologicalTextBox.Size = new Size(363, 308);
            EpidemiologicalTextBox.TabIndex = 4;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(GynaecologicalTextBox);
            tabPage2.Location = new Point(254, 4);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(369, 314);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Гинекологический анамнез";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // GynaecologicalTextBox
            // 
            GynaecologicalTextBox.Dock = DockStyle.Fill;
            GynaecologicalTextBox.Location = new Point(3, 3);
            GynaecologicalTextBox.Multiline = true;
            GynaecologicalTextBox.Name = "GynaecologicalTextBox";
            GynaecologicalTextBox.Size = new Size(363, 308);
            GynaecologicalTextBox.TabIndex = 4;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(DrugAllergyTextBox);
            tabPage3.Location = new Point(254, 4);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(369, 314);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Лекарственная непереносимость";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // DrugAllergyTextBox
            // 
            DrugAllergyTextBox.Dock = DockStyle.Fill;
            DrugAllergyTextBox.Location = new Point(3, 3);
            DrugAllergyTextBox.Multiline = true;
            DrugAllergyTextBox.Name = "DrugAllergyTextBox";
            DrugAllergyTextBox.Size = new Size(363, 308);
            DrugAllergyTextBox.TabIndex = 4;
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(FoodAllergyTextBox);
            tabPage4.Location = new Point(254, 4);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(369, 314);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Аллергия";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // FoodAllergyTextBox
            // 
            FoodAllergyTextBox.Dock = DockStyle.Fill;
            FoodAllergyTextBox.Location = new Point(3, 3);
            FoodAllergyTextBox.Multiline = true;
            FoodAllergyTextBox.Name = "FoodAllergyTextBox";
            FoodAllergyTextBox.Size = new Size(363, 308);
            FoodAllergyTextBox.TabIndex = 4;
            // 
            // tabPage12
            // 
            tabPage12.Controls.Add(DiagnosisHistoryListView);
            tabPage12.Location = new Point(254, 4);
            tabPage12.Name = "tabPage12";
            tabPage12.Size = new Size(369, 314);
            tabPage12.TabIndex = 11;
            tabPage12.Text = "Перенесенные заболевания";
            tabPage12.UseVisualStyleBackColor = true;
            // 
            // DiagnosisHistoryListView
            // 
            DiagnosisHistoryListView.Columns.AddRange(new ColumnHeader[] {
                columnHeader1,
                columnHeader2,
                columnHeader3});
            DiagnosisHistoryListView.Dock = DockStyle.Fill;
            DiagnosisHistoryListView.FocusColor = Color.LightSteelBlue;
            DiagnosisHistoryListView.FullRowSelect = true;
            DiagnosisHistoryListView.GridLines = true;
            DiagnosisHistoryListView.HideSelection = false;
            DiagnosisHistoryListView.Location = new Point(0, 0);
            DiagnosisHistoryListView.MultiSelect = false;
            DiagnosisHistoryListView.Name = "DiagnosisHistoryListView";
            DiagnosisHistoryListView.SelectedObject = null;
            DiagnosisHistoryListView.ShowItemToolTips = true;
            DiagnosisHistoryListView.Size = new Size(369, 314);
            DiagnosisHistoryListView.StyleType = null;
            DiagnosisHistoryListView.TabIndex = 0;
            DiagnosisHistoryListView.UseCompatibleStateImageBehavior = false;
            DiagnosisHistoryListView.View = View.Details;
            DiagnosisHistoryListView.ViewFilter = null;
            DiagnosisHistoryListView.OnAdd += new DbcListViewCancelEventHandler(DiagnosisHistoryListView_OnAdd);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Дата регистрации";
            columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "МКБ";
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Диагноз";
            columnHeader3.Width = 160;
            // 
            // tabPage7
            // 
            tabPage7.Controls.Add(ObjectiveStatusTextBox);
            tabPage7.Location = new Point(254, 4);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new Padding(3);
            tabPage7.Size = new Size(369, 314);
            tabPage7.TabIndex = 6;
            tabPage7.Text = "Объективный статус";
            tabPage7.UseVisualStyleBackColor = true;
            // 
            // ObjectiveStatusTextBox
            // 
            ObjectiveStatusTextBox.Dock = DockStyle.Fill;
            ObjectiveStatusTextBox.Location = new Point(3, 3);
            ObjectiveStatusTextBox.Multiline = true;
            ObjectiveStatusTextBox.Name = "ObjectiveStatusTextBox";
            ObjectiveStatusTextBox.Size = new Size(363, 308);
            ObjectiveStatusTextBox.TabIndex = 4;
            // 
            // tabPage8
            // 
            tabPage8.Controls.Add(RecomendationTextBox);
            tabPage8.Location = new Point(254, 4);
            tabPage8.Name = "tabPage8";
            tabPage8.Size = new Size(369, 314);
            tabPage8.TabIndex = 7;
            tabPage8.Text = "План обследования";
            tabPage8.UseVisualStyleBackColor = true;
            // 
            // RecomendationTextBox
            // 
            RecomendationTextBox.Dock = DockStyle.Fill;
            RecomendationTextBox.Location = new Point(0, 0);
            RecomendationTextBox.Multiline = true;
            RecomendationTextBox.Name = "RecomendationTextBox";
            RecomendationTextBox.Size = new Size(369, 314);
            RecomendationTextBox.TabIndex = 6;
            // 
            // tabPage9
            // 
            tabPage9.Controls.Add(HealingTextBox);
            tabPage9.Location = new Point(254, 4);
            tabPage9.Name = "tabPage9";
            tabPage9.Padding = new Padding(3);
            tabPage9.Size = new Size(369, 314);
            tabPage9.TabIndex = 8;
            tabPage9.Text = "План лечения";
            tabPage9.UseVisualStyleBackColor = true;
            // 
            // HealingTextBox
            // 
            HealingTextBox.Dock = DockStyle.Fill;
            HealingTextBox.Location = new Point(3, 3);
            HealingTextBox.Multiline = true;
            HealingTextBox.Name = "HealingTextBox";
            HealingTextBox.Size = new Size(363, 308);
            HealingTextBox.TabIndex = 6;
            // 
            // tabPage10
            // 
            tabPage10.Controls.Add(DescriptionTextBox);
            tabPage10.Location = new Point(254, 4);
            tabPage10.Name = "tabPage10";
            tabPage10.Padding = new Padding(3);
            tabPage10.Size = new Size(369, 314);
            tabPage10.TabIndex = 9;
            tabPage10.Text = "Особые отметки";
            tabPage10.UseVisualStyleBackColor = true;
            // 
            // DescriptionTextBox
            // 
            DescriptionTextBox.Dock = DockStyle.Fill;
            DescriptionTextBox.Location = new Point(3, 3);
            DescriptionTextBox.Multiline = true;
            DescriptionTextBox.Name = "DescriptionTextBox";
            DescriptionTextBox.Size = new Size(363, 308);
            DescriptionTextBox.TabIndex = 6;
            // 
            // tabPage13
            // 
            tabPage13.Controls.Add(DirectionsSplitContainer);
            tabPage13.Location = new Point(254, 4);
            tabPage13.Name = "tabPage13";
            tabPage13.Size = new Size(369, 314);
            tabPage13.TabIndex = 12;
            tabPage13.Text = "Направления";
            tabPage13.UseVisualStyleBackColor = true;
            // 
            // DirectionsSplitContainer
            // 
            DirectionsSplitContainer.Dock = DockStyle.Fill;
            DirectionsSplitContainer.Location = new Point(0, 0);
            DirectionsSplitContainer.Margin = new Padding(0);
            DirectionsSplitContainer.Name = "DirectionsSplitContainer";
            DirectionsSplitContainer.Orientation = Orientation.Horizontal;
            DirectionsSplitContainer.Panel1.Controls.Add(RoutesTableLayoutPanel);
            DirectionsSplitContainer.Panel2.Controls.Add(HospitalizationGroupBox);
            DirectionsSplitContainer.Size = new Size(369, 314);
            DirectionsSplitContainer.SplitterDistance = 216;
            DirectionsSplitContainer.TabIndex = 5;
            // 
            // RoutesTableLayoutPanel
            // 
            RoutesTableLayoutPanel.ColumnCount = 1;
            RoutesTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            RoutesTableLayoutPanel.Controls.Add(RoutesPanel, 0, 0);
            RoutesTableLayoutPanel.Controls.Add(RoutesListView, 0, 1);
            RoutesTableLayoutPanel.Dock = DockStyle.Fill;
            RoutesTableLayoutPanel.Location = new Point(0, 0);
            RoutesTableLayoutPanel.Margin = new Padding(0);
            RoutesTableLayoutPanel.Name = "RoutesTableLayoutPanel";
            RoutesTableLayoutPanel.RowCount = 2;
            RoutesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            RoutesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            RoutesTableLayoutPanel.Size = new Size(369, 216);
            RoutesTableLayoutPanel.TabIndex = 12;
            // 
            // RoutesPanel
            // 
            RoutesPanel.Controls.Add(label2);
            RoutesPanel.Controls.Add(label4);
            RoutesPanel.Controls.Add(ConsultationLinkLabel);
            RoutesPanel.Controls.Add(DiagnosticsSetLinkLabel);
            RoutesPanel.Controls.Add(DiagnosticsLinkLabel);
            RoutesPanel.Controls.Add(label3);
            RoutesPanel.Dock = DockStyle.Fill;
            RoutesPanel.Location = new Point(0, 0);
            RoutesPanel.Margin = new Padding(0);
            RoutesPanel.Name = "RoutesPanel";
            RoutesPanel.Size = new Size(369, 20);
            RoutesPanel.TabIndex = 11;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(5, 3);
            label2.Name = "label2";
            label2.Size = new Size(28, 13);
            label2.TabIndex = 5;
            label2.Text = "F6 - ";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(223, 3);
            label4.Name = "label4";
            label4.Size = new Size(28, 13);
            label4.TabIndex = 9;
            label4.Text = "F8 - ";
            // 
            // ConsultationLinkLabel
            // 
            ConsultationLinkLabel.AutoSize = true;
            ConsultationLinkLabel.Location = new Point(30, 3);
            ConsultationLinkLabel.Name = "ConsultationLinkLabel";
            ConsultationLinkLabel.Size = new Size(77, 13);
            ConsultationLinkLabel.TabIndex = 6;
            ConsultationLinkLabel.TabStop = true;
            ConsultationLinkLabel.Text = "консультация";
            ConsultationLinkLabel.Click += new EventHandler(ConsultationLinkLabel_Click);
            // 
            // DiagnosticsSetLinkLabel
            // 
            DiagnosticsSetLinkLabel.AutoSize = true;
            DiagnosticsSetLinkLabel.Location = new Point(248, 3);
            DiagnosticsSetLinkLabel.Name = "DiagnosticsSetLinkLabel";
            DiagnosticsSetLinkLabel.Size = new Size(116, 13);
            DiagnosticsSetLinkLabel.TabIndex = 7;
            DiagnosticsSetLinkLabel.TabStop = true;
            DiagnosticsSetLinkLabel.Text = "группа исследований";
            DiagnosticsSetLinkLabel.Click += new EventHandler(DiagnosticsSetLinkLabel_Click);
            // 
            // DiagnosticsLinkLabel
            // 
            DiagnosticsLinkLabel.AutoSize = true;
            DiagnosticsLinkLabel.Location = new Point(138, 3);
            DiagnosticsLinkLabel.Name = "DiagnosticsLinkLabel";
            DiagnosticsLinkLabel.Size = new Size(79, 13);
            DiagnosticsLinkLabel.TabIndex = 8;
            DiagnosticsLinkLabel.TabStop = true;
            DiagnosticsLinkLabel.Text = "исследование";
            DiagnosticsLinkLabel.Click += new EventHandler(DiagnosticsLinkLabel_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(113, 3);
            label3.Name = "label3";
            label3.Size = new Size(28, 13);
            label3.TabIndex = 10;
            label3.Text = "F7 - ";
            // 
            // RoutesListView
            // 
            RoutesListView.Columns.AddRange(new ColumnHeader[] {
                columnHeader7,
                columnHeader4,
                columnHeader5,
                columnHeader6,
                columnHeader8});
            RoutesListView.Dock = DockStyle.Fill;
            RoutesListView.FocusColor = SystemColors.Info;
            RoutesListView.FullRowSelect = true;
            RoutesListView.GridLines = true;
            RoutesListView.HideSelection = false;
            RoutesListView.Location = new Point(0, 20);
            RoutesListView.Margin = new Padding(0);
            RoutesListView.MultiSelect = false;
            RoutesListView.Name = "RoutesListView";
            RoutesListView.SelectedObject = null;
            RoutesListView.ShowItemToolTips = true;
            RoutesListView.Size = new Size(369, 196);
            RoutesListView.StyleType = null;
            RoutesListView.TabIndex = 0;
            RoutesListView.UseCompatibleStateImageBehavior = false;
            RoutesListView.View = View.Details;
            RoutesListView.ViewFilter = null;
            RoutesListView.OnDel += new DbcListViewCancelEventHandler(RoutesListView_OnDel);
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Дата направления";
            columnHeader7.Width = 77;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Дата записи";
            columnHeader4.Width = 77;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Запись";
            columnHeader5.Width = 90;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Тип";
            columnHeader6.Width = 80;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Наименование";
            // 
            // HospitalizationGroupBox
            // 
            HospitalizationGroupBox.Controls.Add(HospitalizationListView);
            HospitalizationGroupBox.Dock = DockStyle.Fill;
            HospitalizationGroupBox.Location = new Point(0, 0);
            HospitalizationGroupBox.Name = "HospitalizationGroupBox";
            HospitalizationGroupBox.Size = new Size(369, 94);
            HospitalizationGroupBox.TabIndex = 1;
            HospitalizationGroupBox.TabStop = false;
            HospitalizationGroupBox.Text = "Направление на госпитализацию";
            // 
            // HospitalizationListView
            // 
            HospitalizationListView.CanDeleteObjects = false;
            HospitalizationListView.Columns.AddRange(new ColumnHeader[] {
                columnHeader24,
                columnHeader27,
                columnHeader28,
                columnHeader25});
            HospitalizationListView.Dock = DockStyle.Fill;
            HospitalizationListView.FocusColor = Color.LightSteelBlue;
            HospitalizationListView.FullRowSelect = true;
            HospitalizationListView.GridLines = true;
            HospitalizationListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            HospitalizationListView.HideSelection = false;
            HospitalizationListView.Location = new Point(3, 16);
            HospitalizationListView.MultiSelect = false;
            HospitalizationListView.Name = "HospitalizationListView";
            HospitalizationListView.SelectedObject = null;
            HospitalizationListView.ShowItemToolTips = true;
            HospitalizationListView.Size = new Size(363, 75);
            HospitalizationListView.StyleType = null;
            HospitalizationListView.TabIndex = 13;
            HospitalizationListView.UseCompatibleStateImageBehavior = false;
            HospitalizationListView.View = View.Details;
            HospitalizationListView.ViewFilter = null;
            // 
            // columnHeader24
            // 
            columnHeader24.Text = "Дата направления";
            columnHeader24.Width = 110;
            // 
            // columnHeader27
            // 
            columnHeader27.Text = "Диагноз АПУ";
            columnHeader27.Width = 65;
            // 
            // columnHeader28
            // 
            columnHeader28.Text = "Вид стационара";
            columnHeader28.Width = 45;
            // 
            // columnHeader25
            // 
            columnHeader25.Text = "Цель направления";
            columnHeader25.Width = 130;
            // 
            // DoctorExamDiagnosisTextBox
            // 
            DoctorExamDiagnosisTextBox.Location = new Point(4, 370);
            DoctorExamDiagnosisTextBox.Multiline = true;
            DoctorExamDiagnosisTextBox.Name = "DoctorExamDiagnosisTextBox";
            DoctorExamDiagnosisTextBox.Size = new Size(629, 32);
            DoctorExamDiagnosisTextBox.TabIndex = 2;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(6, 347);
            label12.Name = "label12";
            label12.Size = new Size(118, 13);
            label12.TabIndex = 32;
            label12.Text = "Диагноз при осмотре";
            // 
            // PostLinkBox
            // 
            PostLinkBox.BorderStyle = BorderStyle.Fixed3D;
            PostLinkBox.EnteredText = "";
            PostLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            PostLinkBox.Location = new Point(302, 408);
            PostLinkBox.Name = "PostLinkBox";
            PostLinkBox.Size = new Size(331, 20);
            PostLinkBox.TabIndex = 5;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
            label7.Location = new Point(261, 411);
            label7.Name = "label7";
            label7.Size = new Size(35, 13);
            label7.TabIndex = 24;
            label7.Text = "Врач";
            // 
            // DoctorWardConsultationsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            Controls.Add(groupBox4);
            Controls.Add(groupBox3);
            FetchMode = FetchMode.None;
            this.MaximumSize = new Size(646, 530);
            this.MinimumSize = new Size(646, 530);
            Name = "DoctorWardConsultationsForm";
            Size = new Size(646, 530);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)presetProvider).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabPage11.ResumeLayout(false);
            tabPage11.PerformLayout();
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabPage12.ResumeLayout(false);
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            tabPage9.ResumeLayout(false);
            tabPage9.PerformLayout();
            tabPage10.ResumeLayout(false);
            tabPage10.PerformLayout();
            tabPage13.ResumeLayout(false);
            DirectionsSplitContainer.Panel1.ResumeLayout(false);
            DirectionsSplitContainer.Panel2.ResumeLayout(false);
            DirectionsSplitContainer.ResumeLayout(false);
            RoutesTableLayoutPanel.ResumeLayout(false);
            RoutesPanel.ResumeLayout(false);
            RoutesPanel.PerformLayout();
            HospitalizationGroupBox.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
