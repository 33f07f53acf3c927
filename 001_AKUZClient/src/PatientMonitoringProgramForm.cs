/*
 * Builds the data-bound form for one patient monitoring program and sets which actions each client
 * mode may take on its lists. CustomInitControls binds each control to an attribute or collection
 * of the program object, mostly by calling SetDataPath and then Connect. One collection of device
 * measurings feeds two lists, one filtered to glucometer records and one to tonometer records. The
 * method also prepares an empty date-axis chart and a context menu for adding either kind of
 * measuring. Several private fields hold per-device lists and items that no code here fills.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.WinForms.Controls;
using System.ComponentModel;
using VCLib.Services.Common;
using ZedGraph;
using AKUZ.Common;
using AKUZ.Entities;

using Label = System.Windows.Forms.Label;
namespace AKUZ.Client
{
    /// <summary>
    /// Форма пациента на мониторировании.
    /// </summary>
    public partial class PatientMonitoringProgramForm : AKUZDataForm
    {
        /// <summary>
        /// Флаг того, какое устройство выбрано, если true, то глюкометр, если false, то тонометр.
        /// </summary>
        private bool isGluc;
        /// <summary>
        /// Список измерений. Ключ -- дата измерения, значение - объект, содержащий 1,2,3 измерения.
        /// </summary>
        private SortedList<DateTime, List<SortedMeasure>> TimedMeasurings = new SortedList<DateTime, List<SortedMeasure>>();
        /// <summary>
        /// Список измерений по доступным измерениям для глюкометра.
        /// </summary>
        private List<int> accesible_timings_gluc = new List<int>(3);
        /// <summary>
        /// Список измерений по доступным измерениям для тонометра.
        /// </summary>
        private List<int> accesible_timings_ton = new List<int>(3);
        /// <summary>
        /// Список с ListViewItem для глюкометра.
        /// </summary>
        private List<ListViewItem> gluc_items = new List<ListViewItem>();
        /// <summary>
        /// Список с ListViewItem для тонометра.
        /// </summary>
        private List<ListViewItem> ton_items = new List<ListViewItem>();
        /// <summary>
        /// Программа мониторинга пациента.
        /// </summary>
        private PATIENT_MONITORING_PROGRAM PatientMonitoringProgram { get { return (PATIENT_MONITORING_PROGRAM)DataObjectAtPath; } }
        /// <summary>
        /// Требуется для пересоздания графика после соединения.
        /// </summary>
        private MonitoringProgramChart MonitoringProgramChart;

        #region Controls
        private System.ComponentModel.IContainer components;
        private PostLinkBox PostVCLibLinkBox;
        private DbcCheckBox IsShownToDiagnosticianDbcCheckBox;
        private VCLibDateBox DateBeginVCLibDateBox;
        private DbcListView2 PatientMonitoringProgramDeviceLinksDbcListView2;
        private DbcComboBoxTbl ProgramStatusDbcComboBoxTbl;
        private Label PostLabel;
        private Label DateBeginLabel;
        private Label DateEndLabel;
        private Label ContactPhoneLabel;
        private Label ProgramStatusLabel;
        private DbcListView2 MonitoringProgramDoctorConclusionsDbcListView2;
        private GroupBox DoctorGroupBox;
        private GroupBox deviceInfoGroupBox;
        private VCLibDateBox DateEndDbcTextBox;
        private GroupBox MeasuringsGroupBox;
        private LinkLabel AddLinkLabel;
        private Button SendRequestButton;
        private DbcLabel DimensionsDateLabel;
        private DbcLabel HeightLabel;
        private DbcLabel WeightLabel;
        private VCLibDateBox DimensionsDateBox;
        private DbcTextBox HeightTextBox;
        private DbcTextBox WeightTextBox;
        private LinkLabel TonLinkLabel;
        private LinkLabel GlucLinkLabel;
        private TabControl DeviceTabControl;
        private TabPage GlucPage;
        private TabPage TonPage;
        private DbcListView TonometrMeasuringsDbcListView;
        private TabControl TabControl1;
        private TabPage ChartPage;
        private TabPage ListPage;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private GroupBox patientInfoGroupBox;
        private LinkLabel getObservationLinkLabel;
        private VCLibDateBox BeginTimeDateBox;
        private VCLibDateBox EndTimeDateBox;
        private DbcListView GlucometrMeasuringsDbcListView;
        private Panel panel1;
        private Panel panel2;
        private Button SendDiagnosticianButton;
        private Label TemplateLabel;
        private VCLibLinkBox TemplateLinkBox;
        private TabPage GroupPage;
        private TabControl GroupTabControl;
        private TabPage GlucGroupPage;
        private PriteTra.Controls.SimpleControls.SmartListView listView1;
        private TabPage TonGroupPage;
        private PriteTra.Controls.SimpleControls.SmartListView listView2;
        private GroupBox DiagnosticianGroupBox;
        private DbcListView2 MonitoringProgramDiagnosticianConclusionsDbcListView2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private LinkLabel addOutcomeLinkLabel;
        private Label label2;
        private DbcTextBox PatientFIODbcTextBox;
        private RadioButton MonthRadioButton;
        private RadioButton WeekRadioButton;
        private RadioButton DayRadioButton;
        private RadioButton AllRadioButton;
        private Button SendDoctorButton;
        private GroupBox CancelGroupBox;
        private CheckBox CancelCheckBox;
        private Button SendCancelButton;
        private Panel panel3;
        private LinkLabel AddDiary;
        private TabPage DiaryPage;
        private DbcListView DiaryListView;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private RadioButton DaysRadioButton;
        private RadioButton DefaultRadioButton;
        private AKUZMaskedTextBox ContactPhoneAKUZMaskedTextBox;
        private Panel panel4;
        private Button IntegrationButton;
        #endregion

        /// <summary>
        /// InitializeComponent creates the controls that CustomInitControls later binds. If binding
        /// ran before it, those fields would still be null.
        /// </summary>
        public PatientMonitoringProgramForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each bound control gets its data path first and is then registered with Connect. The
        /// permission flags on the three DbcListView2 lists are read from DiagnosticianClientModule
        /// when this method runs.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Главные контролы
            IsShownToDiagnosticianDbcCheckBox.SetDataPath(PATIENT_MONITORING_PROGRAM.siaIsShownToDiagnostician);
            Connect(IsShownToDiagnosticianDbcCheckBox);
            DateBeginVCLibDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM.siaDateBegin);
            Connect(DateBeginVCLibDateBox);
            // BeginTimeDateBox and DateBeginVCLibDateBox are both bound to siaDateBegin, so they
            // edit the same attribute. EndTimeDateBox and DateEndDbcTextBox share siaDateEnd in
            // the same way.
            BeginTimeDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM.siaDateBegin);
            Connect(BeginTimeDateBox);
            // This path comes from MEDICAL_RECORD, not PATIENT_MONITORING_PROGRAM.
            PostVCLibLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
            Connect(PostVCLibLinkBox);
            DateEndDbcTextBox.SetDataPath(PATIENT_MONITORING_PROGRAM.siaDateEnd);
            Connect(DateEndDbcTextBox);
            EndTimeDateBox.SetDataPath(PATIENT_MONITORING_PROGRAM.siaDateEnd);
            Connect(EndTimeDateBox);
            // The path leads through the ambulance card to the patient and then to siacFIO, so the
            // box shows a value from a related object rather than from the program itself.
            PatientFIODbcTextBox.SetDataPath(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            Connect(PatientFIODbcTextBox);
            ContactPhoneAKUZMaskedTextBox.SetDataPath(PATIENT_MONITORING_PROGRAM.siaContactPhone);
            Connect(ContactPhoneAKUZMaskedTextBox);
            ProgramStatusDbcComboBoxTbl.SetDataPath(PATIENT_MONITORING_PROGRAM.sichProgramStatus);
            Connect(ProgramStatusDbcComboBoxTbl);
            PatientMonitoringProgramDeviceLinksDbcListView2.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks));
            Connect(PatientMonitoringProgramDeviceLinksDbcListView2);

            // Device links can be opened in doctor or nurse mode, but only doctor mode can delete
            // them. No add permission is set here.
            PatientMonitoringProgramDeviceLinksDbcListView2.CanOpenObjects = DiagnosticianClientModule.DoctorMode || DiagnosticianClientModule.NurseMode;
            PatientMonitoringProgramDeviceLinksDbcListView2.CanDeleteObjects = DiagnosticianClientModule.DoctorMode;

            MonitoringProgramDiagnosticianConclusionsDbcListView2.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringProgramDiagnosticianConclusions));
            Connect(MonitoringProgramDiagnosticianConclusionsDbcListView2);
            // Only diagnostician mode may add or delete diagnostician conclusions, while doctor
            // mode may also open them.
            MonitoringProgramDiagnosticianConclusionsDbcListView2.CanAddObjects = DiagnosticianClientModule.DiagnosticianMode;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.CanOpenObjects = DiagnosticianClientModule.DiagnosticianMode || DiagnosticianClientModule.DoctorMode;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.CanDeleteObjects = DiagnosticianClientModule.DiagnosticianMode;

            MonitoringProgramDoctorConclusionsDbcListView2.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringProgramDoctorConclusions));
            Connect(MonitoringProgramDoctorConclusionsDbcListView2);
            // addOutcomeLinkLabel becomes this list's add control. All three permissions on doctor
            // conclusions depend on DoctorMode alone.
            MonitoringProgramDoctorConclusionsDbcListView2.SetAddButton(this.addOutcomeLinkLabel);
            MonitoringProgramDoctorConclusionsDbcListView2.CanAddObjects = DiagnosticianClientModule.DoctorMode;
            MonitoringProgramDoctorConclusionsDbcListView2.CanOpenObjects = DiagnosticianClientModule.DoctorMode;
            MonitoringProgramDoctorConclusionsDbcListView2.CanDeleteObjects = DiagnosticianClientModule.DoctorMode;

            // One comparer instance orders both measuring lists by siaMeasuringDateTime. The
            // meaning of the true argument depends on OrderBy, whose code is not shown.
            VCLibListViewComparer itemComparer = new VCLibListViewComparer(new OrderBy(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), true));

            // The glucometer and tonometer lists both bind sicPersonalMedicalDeviceMeasurings.
            // Each one's ViewFilter keeps only records whose SSObjectTypeID equals its own type
            // string, so one collection is split across two tabs.
            GlucometrMeasuringsDbcListView.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings));
            GlucometrMeasuringsDbcListView.ViewFilter = new Criterion(
                new Path(BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.PERSONAL_GLUCOMETR_MEASURING"),
                CriterionOperator.Equal);

            GlucometrMeasuringsDbcListView.StyleType = "COLOR_TYPE";

            // The columns are the measuring time, the value, the interpretation code and the
            // interpretation description, in that order.
            LexemList attributes = new LexemList();
            attributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime));
            // The Case shows the text "Пропущено" when the Criterion on the measured value against
            // the constant "0,000" holds. Otherwise it shows the stored value.
            attributes.Add(

                new Case().If(new Criterion(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue), new ConstOperand("0,000")), new ConstOperand("Пропущено")).
                Else(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue));

            attributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationCode));
            attributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationDescription));
            GlucometrMeasuringsDbcListView.Attributes = attributes;

            GlucometrMeasuringsDbcListView.ListViewItemSorter = itemComparer;
            Connect(GlucometrMeasuringsDbcListView);

            TonometrMeasuringsDbcListView.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings));
            TonometrMeasuringsDbcListView.ViewFilter = new Criterion(
                new Path(BaseObject.SSObjectTypeID),
                new ConstOperand("AKUZ.PERSONAL_TONOMETR_MEASURING"),
                CriterionOperator.Equal);

            TonometrMeasuringsDbcListView.StyleType = "COLOR_TYPE";

            // The same four-column layout is rebuilt for the tonometer in a new LexemList, so the
            // glucometer list keeps its own attributes object.
            attributes = new LexemList();
            attributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime));
            // Works the same way as the glucometer column, but it tests the constant "0/0, 0".
            attributes.Add(
                new Case().If(new Criterion(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue), new ConstOperand("0/0, 0")), new ConstOperand("Пропущено")).
                Else(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue));

            attributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationCode));
            attributes.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationDescription));
            TonometrMeasuringsDbcListView.Attributes = attributes;

            TonometrMeasuringsDbcListView.ListViewItemSorter = itemComparer;
            Connect(TonometrMeasuringsDbcListView);

            // Diary entries show only their date-time and type. Unlike the measuring lists, this
            // list is given no filter or sorter.
            DiaryListView.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries));
            PathsList diaryattributes = new PathsList();
            diaryattributes.Add(new Path(MONITORING_DIARY.siaDiaryDateTime));
            diaryattributes.Add(new Path(MONITORING_DIARY.sichDiaryType));
            DiaryListView.Attributes = diaryattributes;
            Connect(DiaryListView);

            // Вес, рост, даты измерений
            HeightTextBox.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.siaPatientHeight));
            Connect(HeightTextBox);
            WeightTextBox.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.siaPatientWeight));
            Connect(WeightTextBox);
            DimensionsDateBox.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.siaDimensionsDate));
            Connect(DimensionsDateBox);

            //Для графика
            TemplateLinkBox.SetDataPath(new Path(PATIENT_MONITORING_PROGRAM.sipPatientMonitoringProgramTemplate));
            Connect(TemplateLinkBox);

            // Assigning a new GraphPane replaces the pane that InitializeComponent created. The
            // chart starts empty, with only a title and a visible date X axis.
            zedGraphControl1.GraphPane = new GraphPane();
            GraphPane gPanel = zedGraphControl1.GraphPane;
            gPanel.Title.Text = "Данные измерений";
            gPanel.XAxis.IsVisible = true;
            gPanel.XAxis.Title.Text = "Дата";
            // With AxisType.Date, ZedGraph reads X values as XDate dates and labels the axis with
            // dates.
            gPanel.XAxis.Type = AxisType.Date;
            // AxisChange recalculates the axis scales for the current pane, and Invalidate asks
            // the control to repaint with them.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            ContextMenuStrip contextMenu = new ContextMenuStrip();

            // Each menu item's Name is the same type ID string used in the list filters above.
            // Both items are wired to one shared Click handler.
            ToolStripMenuItem itemGl = new ToolStripMenuItem("Измерения глюкометра");
            itemGl.Name = "AKUZ.PERSONAL_GLUCOMETR_MEASURING";
            itemGl.Click += AddMeasureContextMenuButton_Click;
            contextMenu.Items.Add(itemGl);

            ToolStripMenuItem itemTon = new ToolStripMenuItem("Измерения тонометра");
            itemTon.Name = "AKUZ.PERSONAL_TONOMETR_MEASURING";
            itemTon.Click += AddMeasureContextMenuButton_Click;
            contextMenu.Items.Add(itemTon);

            // In WinForms, a control's ContextMenuStrip opens on right-click, so the two add
            // choices appear when the user right-clicks AddLinkLabel.
            AddLinkLabel.ContextMenuStrip = contextMenu;

            // Both grouped lists use Details view, which shows items as rows with columns, and
            // allow only one selected row at a time.
            listView1.View = View.Details;
            listView2.View = View.Details;

            listView1.MultiSelect = false;
            listView2.MultiSelect = false;
        }
    }
}
