/*
 * A Windows Forms editor for one vaccinated-patient observation record. The constructor builds the
 * control tree in InitializeComponent. CustomInitControls then binds each box and grid to a path
 * on the record and registers it with Connect. The record is read through the typed
 * VaccinatedRegistryPatientObservation property. When the no-complaints checkbox changes, its
 * handler clears the symptom fields and child collections on that record, locks or unlocks the
 * matching controls, and refreshes them so they show the record's current values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Interface;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class VaccinatedRegistryPatientObservationForm : AKUZDataForm
    {
        /// <summary>
        /// Disposed in Dispose only when non-null; InitializeComponent does not create it.
        /// </summary>
        private IContainer components;

        private VCLibDateBox RecordDateTimeVCLibDateBox;

        private Label RecordDateTimeLabel;

        private VCLibDateBox FirstContactDateBox;

        private Label label1;

        private VCLibDateBox SecondContactDateBox;

        private Label label2;

        private DbcCheckBox SecondContactDbcCheckBox;

        private DbcCheckBox FirstContactDbcCheckBox;

        private DbcCheckBox PregnancyCheckBox;

        private Label SympDateBeginLabel;

        private VCLibDateBox SympDateBeginVCLibDateBox;

        private Label SympDateEndLabel;

        private VCLibDateBox SympDateEndVCLibDateBox;

        private TabPage tabPage1;

        private TabControl tabControl2;

        private TabPage tabPage4;

        /// <summary>
        /// Bound to a complaint-link collection and cleared, disabled and refreshed by the
        /// no-complaints handler, together with the actions, drugs and other-complaints grids.
        /// </summary>
        private DbcDataGridView ComplaintsDataGrid;

        private TabPage ActionsTabPage;

        private SplitContainer splitContainer2;

        private GroupBox groupBox4;

        private DbcDataGridView SubActionsGridView;

        private GroupBox groupBox5;

        private DbcDataGridView SubDrugsGridView;

        private TabPage tabPage2;

        private GroupBox groupBox2;

        private DbcTextBox SympDiffDbcTextBox;

        private GroupBox groupBox6;

        private DbcTextBox AddTreatmentDbcTextBox;

        private GroupBox groupBox7;

        private DbcTextBox DifferentActionDbcTextBox;

        private TabPage otherTabPage;

        private DbcDataGridView DiffCompsDataGrid;

        private TabPage addInfoTabPage;

        private SplitContainer splitContainer1;

        private GroupBox groupBox3;

        private DbcDataGridView SubMovesGridView;

        private GroupBox groupBox1;

        private DbcDataGridView SubTestsGridView;

        private TabControl tabControl1;

        /// <summary>
        /// The one control with an event handler here; its CheckedChanged drives the clearing and
        /// locking of the symptom section on the complaints tab.
        /// </summary>
        private DbcCheckBox NoComplaintsCheckBox;

        /// <summary>
        /// A direct cast, so a data object of another type throws InvalidCastException on first
        /// use. A null data object gives null here, and the handler's member accesses would then
        /// throw.
        /// </summary>
        private VACCINATED_REGISTRY_PATIENT_OBSERVATION VaccinatedRegistryPatientObservation => (VACCINATED_REGISTRY_PATIENT_OBSERVATION)base.DataObjectAtPath;

        /// <summary>
        /// Controls must exist before CustomInitControls dereferences them, so the constructor
        /// builds them first.
        /// </summary>
        public VaccinatedRegistryPatientObservationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each simple control gets a path on the record and is passed to Connect. Each grid gets a
        /// path to a child collection, then columns whose paths are relative to the collection's
        /// item type, and is connected only after its columns are added.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The path comes from VACCINATED_REGISTRY_OBSERVATION, not the patient-observation
            // type used by most bindings. Renaming or moving that member affects this box and the
            // complaints grid below.
            RecordDateTimeVCLibDateBox.SetDataPath(VACCINATED_REGISTRY_OBSERVATION.siaRecordDateTime);
            Connect(RecordDateTimeVCLibDateBox);
            FirstContactDbcCheckBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaFirstStageContact);
            Connect(FirstContactDbcCheckBox);
            FirstContactDateBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaFirstStageContactDate);
            Connect(FirstContactDateBox);
            SecondContactDbcCheckBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaSecondStageContact);
            Connect(SecondContactDbcCheckBox);
            SecondContactDateBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaSecondStageContactDate);
            Connect(SecondContactDateBox);
            PregnancyCheckBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaPregnancy);
            Connect(PregnancyCheckBox);
            NoComplaintsCheckBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaNoComplaints);
            Connect(NoComplaintsCheckBox);
            // Rows are the items of this collection; each column reads and writes one member of
            // the row item.
            SubMovesGridView.SetDataPath(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedObservationSubMovess));
            SubMovesGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_OBSERVATION_SUB_MOVES.siaDateFrom), typeof(VCLibDateBox))
            {
                HeaderText = "Дата отъезда",
                Width = 80
            });
            SubMovesGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_OBSERVATION_SUB_MOVES.siaDateTo), typeof(VCLibDateBox))
            {
                HeaderText = "Дата прибытия",
                Width = 90
            });
            // Link columns take two paths. The first goes through the linked entity to its name,
            // which the cell shows. The second is the link member alone, which the VCLibLinkBox
            // editor sets.
            SubMovesGridView.Columns.Add(new DbcDataGridViewColumn((ILexem)new Path(new ILexem[] { VACCINATED_OBSERVATION_SUB_MOVES.sipEhrRusO00015, EHR.Entities.EHR_RUS_O00015.siaNameEHR }), new Path(VACCINATED_OBSERVATION_SUB_MOVES.sipEhrRusO00015), typeof(VCLibLinkBox))
            {
                HeaderText = "Страна",
                Width = 150
            });
            SubMovesGridView.Columns.Add(new DbcDataGridViewColumn((ILexem)new Path(new ILexem[] { VACCINATED_OBSERVATION_SUB_MOVES.sipCity, AKUZ.Entities.CITY.siaName }), new Path(VACCINATED_OBSERVATION_SUB_MOVES.sipCity), typeof(VCLibLinkBox))
            {
                HeaderText = "Город",
                Width = 100
            });
            SubMovesGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_OBSERVATION_SUB_MOVES.siaCityText), typeof(DbcTextBox))
            {
                HeaderText = "Иной город",
                Width = 100
            });
            Connect(SubMovesGridView);
            SubTestsGridView.SetDataPath(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedObservationSelfTests));
            SubTestsGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_OBSERVATION_SELF_TEST.siaAnalysisDate), typeof(VCLibDateBox))
            {
                HeaderText = "Дата исследования",
                Width = 100
            });
            // These members are edited with DbcComboBoxTbl drop-downs rather than free text.
            SubTestsGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_OBSERVATION_SELF_TEST.sichAnalysisType), typeof(DbcComboBoxTbl))
            {
                HeaderText = "Тип",
                Width = 100
            });
            SubTestsGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_OBSERVATION_SELF_TEST.sichResultPCR), typeof(DbcComboBoxTbl))
            {
                HeaderText = "Результат ПЦР",
                Width = 110
            });
            SubTestsGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_OBSERVATION_SELF_TEST.siaIgM), typeof(DbcTextBox))
            {
                HeaderText = "IgM",
                Width = 80
            });
            SubTestsGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_OBSERVATION_SELF_TEST.siaIgG), typeof(DbcTextBox))
            {
                HeaderText = "IgG",
                Width = 80
            });
            Connect(SubTestsGridView);
            SympDateBeginVCLibDateBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaSympDateBegin);
            Connect(SympDateBeginVCLibDateBox);
            SympDateEndVCLibDateBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaSympDateEnd);
            Connect(SympDateEndVCLibDateBox);
            SympDiffDbcTextBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaSympDiff);
            Connect(SympDiffDbcTextBox);
            AddTreatmentDbcTextBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaAddTreatment);
            Connect(AddTreatmentDbcTextBox);
            DifferentActionDbcTextBox.SetDataPath(VACCINATED_REGISTRY_PATIENT_OBSERVATION.siaDifferentAction);
            Connect(DifferentActionDbcTextBox);
            // Also bound from VACCINATED_REGISTRY_OBSERVATION; the handler clears the same
            // collection through the typed patient-observation property.
            ComplaintsDataGrid.SetDataPath(new Path(VACCINATED_REGISTRY_OBSERVATION.sicVaccinatedRegistryObsComplaintLinks));
            ComplaintsDataGrid.Columns.Add(new DbcDataGridViewColumn((ILexem)new Path(new ILexem[] { VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.sipEhrRusEu8k9jp5v7, EHR.Entities.EHR_RUS_EU8K9JP5V7.siaNameEHR }), new Path(VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.sipEhrRusEu8k9jp5v7), typeof(VCLibLinkBox))
            {
                HeaderText = "Жалобы",
                Width = 150
            });
            ComplaintsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.siaComplaintAddInfo), typeof(DbcTextBox))
            {
                HeaderText = "Уточняющая информация",
                Width = 200
            });
            Connect(ComplaintsDataGrid);
            SubActionsGridView.SetDataPath(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedRegistryObsActionLinks));
            SubActionsGridView.Columns.Add(new DbcDataGridViewColumn((ILexem)new Path(new ILexem[] { VACCINATED_REGISTRY_OBS_ACTION_LINK.sipEhrRus4dn5e8msug, EHR.Entities.EHR_RUS_4DN5E8MSUG.siaNameEHR }), new Path(VACCINATED_REGISTRY_OBS_ACTION_LINK.sipEhrRus4dn5e8msug), typeof(VCLibLinkBox))
            {
                HeaderText = "Предпринятые действия",
                Width = 250
            });
            Connect(SubActionsGridView);
            SubDrugsGridView.SetDataPath(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedRegistryObsDrugs));
            SubDrugsGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_REGISTRY_OBS_DRUG.siaDrugName), typeof(DbcTextBox))
            {
                HeaderText = "Наименование препарата",
                Width = 200
            });
            SubDrugsGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_REGISTRY_OBS_DRUG.siaDose), typeof(DbcTextBox))
            {
                HeaderText = "Доза",
                Width = 200
            });
            SubDrugsGridView.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_REGISTRY_OBS_DRUG.siaDuration), typeof(DbcTextBox))
            {
                HeaderText = "Продолжительность",
                Width = 200
            });
            Connect(SubDrugsGridView);
            DiffCompsDataGrid.SetDataPath(new Path(VACCINATED_REGISTRY_PATIENT_OBSERVATION.sicVaccinatedRegistryObsDiffComps));
            DiffCompsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_REGISTRY_OBS_DIFF_COMP.siaDiseaseName), typeof(DbcTextBox))
            {
                HeaderText = "Жалоба",
                Width = 200
            });
            // These date columns use VCDateBoxTT as the editor, unlike the VCLibDateBox date
            // columns in the other grids.
            DiffCompsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_REGISTRY_OBS_DIFF_COMP.siaDateBegin), typeof(VCDateBoxTT))
            {
                HeaderText = "Дата появления",
                Width = 150
            });
            DiffCompsDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(VACCINATED_REGISTRY_OBS_DIFF_COMP.siaDateEnd), typeof(VCDateBoxTT))
            {
                HeaderText = "Дата исчезновения",
                Width = 150
            });
            Connect(DiffCompsDataGrid);
        }

        /// <summary>
        /// Set by the CheckedChanged handler on its first run without focus on the checkbox and
        /// never set back to true, so only that run skips clearing. That run is taken to be the
        /// checkbox being loaded from the stored record, not a user action. If any other event
        /// raises CheckedChanged first, a later load of a record with "no complaints" set would
        /// wipe its symptom data.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Only the symptom section reacts. The moves and tests grids, the contact fields and the
        /// pregnancy field are neither cleared nor locked.
        /// </summary>
        private void NoComplaintsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Read once so clearing, locking and enabling all use the same state.
            bool isNoComplaints = NoComplaintsCheckBox.Checked;

            // An unfocused first change is treated as the record loading, so nothing is cleared.
            // Example: opening a stored record with the flag set leaves its data intact but still
            // locks the controls below.
            if (firstRefresh && !NoComplaintsCheckBox.Focused)
            {
                firstRefresh = false;
            }
            else
            {
                // Unchecking clears nothing; values already removed by an earlier check stay
                // removed, and only the controls are unlocked.
                if (isNoComplaints)
                {
                    // IsNull = true empties each scalar field on the record itself. The controls
                    // keep showing old text until the RefreshData calls at the end.
                    VaccinatedRegistryPatientObservation.SympDateBegin.IsNull = true;
                    VaccinatedRegistryPatientObservation.SympDateEnd.IsNull = true;
                    VaccinatedRegistryPatientObservation.SympDiff.IsNull = true;
                    VaccinatedRegistryPatientObservation.AddTreatment.IsNull = true;
                    VaccinatedRegistryPatientObservation.DifferentAction.IsNull = true;
                    // RemoveAll empties the child collections behind the actions, drugs,
                    // other-complaints and complaints grids.
                    VaccinatedRegistryPatientObservation.VaccinatedRegistryObsActionLinks.RemoveAll();
                    VaccinatedRegistryPatientObservation.VaccinatedRegistryObsDrugs.RemoveAll();
                    VaccinatedRegistryPatientObservation.VaccinatedRegistryObsDiffComps.RemoveAll();
                    VaccinatedRegistryPatientObservation.VaccinatedRegistryObsComplaintLinks.RemoveAll();

                }
            }

            // Runs on every call, including the skipped first one, so a record loaded with no
            // complaints still opens locked.
            this.SympDateBeginVCLibDateBox.ForceReadOnly = isNoComplaints;
            this.SympDateEndVCLibDateBox.ForceReadOnly = isNoComplaints;
            this.SympDiffDbcTextBox.ForceReadOnly = isNoComplaints;
            this.AddTreatmentDbcTextBox.ForceReadOnly = isNoComplaints;
            this.DifferentActionDbcTextBox.ForceReadOnly = isNoComplaints;
            // Grids are disabled rather than made read-only, which also blocks row selection and
            // scrolling.
            this.ComplaintsDataGrid.Enabled = !isNoComplaints;
            this.SubDrugsGridView.Enabled = !isNoComplaints;
            this.SubActionsGridView.Enabled = !isNoComplaints;
            this.DiffCompsDataGrid.Enabled = !isNoComplaints;

            // Needed after clearing so every box and grid re-reads the emptied record; without it
            // the old values would stay visible and could be edited back.
            this.SympDateEndVCLibDateBox.RefreshData();
            this.SympDateBeginVCLibDateBox.RefreshData();
            this.SympDateBeginVCLibDateBox.RefreshData();
            this.SympDiffDbcTextBox.RefreshData();
            this.AddTreatmentDbcTextBox.RefreshData();
            this.DifferentActionDbcTextBox.RefreshData();
            this.ComplaintsDataGrid.RefreshData();
            this.SubDrugsGridView.RefreshData();
            this.DiffCompsDataGrid.RefreshData();
            this.SubActionsGridView.RefreshData();
        }

        /// <summary>
        /// The null check keeps disposal from failing when no container was created; base disposal
        /// always runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended for every container before its children are placed and resumed
        /// afterwards, so sizes and anchors apply once. The form is limited to 800–1200 wide at a
        /// fixed height of 650. The no-complaints handler is attached here, and the additional-info
        /// page is added first to tabControl1, so it is the page selected at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.RecordDateTimeLabel = new System.Windows.Forms.Label();
            this.RecordDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FirstContactDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SecondContactDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SecondContactDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FirstContactDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PregnancyCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SympDateBeginLabel = new System.Windows.Forms.Label();
            this.SympDateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SympDateEndLabel = new System.Windows.Forms.Label();
            this.SympDateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.addInfoTabPage = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SubTestsGridView = new PriteTra.UI.DbcDataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.SubMovesGridView = new PriteTra.UI.DbcDataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ComplaintsDataGrid = new PriteTra.UI.DbcDataGridView();
            this.ActionsTabPage = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SubActionsGridView = new PriteTra.UI.DbcDataGridView();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.SubDrugsGridView = new PriteTra.UI.DbcDataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SympDiffDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.AddTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.DifferentActionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.otherTabPage = new System.Windows.Forms.TabPage();
            this.DiffCompsDataGrid = new PriteTra.UI.DbcDataGridView();
            this.NoComplaintsCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.tabPage1.SuspendLayout();
            this.addInfoTabPage.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubTestsGridView)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubMovesGridView)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintsDataGrid)).BeginInit();
            this.ActionsTabPage.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubActionsGridView)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubDrugsGridView)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.otherTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiffCompsDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // RecordDateTimeLabel
            // 
            this.RecordDateTimeLabel.AutoSize = true;
            this.RecordDateTimeLabel.Location = new System.Drawing.Point(12, 13);
            this.RecordDateTimeLabel.Name = "RecordDateTimeLabel";
            this.RecordDateTimeLabel.Size = new System.Drawing.Size(119, 13);
            this.RecordDateTimeLabel.TabIndex = 0;
            this.RecordDateTimeLabel.Text = "Дата и время записи:";
            // 
            // RecordDateTimeVCLibDateBox
            // 
            this.RecordDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateTimeVCLibDateBox.Location = new System.Drawing.Point(193, 9);
            this.RecordDateTimeVCLibDateBox.Name = "RecordDateTimeVCLibDateBox";
            this.RecordDateTimeVCLibDateBox.Size = new System.Drawing.Size(223, 20);
            this.RecordDateTimeVCLibDateBox.TabIndex = 0;
            // 
            // FirstContactDateBox
            // 
            this.FirstContactDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FirstContactDateBox.EditTextInShortDateFromat = true;
            this.FirstContactDateBox.Location = new System.Drawing.Point(456, 37);
            this.FirstContactDateBox.Name = "FirstContactDateBox";
            this.FirstContactDateBox.Size = new System.Drawing.Size(223, 20);
            this.FirstContactDateBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(413, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "дата:";
            // 
            // SecondContactDateBox
            // 
            this.SecondContactDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SecondContactDateBox.EditTextInShortDateFromat = true;
            this.SecondContactDateBox.Location = new System.Drawing.Point(456, 63);
            this.SecondContactDateBox.Name = "SecondContactDateBox";
            this.SecondContactDateBox.Size = new System.Drawing.Size(223, 20);
            this.SecondContactDateBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(413, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "дата:";
            // 
            // SecondContactDbcCheckBox
            // 
            this.SecondContactDbcCheckBox.AutoSize = true;
            this.SecondContactDbcCheckBox.Location = new System.Drawing.Point(15, 65);
            this.SecondContactDbcCheckBox.Name = "SecondContactDbcCheckBox";
            this.SecondContactDbcCheckBox.Size = new System.Drawing.Size(370, 17);
            this.SecondContactDbcCheckBox.TabIndex = 24;
            this.SecondContactDbcCheckBox.Text = "Контакт с зараженным COVID-19 после второго введения вакцины";
            this.SecondContactDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // FirstContactDbcCheckBox
            // 
            this.FirstContactDbcCheckBox.AutoSize = true;
            this.FirstContactDbcCheckBox.Location = new System.Drawing.Point(15, 39);
            this.FirstContactDbcCheckBox.Name = "FirstContactDbcCheckBox";
            this.FirstContactDbcCheckBox.Size = new System.Drawing.Size(371, 17);
            this.FirstContactDbcCheckBox.TabIndex = 24;
            this.FirstContactDbcCheckBox.Text = "Контакт с зараженным COVID-19 после первого введения вакцины";
            this.FirstContactDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // PregnancyCheckBox
            // 
            this.PregnancyCheckBox.AutoSize = true;
            this.PregnancyCheckBox.Location = new System.Drawing.Point(15, 91);
            this.PregnancyCheckBox.Name = "PregnancyCheckBox";
            this.PregnancyCheckBox.Size = new System.Drawing.Size(100, 17);
            this.PregnancyCheckBox.TabIndex = 24;
            this.PregnancyCheckBox.Text = "Беременность";
            this.PregnancyCheckBox.UseVisualStyleBackColor = true;
            // 
            // SympDateBeginLabel
            // 
            this.SympDateBeginLabel.AutoSize = true;
            this.SympDateBeginLabel.Location = new System.Drawing.Point(10, 38);
            this.SympDateBeginLabel.Name = "SympDateBeginLabel";
            this.SympDateBeginLabel.Size = new System.Drawing.Size(177, 13);
            this.SympDateBeginLabel.TabIndex = 3;
            this.SympDateBeginLabel.Text = "Дата возникновения симптомов:";
            // 
            // SympDateBeginVCLibDateBox
            // 
            this.SympDateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SympDateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.SympDateBeginVCLibDateBox.Location = new System.Drawing.Point(197, 34);
            this.SympDateBeginVCLibDateBox.Name = "SympDateBeginVCLibDateBox";
            this.SympDateBeginVCLibDateBox.Size = new System.Drawing.Size(223, 20);
            this.SympDateBeginVCLibDateBox.TabIndex = 0;
            // 
            // SympDateEndLabel
            // 
            this.SympDateEndLabel.AutoSize = true;
            this.SympDateEndLabel.Location = new System.Drawing.Point(10, 59);
            this.SympDateEndLabel.Name = "SympDateEndLabel";
            this.SympDateEndLabel.Size = new System.Drawing.Size(161, 13);
            this.SympDateEndLabel.TabIndex = 4;
            this.SympDateEndLabel.Text = "Дата разрешения симптомов:";
            // 
            // SympDateEndVCLibDateBox
            // 
            this.SympDateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SympDateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.SympDateEndVCLibDateBox.Location = new System.Drawing.Point(197, 55);
            this.SympDateEndVCLibDateBox.Name = "SympDateEndVCLibDateBox";
            this.SympDateEndVCLibDateBox.Size = new System.Drawing.Size(223, 20);
            this.SympDateEndVCLibDateBox.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.NoComplaintsCheckBox);
            this.tabPage1.Controls.Add(this.SympDateBeginLabel);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Controls.Add(this.SympDateBeginVCLibDateBox);
            this.tabPage1.Controls.Add(this.SympDateEndVCLibDateBox);
            this.tabPage1.Controls.Add(this.SympDateEndLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(872, 507);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Жалобы";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // addInfoTabPage
            // 
            this.addInfoTabPage.Controls.Add(this.splitContainer1);
            this.addInfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.addInfoTabPage.Name = "addInfoTabPage";
            this.addInfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.addInfoTabPage.Size = new System.Drawing.Size(872, 467);
            this.addInfoTabPage.TabIndex = 1;
            this.addInfoTabPage.Text = "Доп. информация";
            this.addInfoTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer1.Location = new System.Drawing.Point(6, 6);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(863, 455);
            this.splitContainer1.SplitterDistance = 422;
            this.splitContainer1.TabIndex = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SubTestsGridView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(437, 455);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Анализы на COVID-19";
            // 
            // SubTestsGridView
            // 
            this.SubTestsGridView.DataMember = "";
            this.SubTestsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubTestsGridView.ForceReadOnly = false;
            this.SubTestsGridView.Location = new System.Drawing.Point(3, 16);
            this.SubTestsGridView.Name = "SubTestsGridView";
            this.SubTestsGridView.Size = new System.Drawing.Size(431, 436);
            this.SubTestsGridView.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SubMovesGridView);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(422, 455);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Выезды";
            // 
            // SubMovesGridView
            // 
            this.SubMovesGridView.DataMember = "";
            this.SubMovesGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubMovesGridView.ForceReadOnly = false;
            this.SubMovesGridView.Location = new System.Drawing.Point(3, 16);
            this.SubMovesGridView.Name = "SubMovesGridView";
            this.SubMovesGridView.Size = new System.Drawing.Size(416, 436);
            this.SubMovesGridView.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.addInfoTabPage);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(3, 114);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(880, 533);
            this.tabControl1.TabIndex = 3;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.ActionsTabPage);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.otherTabPage);
            this.tabControl2.Location = new System.Drawing.Point(3, 81);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(863, 420);
            this.tabControl2.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.ComplaintsDataGrid);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(855, 371);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Жалобы";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // ComplaintsDataGrid
            // 
            this.ComplaintsDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComplaintsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ComplaintsDataGrid.Context = null;
            this.ComplaintsDataGrid.DataObject = null;
            this.ComplaintsDataGrid.ForceEditable = false;
            this.ComplaintsDataGrid.ForceReadOnly = false;
            this.ComplaintsDataGrid.Location = new System.Drawing.Point(8, 6);
            this.ComplaintsDataGrid.Name = "ComplaintsDataGrid";
            this.ComplaintsDataGrid.ParentControl = null;
            this.ComplaintsDataGrid.Size = new System.Drawing.Size(844, 359);
            this.ComplaintsDataGrid.StyleType = null;
            this.ComplaintsDataGrid.TabIndex = 3;
            // 
            // ActionsTabPage
            // 
            this.ActionsTabPage.Controls.Add(this.splitContainer2);
            this.ActionsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ActionsTabPage.Name = "ActionsTabPage";
            this.ActionsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ActionsTabPage.Size = new System.Drawing.Size(855, 371);
            this.ActionsTabPage.TabIndex = 4;
            this.ActionsTabPage.Text = "Действия пациента";
            this.ActionsTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox4);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer2.Size = new System.Drawing.Size(849, 365);
            this.splitContainer2.SplitterDistance = 345;
            this.splitContainer2.TabIndex = 23;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.SubActionsGridView);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(345, 365);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Действия";
            // 
            // SubActionsGridView
            // 
            this.SubActionsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SubActionsGridView.Context = null;
            this.SubActionsGridView.DataObject = null;
            this.SubActionsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubActionsGridView.ForceEditable = false;
            this.SubActionsGridView.ForceReadOnly = false;
            this.SubActionsGridView.Location = new System.Drawing.Point(3, 16);
            this.SubActionsGridView.Name = "SubActionsGridView";
            this.SubActionsGridView.ParentControl = null;
            this.SubActionsGridView.Size = new System.Drawing.Size(339, 346);
            this.SubActionsGridView.StyleType = null;
            this.SubActionsGridView.TabIndex = 3;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.SubDrugsGridView);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(500, 365);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Препараты после вакцинирования:";
            // 
            // SubDrugsGridView
            // 
            this.SubDrugsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SubDrugsGridView.Context = null;
            this.SubDrugsGridView.DataObject = null;
            this.SubDrugsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SubDrugsGridView.ForceEditable = false;
            this.SubDrugsGridView.ForceReadOnly = false;
            this.SubDrugsGridView.Location = new System.Drawing.Point(3, 16);
            this.SubDrugsGridView.Name = "SubDrugsGridView";
            this.SubDrugsGridView.ParentControl = null;
            this.SubDrugsGridView.Size = new System.Drawing.Size(494, 346);
            this.SubDrugsGridView.StyleType = null;
            this.SubDrugsGridView.TabIndex = 4;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(855, 394);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "Доп.информация";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.SympDiffDbcTextBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(843, 104);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Другое описание симптомов:";
            // 
            // SympDiffDbcTextBox
            // 
            this.SympDiffDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SympDiffDbcTextBox.Location = new System.Drawing.Point(6, 20);
            this.SympDiffDbcTextBox.Multiline = true;
            this.SympDiffDbcTextBox.Name = "SympDiffDbcTextBox";
            this.SympDiffDbcTextBox.Size = new System.Drawing.Size(831, 78);
            this.SympDiffDbcTextBox.TabIndex = 5;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.AddTreatmentDbcTextBox);
            this.groupBox6.Location = new System.Drawing.Point(6, 259);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(843, 129);
            this.groupBox6.TabIndex = 18;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Дополнительное лечение пациента:";
            // 
            // AddTreatmentDbcTextBox
            // 
            this.AddTreatmentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddTreatmentDbcTextBox.Location = new System.Drawing.Point(6, 19);
            this.AddTreatmentDbcTextBox.Multiline = true;
            this.AddTreatmentDbcTextBox.Name = "AddTreatmentDbcTextBox";
            this.AddTreatmentDbcTextBox.Size = new System.Drawing.Size(831, 104);
            this.AddTreatmentDbcTextBox.TabIndex = 7;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.DifferentActionDbcTextBox);
            this.groupBox7.Location = new System.Drawing.Point(6, 125);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(843, 128);
            this.groupBox7.TabIndex = 18;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Другие действия пациента:";
            // 
            // DifferentActionDbcTextBox
            // 
            this.DifferentActionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DifferentActionDbcTextBox.Location = new System.Drawing.Point(6, 19);
            this.DifferentActionDbcTextBox.Multiline = true;
            this.DifferentActionDbcTextBox.Name = "DifferentActionDbcTextBox";
            this.DifferentActionDbcTextBox.Size = new System.Drawing.Size(831, 103);
            this.DifferentActionDbcTextBox.TabIndex = 9;
            // 
            // otherTabPage
            // 
            this.otherTabPage.Controls.Add(this.DiffCompsDataGrid);
            this.otherTabPage.Location = new System.Drawing.Point(4, 22);
            this.otherTabPage.Name = "otherTabPage";
            this.otherTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.otherTabPage.Size = new System.Drawing.Size(855, 394);
            this.otherTabPage.TabIndex = 6;
            this.otherTabPage.Text = "Иные жалобы";
            this.otherTabPage.UseVisualStyleBackColor = true;
            // 
            // DiffCompsDataGrid
            // 
            this.DiffCompsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DiffCompsDataGrid.Context = null;
            this.DiffCompsDataGrid.DataObject = null;
            this.DiffCompsDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiffCompsDataGrid.ForceEditable = false;
            this.DiffCompsDataGrid.ForceReadOnly = false;
            this.DiffCompsDataGrid.Location = new System.Drawing.Point(3, 3);
            this.DiffCompsDataGrid.Name = "DiffCompsDataGrid";
            this.DiffCompsDataGrid.ParentControl = null;
            this.DiffCompsDataGrid.Size = new System.Drawing.Size(849, 388);
            this.DiffCompsDataGrid.StyleType = null;
            this.DiffCompsDataGrid.TabIndex = 5;
            // 
            // NoComplaintsCheckBox
            // 
            this.NoComplaintsCheckBox.AutoSize = true;
            this.NoComplaintsCheckBox.Location = new System.Drawing.Point(10, 13);
            this.NoComplaintsCheckBox.Name = "NoComplaintsCheckBox";
            this.NoComplaintsCheckBox.Size = new System.Drawing.Size(81, 17);
            this.NoComplaintsCheckBox.TabIndex = 25;
            this.NoComplaintsCheckBox.Text = "Жалоб нет";
            this.NoComplaintsCheckBox.UseVisualStyleBackColor = true;
            this.NoComplaintsCheckBox.CheckedChanged += new System.EventHandler(this.NoComplaintsCheckBox_CheckedChanged);
            // 
            // VaccinatedRegistryPatientObservationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FirstContactDbcCheckBox);
            this.Controls.Add(this.PregnancyCheckBox);
            this.Controls.Add(this.SecondContactDbcCheckBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RecordDateTimeLabel);
            this.Controls.Add(this.SecondContactDateBox);
            this.Controls.Add(this.FirstContactDateBox);
            this.Controls.Add(this.RecordDateTimeVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1200, 650);
            this.MinimumSize = new System.Drawing.Size(800, 650);
            this.Name = "VaccinatedRegistryPatientObservationForm";
            this.Size = new System.Drawing.Size(891, 650);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.addInfoTabPage.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubTestsGridView)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubMovesGridView)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComplaintsDataGrid)).EndInit();
            this.ActionsTabPage.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubActionsGridView)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubDrugsGridView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.otherTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiffCompsDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
