/*
 * Edits a doctor's conclusion on a patient monitoring program and shows the program's device
 * readings in several views. CustomInitControls binds the conclusion fields and builds
 * date-and-type filters for the raw reading lists, and GetRequiredAttributes names the related
 * paths loaded with the object. On the first RefreshData, tabs are kept only for the device kinds
 * that are present. FillMeasuringList then sorts the readings into per-day, per-day-part buckets
 * in TimedMeasurings, and FillListViews turns those buckets into summary rows, so it must run
 * after FillMeasuringList. Editing a date reruns the filters and both fill methods, the radio
 * buttons rerun FillListViews, and the button draws the ZedGraph chart through CreateChart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;

using Org.BouncyCastle.Utilities.Collections;

namespace AKUZ.Client
{
    /// <summary>
    /// Form for one conclusion object. The grouping lists and chart are built by hand in code,
    /// while the other controls are bound through SetDataPath and Connect.
    /// </summary>
    public class MonitoringProgramDoctorConclusionForm : AKUZDataForm
    {
        /// <summary>
        /// Designer container that owns components such as the add button; Dispose releases it.
        /// </summary>
        private IContainer components;

        private PriteTra.UI.DbcComboBoxTbl ConclusionTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcWordProcessor ConclusionTextDbcTextBox;
        private System.Windows.Forms.Label ConclusionTypeLabel;
        private Label ConclusionDateLabel;
        private GroupBox groupBox1;
        private PriteTra.UI.VCLibDateBox ConclusionDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateTillVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateFromVCLibDateBox;
        private Label label4;
        private Label label3;
        /// <summary>
        /// The items are the program's device links, set in RefreshData. Its checked items decide
        /// which measuring types CreateChart plots.
        /// </summary>
        private PriteTra.UI.DbcCheckedListBox DevicesLinkDbcCheckedListBox;
        private CustomControls.CDAAddButton cdaAddButton1;
        private GroupBox groupBox4;
        private TabPage tabPage2;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private PriteTra.UI.DbcListView TonListView;
        private TabPage tabPage4;
        private PriteTra.UI.DbcListView GlucListView;
        private TabPage tabPage1;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private TabControl tabControl1;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Splitter splitter1;
        private GroupBox groupBox2;
        private TabPage tabPage5;
        private TabControl tabControl3;
        private TabPage tabPage6;
        /// <summary>
        /// Glucometer grouping list. FillListViews rebuilds its columns and rows, and it opens the
        /// detail form on double click.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView listView1;
        private TabPage tabPage7;
        /// <summary>
        /// Tonometer grouping list, built the same way as listView1 but from the tonometer rows.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView listView2;
        private TabPage tabPage8;
        private PriteTra.UI.DbcListView DiaryListView;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        /// <summary>
        /// When checked, the grouping lists show one summary row per day. Otherwise they show one
        /// row per day part.
        /// </summary>
        private RadioButton DaysRadioButton;
        private RadioButton DefaultRadioButton;


        /// <summary>
        /// The form's bound object cast to the conclusion type. A bound object of another type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        private MONITORING_PROGRAM_DOCTOR_CONCLUSION MonitoringProgramDoctorConclusion
        {
            get
            {
                return (MONITORING_PROGRAM_DOCTOR_CONCLUSION)DataObjectAtPath;
            }
        }
        /// <summary>
        /// Builds the designer layout, then swaps in a fresh graph pane with a date-typed X axis,
        /// so CreateChart always starts from this pane setup.
        /// </summary>
        public MonitoringProgramDoctorConclusionForm()
        {
            InitializeComponent();
            zedGraphControl1.GraphPane = new ZedGraph.GraphPane();
            ZedGraph.GraphPane parametersPane = zedGraphControl1.GraphPane;
            parametersPane.Title.Text = "Данные измерений";
            parametersPane.XAxis.IsVisible = true;
            parametersPane.XAxis.Title.Text = "Дата";
            parametersPane.XAxis.Type = ZedGraph.AxisType.Date;
            // AxisChange recalculates the scales for the new pane, and Invalidate repaints the
            // control with them.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

            // Opens on the chart tab, overriding the designer's SelectedIndex of 1.
            tabControl1.SelectedTab = tabPage1;

        }
        /// <summary>
        /// Binds each editor to its attribute of the conclusion, then configures the three bound
        /// lists. The filters read DateFrom.Value and DateTill.Value directly, with no IsNull check
        /// as CreateChart and FillMeasuringList make.
        /// </summary>
        protected override void CustomInitControls()
        {
            ConclusionTypeDbcComboBoxTbl.SetDataPath(MONITORING_PROGRAM_CONCLUSION.sichConclusionType);
            Connect(this.ConclusionTypeDbcComboBoxTbl);

            ConclusionTextDbcTextBox.SetDataPath(AKUZ.Entities.MONITORING_PROGRAM_CONCLUSION.siaConclusionText);
            // The conclusion text is read as RTF and stored as a document object. Deep editing is
            // allowed only while LocalAdminClientModule is loaded.
            ConclusionTextDbcTextBox.ReadContentMode = PriteTra.UI.DbcWordProcessor.ReadMode.Rtf;
            ConclusionTextDbcTextBox.ObjectType = PriteTra.UI.DbcWordProcessor.DataObjectType.Document;
            ConclusionTextDbcTextBox.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;

            Connect(this.ConclusionTextDbcTextBox);

            ConclusionDateVCLibDateBox.SetDataPath(AKUZ.Entities.MONITORING_PROGRAM_CONCLUSION.siaConclusionDate);
            Connect(this.ConclusionDateVCLibDateBox);

            DateFromVCLibDateBox.SetDataPath(AKUZ.Entities.MONITORING_PROGRAM_CONCLUSION.siaDateFrom);
            Connect(this.DateFromVCLibDateBox);

            DateTillVCLibDateBox.SetDataPath(AKUZ.Entities.MONITORING_PROGRAM_CONCLUSION.siaDateTill);
            Connect(this.DateTillVCLibDateBox);

            // The checked list stores its choices in the conclusion's device-link collection.
            // ParentLink makes each stored link point at a program device link, whose candidates
            // RefreshData assigns through ItemsList.
            DevicesLinkDbcCheckedListBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks));
            DevicesLinkDbcCheckedListBox.ParentLink = new PriteTra.Expression.Path(MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink);
            Connect(this.DevicesLinkDbcCheckedListBox);

            // Source is the whole measurings collection of the patient's program. The ViewFilter
            // built below keeps only glucometer rows within the date range.
            GlucListView.SetDataPath(new PriteTra.Expression.Path(
                MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                    PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings));
            // Four columns: measuring time, value, interpretation code and interpretation
            // description.
            PriteTra.Expression.LexemList glulist = new PriteTra.Expression.LexemList();
            glulist.Add(new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime));
            // When the stored value equals the text "0,000", the column shows "Пропущено"
            // (skipped) in place of the number. Any other value is shown as it is.
            glulist.Add(
                new PriteTra.Expression.Case()
                .If(
                    new PriteTra.Expression.Criterion(
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue),
                            new PriteTra.Expression.ConstOperand("0,000")
                        ),
                    new PriteTra.Expression.ConstOperand("Пропущено")
                    )
                .Else(
                    PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue
                    )
                );
            glulist.Add(new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationCode));
            glulist.Add(new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationDescription));
            GlucListView.Attributes = glulist;

            // Day range: from the start of DateFrom's day, inclusive, to the start of the day
            // after DateTill, exclusive. For example, DateFrom 3 Mar 14:00 and DateTill 5 Mar give
            // 3 Mar 00:00 <= t < 6 Mar 00:00, so all of 5 Mar is included.
            PriteTra.Expression.Criteria gluccriteria = new PriteTra.Expression.Criteria();
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new PriteTra.Expression.ConstOperand(MonitoringProgramDoctorConclusion.DateFrom.Value.Date), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new PriteTra.Expression.ConstOperand(MonitoringProgramDoctorConclusion.DateTill.Value.Date.AddDays(1)), PriteTra.Expression.CriterionOperator.Less));
            // Also matches the object type name, so tonometer readings in the same collection are
            // dropped from this list.
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new PriteTra.Expression.ConstOperand("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PriteTra.Expression.CriterionOperator.Equal));

            GlucListView.ViewFilter = gluccriteria;
            // Rows are styled with the "COLOR_TYPE" style.
            GlucListView.StyleType = "COLOR_TYPE";
            Connect(this.GlucListView);





            // Same source and column layout as the glucometer list, but a tonometer value equal to
            // the text "0/0, 0" is shown as the skipped label.
            TonListView.SetDataPath(new PriteTra.Expression.Path(
                MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                    PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings));
            PriteTra.Expression.LexemList tonlist = new PriteTra.Expression.LexemList();
            tonlist.Add(new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime));
            tonlist.Add(
                new PriteTra.Expression.Case()
                .If(
                    new PriteTra.Expression.Criterion(
                            new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue),
                            new PriteTra.Expression.ConstOperand("0/0, 0")
                            ),
                    new PriteTra.Expression.ConstOperand("Пропущено")
                 )
                .Else(
                    PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue
                    )
            );
            tonlist.Add(new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationCode));
            tonlist.Add(new PriteTra.Expression.Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationDescription));
            TonListView.Attributes = tonlist;

            // The variable is reused to build a separate tonometer filter with the same day range,
            // keyed on the tonometer type name.
            gluccriteria = new PriteTra.Expression.Criteria();
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new PriteTra.Expression.ConstOperand(MonitoringProgramDoctorConclusion.DateFrom.Value.Date), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new PriteTra.Expression.ConstOperand(MonitoringProgramDoctorConclusion.DateTill.Value.Date.AddDays(1)), PriteTra.Expression.CriterionOperator.Less));
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new PriteTra.Expression.ConstOperand("AKUZ.PERSONAL_TONOMETR_MEASURING"), PriteTra.Expression.CriterionOperator.Equal));

            TonListView.ViewFilter = gluccriteria;
            TonListView.StyleType = "COLOR_TYPE";
            Connect(this.TonListView);


            // Diary list: date-time and type of every diary in the program. No ViewFilter is set,
            // so the conclusion's dates do not narrow it.
            DiaryListView.SetDataPath(new PriteTra.Expression.Path(
                MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                    PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries));
            PriteTra.Expression.PathsList diarylist = new PriteTra.Expression.PathsList();
            diarylist.Add(new PriteTra.Expression.Path(MONITORING_DIARY.siaDiaryDateTime));
            diarylist.Add(new PriteTra.Expression.Path(MONITORING_DIARY.sichDiaryType));
            
            DiaryListView.Attributes = diarylist;



            Connect(this.DiaryListView);
            // Initial six-column layout for both grouping lists. FillListViews replaces these
            // columns on every call.
            listView1.View = View.Details;
            listView1.Columns.Add("Дата", 80);
            listView1.Columns.Add("Время", 80);
            listView1.Columns.Add("Минимальное", 90);
            listView1.Columns.Add("Максимальное", 90);
            listView1.Columns.Add("Среднее", 90);
            listView1.Columns.Add("Количество", 90);
            listView2.View = View.Details;
            listView2.Columns.Add("Дата", 80);
            listView2.Columns.Add("Время", 80);
            listView2.Columns.Add("Минимальное", 90);
            listView2.Columns.Add("Максимальное", 90);
            listView2.Columns.Add("Среднее", 90);
            listView2.Columns.Add("Количество", 90);
        }
        /// <summary>
        /// Adds to the base paths everything the hand-built views read from memory: readings with
        /// their value, time and resource ID, comments with their source and text, device-link
        /// display names, and diaries with their time and type. Leaving a path out means
        /// FillMeasuringList, FillListViews, CreateChart or the lists may find that data not
        /// loaded.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection p = base.GetRequiredAttributes(context);

            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings));
            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings,
                            PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue));
            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings,
                            PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime));
            // The resource ID is the key that comments refer to through DerivedFrom, as
            // GetMeasuringComments compares them.
            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings,
                            PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));
            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments,
                            PERSONAL_MEASURING_COMMENT.siaDerivedFrom));
            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments,
                            PERSONAL_MEASURING_COMMENT.siaComment));
            // Display names of the program's device links, which the checked device list shows.
            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks,
                            PriteTra.Common.BaseObject.SSDisplayName));

            // Diaries are loaded with their time and type for the diary tab and for CreateChart.
            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries));
            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries,
                            MONITORING_DIARY.siaDiaryDateTime));
            p.Add(new PriteTra.Expression.Path(
                    MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram,
                        PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries,
                            MONITORING_DIARY.sichDiaryType));

            return p;
        }
            /// <summary>
            /// True until a device link has been seen during RefreshData, so the one-time tab and
            /// list setup runs only then.
            /// </summary>
            private bool firstRefresh = true;
        /// <summary>
        /// The first refresh builds the device-dependent tabs, the checked-list items and the
        /// grouping lists. Every refresh then runs the base refresh.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // Both tab controls are emptied and refilled per device link. A tonometer link
                // brings back the tonometer list and grouping pages, and a glucometer link the
                // glucometer pages. A link of another type still goes into the checked list but
                // adds no page.
                tabControl2.TabPages.Clear();
                tabControl3.TabPages.Clear();
                List<AKUZ.Entities.PATIENT_MONITORING_PROGRAM_DEVICE_LINK> li = new List<AKUZ.Entities.PATIENT_MONITORING_PROGRAM_DEVICE_LINK>(2);
                foreach (AKUZ.Entities.PATIENT_MONITORING_PROGRAM_DEVICE_LINK device in MonitoringProgramDoctorConclusion.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
                {
                    li.Add(device);
                    if (device is AKUZ.Entities.PERSONAL_TONOMETR)
                    {
                        tabControl2.TabPages.Add(tabPage3);
                        tabControl3.TabPages.Add(tabPage7);
                    }
                    else if (device is AKUZ.Entities.PERSONAL_GLUCOMETR)
                    {
                        tabControl2.TabPages.Add(tabPage4);
                        tabControl3.TabPages.Add(tabPage6);
                    }
                    // Cleared inside the loop, so a program with no device links leaves it true
                    // and the setup is repeated on the next refresh.
                    firstRefresh = false;
                }
                // FillMeasuringList fills TimedMeasurings, which FillListViews reads, so this
                // order is required.
                FillMeasuringList();
                FillListViews();
                DevicesLinkDbcCheckedListBox.ItemsList = li;
            }
            base.RefreshData();

        }
        /// <summary>
        /// Joins the times and texts of all program comments whose DerivedFrom equals the given
        /// resource, each starting on a new line. For example, one comment at 08:05 reading "ok"
        /// gives "\n08:05: ok". No match returns the empty string.
        /// </summary>
        private string GetMeasuringComments(string resource)
        {
            string s = String.Empty;
            foreach (AKUZ.Entities.PERSONAL_MEASURING_COMMENT comment in MonitoringProgramDoctorConclusion.PatientMonitoringProgram.PersonalMeasuringComments)
            {
                if (comment.DerivedFrom.Value == resource)
                {
                    s += String.Format("\n{0:HH:mm}: {1}", comment.CommentDateTime.Value, comment.Comment.Value);
                }

            }
            return s;
        }






        #region Загрузка графика

        /// <summary>
        /// Redraws the chart for the conclusion's date range, using only readings from checked
        /// device types plus the diaries in range, then sets scroll, zoom and axis limits.
        /// </summary>
        public void CreateChart()
        {
            // With either bound unset there is no range to plot, so the chart is left as it is.
            if (MonitoringProgramDoctorConclusion.DateTill.IsNull || MonitoringProgramDoctorConclusion.DateFrom.IsNull)
                return;
            // Both Y axes start hidden for this drawing.
            zedGraphControl1.GraphPane.Y2Axis.IsVisible = false;
            zedGraphControl1.GraphPane.YAxis.IsVisible = false;


            // Same half-open range as the list filters: DateFrom's day start up to the start of
            // the day after DateTill.
            DateTime dateFrom = MonitoringProgramDoctorConclusion.DateFrom.Value.Date;
            DateTime dateTo = MonitoringProgramDoctorConclusion.DateTill.Value.Date.AddDays(1);
            // Collects the measuring type names of the checked device links, using the non-generic
            // HashSet from the BouncyCastle collections. With nothing checked, no readings are
            // plotted and only the diaries are drawn.
            HashSet needed_resources = new HashSet();
            foreach (var item in DevicesLinkDbcCheckedListBox.CheckedItems)
            {
                AKUZ.Entities.PATIENT_MONITORING_PROGRAM_DEVICE_LINK device = (AKUZ.Entities.PATIENT_MONITORING_PROGRAM_DEVICE_LINK)((PriteTra.UI.DbcParentListBoxItem)item).Object;
                if (device is AKUZ.Entities.PERSONAL_TONOMETR)
                {
                    needed_resources.Add("AKUZ.PERSONAL_TONOMETR_MEASURING");
                }
                if (device is AKUZ.Entities.PERSONAL_GLUCOMETR)
                {
                    needed_resources.Add("AKUZ.PERSONAL_GLUCOMETR_MEASURING");
                }
            }
            // The chart helper receives the pane, every device link of the program and the range.
            // Readings and diaries are fed to it one at a time below.
            MonitoringProgramChart chart = new MonitoringProgramChart(zedGraphControl1.GraphPane, MonitoringProgramDoctorConclusion.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks, dateFrom, dateTo);
            foreach (AKUZ.Entities.PERSONAL_MEDICAL_DEVICE_MEASURING measuring in MonitoringProgramDoctorConclusion.PatientMonitoringProgram.PersonalMedicalDeviceMeasurings)
            {
                if (needed_resources.Contains(measuring.DataName))
                {
                    // Readings are matched on DataName and then range-checked in memory, because
                    // the whole collection is loaded regardless of date.
                    if (measuring.MeasuringDateTime.Value < dateTo && measuring.MeasuringDateTime.Value >= dateFrom)
                    {
                        chart.HandleMeasuring(measuring, MonitoringProgramDoctorConclusion.PatientMonitoringProgram.PersonalMeasuringComments);
                    }
                }
            }
            // Curves are added with bounds five years before dateFrom and five years after dateTo.
            chart.AddMeasuringCurves(dateFrom.AddYears(-5), dateTo.AddYears(5));
            // Every diary entry is cast to MONITORING_DIARY, so an object of another type here
            // would throw. Only diaries inside the range reach the chart.
            foreach (PriteTra.Common.BaseObject monitor in MonitoringProgramDoctorConclusion.PatientMonitoringProgram.MonitoringDiaries)
            {
                AKUZ.Entities.MONITORING_DIARY monitoringdiary = (AKUZ.Entities.MONITORING_DIARY)monitor;
                if (monitoringdiary.DiaryDateTime.Value < dateTo && monitoringdiary.DiaryDateTime.Value >= dateFrom)
                {
                    chart.HadndleDiary(monitoringdiary);
                }
            }
            chart.AddDiaries();
            // Point tooltips come from the static GetToolType handler.
            zedGraphControl1.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler(MonitoringProgramChart.GetToolType);

            // When the plotted data spans some time, the view is fitted to it with 10% of the span
            // added on each side. For example, First 2 Mar and Last 12 Mar (864000 s) add 86400 s,
            // giving 1 Mar to 13 Mar. Otherwise the conclusion's range is kept.
            if (chart.Last > chart.First)
            {
                dateTo = chart.Last.AddSeconds((chart.Last - chart.First).TotalSeconds * 0.1);
                dateFrom = chart.First.AddSeconds(-(chart.Last - chart.First).TotalSeconds * 0.1);
            }
            // Scroll limits and the visible X range use the same bounds, converted to ZedGraph's
            // XDate numbers.
            zedGraphControl1.ScrollMaxX = new ZedGraph.XDate(dateTo).XLDate;
            zedGraphControl1.ScrollMinX = new ZedGraph.XDate(dateFrom).XLDate;
            zedGraphControl1.GraphPane.XAxis.Scale.Format = "dd-MM-yy\nHH:mm";
            zedGraphControl1.GraphPane.XAxis.Scale.Min = new ZedGraph.XDate(dateFrom).XLDate;
            zedGraphControl1.GraphPane.XAxis.Scale.Max = new ZedGraph.XDate(dateTo).XLDate;

            zedGraphControl1.IsZoomOnMouseCenter = true;

            // Zooming is passed to the chart helper so it can react to the new range.
            zedGraphControl1.ZoomEvent += new ZedGraph.ZedGraphControl.ZoomEventHandler(chart.ZoomChart);

            // The Y minimum is set to minus a quarter of the current maximum, leaving room below
            // zero. For example, a maximum of 200 gives a minimum of -50.
            zedGraphControl1.GraphPane.YAxis.Scale.Min = -zedGraphControl1.GraphPane.YAxis.Scale.Max / 4;
            zedGraphControl1.GraphPane.Y2Axis.Scale.Min = -zedGraphControl1.GraphPane.Y2Axis.Scale.Max / 4;

            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }


        #endregion



        /// <summary>
        /// Per-day buckets in date order. Each day's list is indexed by the SortedMeasure.etiming
        /// value cast to int (MORN, AFT, EVE, OUT). CreateMeasuringList receives it together with
        /// the date bounds.
        /// </summary>
        private System.Collections.Generic.SortedList<DateTime, List<SortedMeasure>> TimedMeasurings = new SortedList<DateTime, List<SortedMeasure>>();



        /// <summary>
        /// Sorts every in-range reading into its day and day-part bucket. The part comes from the
        /// schedules of the first device link matching the reading's kind. Readings whose schedules
        /// do not match go to the OUT bucket.
        /// </summary>
        private void FillMeasuringList()
        {
            if (MonitoringProgramDoctorConclusion.DateFrom.IsNull || MonitoringProgramDoctorConclusion.DateTill.IsNull)
                return;

            // The indexers below need an entry for each reading's date. SortedList throws
            // KeyNotFoundException for a day that CreateMeasuringList has not added.
            SortedMeasure.CreateMeasuringList(TimedMeasurings,
            MonitoringProgramDoctorConclusion.DateFrom.Date, MonitoringProgramDoctorConclusion.DateTill.Date);
            foreach (PERSONAL_MEDICAL_DEVICE_MEASURING measuring in MonitoringProgramDoctorConclusion.PatientMonitoringProgram.PersonalMedicalDeviceMeasurings)
            {
                // Compares calendar days: from DateFrom's day through DateTill's day, inclusive.
                if (measuring.MeasuringDateTime.Value.Date >= MonitoringProgramDoctorConclusion.DateFrom.Date && measuring.MeasuringDateTime.Value.Date < MonitoringProgramDoctorConclusion.DateTill.Date.AddDays(1))
                {
                    // Picks the first device link of the same kind as the reading, tonometer or
                    // glucometer. When none matches, the reading is skipped entirely, not even put
                    // in OUT.
                    PATIENT_MONITORING_PROGRAM_DEVICE_LINK dev = null;
                    foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK device in MonitoringProgramDoctorConclusion.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
                    {
                        if (measuring is PERSONAL_TONOMETR_MEASURING && device is PERSONAL_TONOMETR || measuring is PERSONAL_GLUCOMETR_MEASURING && device is PERSONAL_GLUCOMETR)
                        {
                            dev = device;
                            break;
                        }
                    }
                    if (dev != null)
                    {
                        bool fitted = false;
                        // Schedules are tried in stored order, and the first window that contains
                        // the reading wins.
                        foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in dev.PatientMonitoringProgramMeasuringSchedules)
                        {
                            // DayTime 1 fills the MORN bucket. The window is open at its start and
                            // closed at its end, by hour and minute, ignoring seconds. For
                            // example, with 07:00-10:00, 07:00 is excluded, 07:01 and 10:00 are
                            // included, and 10:01 is excluded.
                            if (schedule.DayTime.Value == 1)
                            {
                                if ((measuring.MeasuringDateTime.Value.Hour > schedule.TimeFrom.Value.Hour || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeFrom.Value.Hour && measuring.MeasuringDateTime.Value.Minute > schedule.TimeFrom.Value.Minute)) &&
                                (measuring.MeasuringDateTime.Value.Hour < schedule.TimeTo.Value.Hour || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeTo.Value.Hour && measuring.MeasuringDateTime.Value.Minute <= schedule.TimeTo.Value.Minute)))
                                {
                                    TimedMeasurings[measuring.MeasuringDateTime.Date][(int)SortedMeasure.etiming.MORN].FitInstance(measuring);
                                    fitted = true;
                                    break;
                                }
                            }
                            else if (schedule.DayTime.Value == 2)
                            {
                                if ((measuring.MeasuringDateTime.Value.Hour > schedule.TimeFrom.Value.Hour || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeFrom.Value.Hour && measuring.MeasuringDateTime.Value.Minute > schedule.TimeFrom.Value.Minute)) &&
                               (measuring.MeasuringDateTime.Value.Hour < schedule.TimeTo.Value.Hour || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeTo.Value.Hour && measuring.MeasuringDateTime.Value.Minute <= schedule.TimeTo.Value.Minute)))
                                {
                                    TimedMeasurings[measuring.MeasuringDateTime.Date][(int)SortedMeasure.etiming.AFT].FitInstance(measuring);
                                    fitted = true;
                                    break;
                                }
                            }
                            else if (schedule.DayTime.Value == 4)
                            {
                                if (!((measuring.MeasuringDateTime.Value.Hour <= schedule.TimeFrom.Value.Hour && (measuring.MeasuringDateTime.Value.Hour != schedule.TimeFrom.Value.Hour || measuring.MeasuringDateTime.Value.Minute <= schedule.TimeFrom.Value.Minute)) ||
                                (measuring.MeasuringDateTime.Value.Hour >= schedule.TimeTo.Value.Hour && (measuring.MeasuringDateTime.Value.Hour != schedule.TimeTo.Value.Hour || measuring.MeasuringDateTime.Value.Minute > schedule.TimeTo.Value.Minute) && !(schedule.TimeTo.Value.Hour == 0 && measuring.MeasuringDateTime.Value.Hour < 24))))
                                {
                                    TimedMeasurings[measuring.MeasuringDateTime.Date][(int)SortedMeasure.etiming.EVE].FitInstance(measuring);
                                    fitted = true;
                                    break;
                                }
                            }
                        }
                        // Readings in no window, including readings whose device has no schedules,
                        // go to the OUT bucket.
                        if (!fitted)
                        {
                            TimedMeasurings[measuring.MeasuringDateTime.Date][(int)SortedMeasure.etiming.OUT].FitInstance(measuring);
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Day-part indices (0, 1, 2) that have a schedule, per device kind, rebuilt by each
        /// FillListViews call. In day mode, a day is colored green when its measured-slot count
        /// equals this list's Count.
        /// </summary>
        List<int> accesible_timings_gluc = new List<int>(3);
        List<int> accesible_timings_ton = new List<int>(3);
        /// <summary>
        /// Per-day-part rows built in day-part mode. Day mode keeps the last built rows so that a
        /// double click can gather one day's slots.
        /// </summary>
        List<ListViewItem> gluc_items = new List<ListViewItem>();
        List<ListViewItem> ton_items = new List<ListViewItem>();

        /// <summary>
        /// Builds the rows for both grouping lists from TimedMeasurings, either one row per day
        /// part (plus gray rows for readings outside any window) or one summary row per day.
        /// </summary>
        private void FillListViews()
        {

            // Schedule DayTime 1, 2 and 4 become indices 0, 1 and 2, the positions of the first
            // three labels below. Two schedules with the same DayTime add the index twice.
            accesible_timings_ton.Clear();
            accesible_timings_gluc.Clear();
            string[] timings = { "УТРО", "ДЕНЬ", "ВЕЧЕР", "OUT" };
            foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK device in MonitoringProgramDoctorConclusion.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
            {

                foreach (PriteTra.Common.BaseObject sched in device.PatientMonitoringProgramMeasuringSchedules)
                {
                    int x = ((PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE)sched).DayTime.Value;
                    switch (x)
                    {
                        case 1:
                            if (device is AKUZ.Entities.PERSONAL_GLUCOMETR)
                            {
                                accesible_timings_gluc.Add(0);
                            }
                            else if (device is AKUZ.Entities.PERSONAL_TONOMETR)
                            {
                                accesible_timings_ton.Add(0);
                            }
                            break;
                        case 2:
                            if (device is AKUZ.Entities.PERSONAL_GLUCOMETR)
                            {
                                accesible_timings_gluc.Add(1);
                            }
                            else if (device is AKUZ.Entities.PERSONAL_TONOMETR)
                            {
                                accesible_timings_ton.Add(1);
                            }
                            break;
                        case 4:
                            if (device is AKUZ.Entities.PERSONAL_GLUCOMETR)
                            {
                                accesible_timings_gluc.Add(2);
                            }
                            else if (device is AKUZ.Entities.PERSONAL_TONOMETR)
                            {
                                accesible_timings_ton.Add(2);
                            }
                            break;
                    }



                }
            }
            // The stored row lists are rebuilt only in day-part mode. Day mode reuses them for its
            // double-click lookup.
            if (!DaysRadioButton.Checked)
            { ton_items.Clear(); gluc_items.Clear(); }
            // Day mode uses five columns with no time column. The day-part mode branch at the end
            // replaces them with six.
            listView1.Items.Clear();
            listView1.Columns.Clear();
            listView1.Columns.Add("Дата", 80);
            listView1.Columns.Add("Минимальное", 90);
            listView1.Columns.Add("Максимальное", 90);
            listView1.Columns.Add("Среднее", 90);
            listView1.Columns.Add("Количество", 90);
            listView2.Items.Clear();
            listView2.Columns.Clear();
            listView2.Columns.Add("Дата", 80);
            listView2.Columns.Add("Минимальное", 90);
            listView2.Columns.Add("Максимальное", 90);
            listView2.Columns.Add("Среднее", 90);
            listView2.Columns.Add("Количество", 90);

            foreach (var pair in TimedMeasurings)
            {
                // Accumulators for one day: glucose min starts at 100 and max at 0, and each
                // tonometer component starts at min 300 and max 0.
                double day_glocavg = 0;
                double day_glocmin = 100;
                double day_glocmax = 0;
                int[] day_tonavg = new int[3];
                int[] day_tonmin = { 300, 300, 300 };
                int[] day_tonmax = new int[3];
                int day_glocount = 0;
                int day_days_glomeasured = 0;
                int day_days_tonometred = 0;
                int day_toncount = 0;

                // Days after the local configuration's current date get no row in either mode.
                if (pair.Key.Date <= AKUZ.Entities.LocalConfiguration.GetDateTime().Date)
                {
                    // Each bucket is read twice: first after FinalSort(1) for glucose, then after
                    // FinalSort(0) for blood pressure.
                    foreach (SortedMeasure item in pair.Value)
                    {
                        item.FinalSort(1);
                        // An empty bucket for a scheduled day part gets a goldenrod row with count
                        // 0. Empty OUT buckets and unscheduled parts get no row.
                        if (item.Count == 0 && item.time != SortedMeasure.etiming.OUT && accesible_timings_gluc.Contains((int)item.time))
                        {
                            if (!DaysRadioButton.Checked)
                            {
                                var l_item = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), timings[(int)item.time], "", "", "", "0" });
                                l_item.ForeColor = Color.Goldenrod;
                                l_item.Tag = item;
                                gluc_items.Add(l_item);
                            }
                        }
                        else if (item.time != SortedMeasure.etiming.OUT)
                        {

                            #region measuring_counting
                            if (item.DeviceType == 1)
                            {
                                if (!DaysRadioButton.Checked)
                                {
                                    var l_item = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), timings[(int)item.time], item.MinMeasure, item.MaxMeasure, item.AvgMeasure, item.Count.ToString() });
                                    l_item.Tag = item;
                                    gluc_items.Add(l_item);
                                }
                                else
                                {
                                    day_glocavg += Convert.ToDouble(item.AvgMeasure);
                                    day_glocmin = day_glocmin > Convert.ToDouble(item.MinMeasure) ? Convert.ToDouble(item.MinMeasure) : day_glocmin;
                                    day_glocmax = day_glocmax < Convert.ToDouble(item.MaxMeasure) ? Convert.ToDouble(item.MaxMeasure) : day_glocmax;
                                    day_glocount += item.Count;
                                    day_days_glomeasured++;
                                }
                            }
                            #endregion
                        }
                        else
                        {

                            // OUT-bucket glucose readings each get their own gray row with the
                            // actual time, and the value in N2 format in the min, max and average
                            // columns.
                            foreach (PERSONAL_MEDICAL_DEVICE_MEASURING measuring in item.measurings)
                            {
                                PERSONAL_GLUCOMETR_MEASURING measurings = measuring as PERSONAL_GLUCOMETR_MEASURING;
                                if (measurings != null && !DaysRadioButton.Checked)
                                {
                                    var l_item = new ListViewItem(new string[] { measurings.MeasuringDateTime.Date.ToString("yyyy-MM-dd"), measurings.MeasuringDateTime.Value.ToString("HH:mm"), measurings.GlucoseMeasureValue.Value.ToString("N2"), measurings.GlucoseMeasureValue.Value.ToString("N2"), measurings.GlucoseMeasureValue.Value.ToString("N2"), "1" });
                                    l_item.ForeColor = Color.Gray;
                                    l_item.Tag = item;
                                    gluc_items.Add(l_item);
                                }
                            }

                        }

                        // Re-sorted for the tonometer pass, which can change what Count and the
                        // measure strings report.
                        item.FinalSort(0);
                        if (item.Count == 0 && item.time != SortedMeasure.etiming.OUT && accesible_timings_ton.Contains((int)item.time))
                        {
                            if (!DaysRadioButton.Checked)
                            {
                                var l_item = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), timings[(int)item.time], "", "", "", "0" });
                                l_item.ForeColor = Color.Goldenrod;
                                l_item.Tag = item;
                                ton_items.Add(l_item);
                            }
                            // Skips the rest of the tonometer handling for an empty scheduled
                            // slot.
                            continue;
                        }
                        if (item.time != SortedMeasure.etiming.OUT)
                        {

                            #region measuring_counting
                            // Tonometer strings are split on spaces and slashes into three
                            // integers. For example, "120/80 70" gives 120, 80 and 70, the same
                            // order as the systolic/diastolic heart-rate format used below.
                            if (item.DeviceType == 0)
                            {
                                if (!DaysRadioButton.Checked)
                                {
                                    var l_item = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), timings[(int)item.time], item.MinMeasure, item.MaxMeasure, item.AvgMeasure, item.Count.ToString() });
                                    l_item.Tag = item;
                                    ton_items.Add(l_item);
                                }
                                else if (item.Count > 0)
                                {
                                    day_days_tonometred++;
                                    day_toncount += item.Count;
                                    for (int i = 0; i < 3; ++i)
                                    {
                                        // Averages sum each component. The min and max triples are
                                        // replaced as a whole whenever the slot's first number is
                                        // at or below the running min (or at or above the running
                                        // max). For example, a running min of 120/80 70 and a slot
                                        // min of 115/85 72 give 115/85 72.
                                        day_tonavg[i] += Int32.Parse(item.AvgMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[i]);
                                        day_tonmin[i] = day_tonmin[0] >= Int32.Parse(item.MinMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[0]) ? Int32.Parse(item.MinMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[i]) : day_tonmin[i];
                                        day_tonmax[i] = day_tonmax[0] <= Int32.Parse(item.MaxMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[0]) ? Int32.Parse(item.MaxMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[i]) : day_tonmax[i];
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {

                            // OUT-bucket tonometer readings each get a gray row showing their own
                            // sys/dia heart-rate values.
                            foreach (PERSONAL_MEDICAL_DEVICE_MEASURING measuring in item.measurings)
                            {
                                PERSONAL_TONOMETR_MEASURING measurings = measuring as PERSONAL_TONOMETR_MEASURING;
                                if (measurings != null && !DaysRadioButton.Checked)
                                {
                                    var l_item = new ListViewItem(new string[] { measurings.MeasuringDateTime.Date.ToString("yyyy-MM-dd"), measurings.MeasuringDateTime.Value.ToString("HH:mm"), String.Format("{0}/{1} {2}", measurings.SysMeasureValue.Value, measurings.DiasMeasureValue.Value, measurings.HeartRateMeasureValue.Value), String.Format("{0}/{1} {2}", measurings.SysMeasureValue.Value, measurings.DiasMeasureValue.Value, measurings.HeartRateMeasureValue.Value), String.Format("{0}/{1} {2}", measurings.SysMeasureValue.Value, measurings.DiasMeasureValue.Value, measurings.HeartRateMeasureValue.Value), "1" });
                                    l_item.ForeColor = Color.Gray;
                                    l_item.Tag = item;
                                    ton_items.Add(l_item);
                                }
                            }

                        }

                    }
                    // Day mode adds one row per past day to each list, goldenrod when nothing was
                    // measured. The Tag is the date, which the double-click handlers use.
                    if (DaysRadioButton.Checked)
                    {



                        if (day_days_glomeasured > 0)
                        {
                            // Green marks a day whose measured slots equal the scheduled count.
                            // For example, three glucose schedules and three slots with data give
                            // green.
                            var item = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), String.Format("{0:0.00}", day_glocmin), String.Format("{0:0.00}", day_glocmax), String.Format("{0:0.00}", day_glocavg / day_days_glomeasured), day_glocount.ToString() });
                            if (day_days_glomeasured == accesible_timings_gluc.Count)
                            {
                                item.ForeColor = Color.Green;
                            }
                            item.Tag = pair.Key;
                            listView1.Items.Add(item);
                        }
                        else
                        {
                            var l_item = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), "", "", "", "0" });
                            l_item.ForeColor = Color.Goldenrod;
                            l_item.Tag = pair.Key;
                            listView1.Items.Add(l_item);
                        }
                        if (day_days_tonometred > 0)
                        {
                            // Tonometer averages use integer division by the number of measured
                            // slots. For example, sums of 360, 240 and 210 over 3 slots give "120/
                            // 80 70".
                            var item = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), String.Format("{0} / {1} {2}", day_tonmin[0], day_tonmin[1], day_tonmin[2]), String.Format("{0} / {1} {2}", day_tonmax[0], day_tonmax[1], day_tonmax[2]), String.Format("{0}/ {1} {2}", (day_tonavg[0]) / day_days_tonometred, (day_tonavg[1]) / day_days_tonometred, (day_tonavg[2]) / day_days_tonometred), day_toncount.ToString() });
                            if (day_days_tonometred == accesible_timings_ton.Count)
                            {
                                item.ForeColor = Color.Green;
                            }
                            item.Tag = pair.Key;
                            listView2.Items.Add(item);
                        }
                        else
                        {
                            var l_item = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), "", "", "", "0" });
                            l_item.ForeColor = Color.Goldenrod;
                            l_item.Tag = pair.Key;
                            listView2.Items.Add(l_item);
                        }


                    }
                }
            }
            // In day-part mode the lists get the six-column layout with the time column, and the
            // stored rows are added in build order.
            if (!DaysRadioButton.Checked)
            {
                listView1.Items.Clear();
                listView1.Columns.Clear();
                listView1.Columns.Add("Дата", 80);
                listView1.Columns.Add("Время", 80);
                listView1.Columns.Add("Минимальное", 90);
                listView1.Columns.Add("Максимальное", 90);
                listView1.Columns.Add("Среднее", 90);
                listView1.Columns.Add("Количество", 90);
                listView2.Items.Clear();
                listView2.Columns.Clear();
                listView2.Columns.Add("Дата", 80);
                listView2.Columns.Add("Время", 80);
                listView2.Columns.Add("Минимальное", 90);
                listView2.Columns.Add("Максимальное", 90);
                listView2.Columns.Add("Среднее", 90);
                listView2.Columns.Add("Количество", 90);



                listView1.Items.AddRange(gluc_items.ToArray());


                listView2.Items.AddRange(ton_items.ToArray());
            }




        }

        /// <summary>
        /// Both radio buttons are wired here, so one switch fires twice (once for the button losing
        /// the check and once for the one gaining it), and the lists are rebuilt each time.
        /// </summary>
        private void GroupRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            FillListViews();
        }

        /// <summary>
        /// Opens the detail form for tonometer data. In day mode the row's Tag is a date, and the
        /// form gets every stored day-part row whose bucket has that date. In day-part mode the Tag
        /// is the bucket, which opens only if it is not OUT and, after FinalSort(0), is not empty.
        /// </summary>
        private void listView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (DaysRadioButton.Checked)
            {
                List<ListViewItem> items = new List<ListViewItem>();
                DateTime date = (DateTime)((ListView)sender).SelectedItems[0].Tag;
                foreach (ListViewItem item in ton_items)
                {
                    if (((SortedMeasure)item.Tag).date == date)
                    {
                        items.Add(item);
                    }
                }
                PriteTra.Processes.UI.OpenFormProcess.Run(new AKUZ.Client.DataForms.Doctor.DayMeasuringsUngrouping(items, 0) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            }
            else
            {
                SortedMeasure item = (SortedMeasure)((ListView)sender).SelectedItems[0].Tag;
                item.FinalSort(0);
                if (item.time != SortedMeasure.etiming.OUT && item.Count != 0)
                {
                    PriteTra.Processes.UI.OpenFormProcess.Run(new AKUZ.Client.DataForms.Doctor.DayMeasuringsUngrouping(item, 0) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);

                }
            }
        }

        /// <summary>
        /// Glucometer counterpart of listView2_MouseDoubleClick, using the glucose rows,
        /// FinalSort(1) and device kind 1 for the detail form.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (DaysRadioButton.Checked)
            {
                List<ListViewItem> items = new List<ListViewItem>();
                DateTime date = (DateTime)((ListView)sender).SelectedItems[0].Tag;
                foreach (ListViewItem item in gluc_items)
                {
                    if (((SortedMeasure)item.Tag).date == date)
                    {
                        items.Add(item);
                    }
                }
                PriteTra.Processes.UI.OpenFormProcess.Run(new AKUZ.Client.DataForms.Doctor.DayMeasuringsUngrouping(items, 1) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            }
            else
            {
                SortedMeasure item = (SortedMeasure)((ListView)sender).SelectedItems[0].Tag;
                item.FinalSort(1);
                if (item.time != SortedMeasure.etiming.OUT && item.Count != 0)
                {
                    PriteTra.Processes.UI.OpenFormProcess.Run(new AKUZ.Client.DataForms.Doctor.DayMeasuringsUngrouping(item, 1) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
                }
            }

        }

        /// <summary>
        /// Handler for the show button. The chart is redrawn only here, not when the dates change.
        /// </summary>
        private void ShowChart(object sender, EventArgs e)
        {
            CreateChart();
        }

        /// <summary>
        /// Runs when either date box is edited. It rebuilds both list filters for the new range,
        /// then re-sorts the readings and rebuilds the grouping lists.
        /// </summary>
        private void ListMeasuringsUpdate(object sender, EventArgs e)
        {
            PriteTra.Expression.Criteria gluccriteria = new PriteTra.Expression.Criteria();
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new PriteTra.Expression.ConstOperand(MonitoringProgramDoctorConclusion.DateFrom.Value.Date), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new PriteTra.Expression.ConstOperand(MonitoringProgramDoctorConclusion.DateTill.Value.Date.AddDays(1)), PriteTra.Expression.CriterionOperator.Less));
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new PriteTra.Expression.ConstOperand("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PriteTra.Expression.CriterionOperator.Equal));
            GlucListView.ViewFilter = gluccriteria;

            gluccriteria = new PriteTra.Expression.Criteria();
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new PriteTra.Expression.ConstOperand(MonitoringProgramDoctorConclusion.DateFrom.Value.Date), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(new PriteTra.Expression.StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new PriteTra.Expression.ConstOperand(MonitoringProgramDoctorConclusion.DateTill.Value.Date.AddDays(1)), PriteTra.Expression.CriterionOperator.Less));
            gluccriteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(PriteTra.Common.BaseObject.SSObjectTypeID), new PriteTra.Expression.ConstOperand("AKUZ.PERSONAL_TONOMETR_MEASURING"), PriteTra.Expression.CriterionOperator.Equal));

            TonListView.ViewFilter = gluccriteria;





            FillMeasuringList();
            FillListViews();
        }

        /// <summary>
        /// Releases the designer container before the base disposal.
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
        /// Designer layout: a left panel for the conclusion fields and the device list, a right tab
        /// control for the chart, lists, grouping and diaries, and a bottom splitter panel for the
        /// conclusion text. It also wires the date boxes to ListMeasuringsUpdate, the button to
        /// ShowChart, the radio buttons to GroupRadioButton_CheckedChanged, and the grouping lists
        /// to their double-click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ConclusionTypeLabel = new System.Windows.Forms.Label();
            this.ConclusionDateLabel = new System.Windows.Forms.Label();
            this.ConclusionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ConclusionTextDbcTextBox = new PriteTra.UI.DbcWordProcessor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ConclusionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateTillVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DevicesLinkDbcCheckedListBox = new PriteTra.UI.DbcCheckedListBox();
            this.cdaAddButton1 = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.TonListView = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.GlucListView = new PriteTra.UI.DbcListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.DaysRadioButton = new System.Windows.Forms.RadioButton();
            this.DefaultRadioButton = new System.Windows.Forms.RadioButton();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.listView1 = new PriteTra.Controls.SimpleControls.SmartListView();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.listView2 = new PriteTra.Controls.SimpleControls.SmartListView();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.DiaryListView = new PriteTra.UI.DbcListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConclusionTypeLabel
            // 
            this.ConclusionTypeLabel.AutoSize = true;
            this.ConclusionTypeLabel.Location = new System.Drawing.Point(6, 20);
            this.ConclusionTypeLabel.Name = "ConclusionTypeLabel";
            this.ConclusionTypeLabel.Size = new System.Drawing.Size(124, 13);
            this.ConclusionTypeLabel.TabIndex = 2;
            this.ConclusionTypeLabel.Text = "Категория заключения";
            // 
            // ConclusionDateLabel
            // 
            this.ConclusionDateLabel.AutoSize = true;
            this.ConclusionDateLabel.Location = new System.Drawing.Point(9, 53);
            this.ConclusionDateLabel.Name = "ConclusionDateLabel";
            this.ConclusionDateLabel.Size = new System.Drawing.Size(97, 13);
            this.ConclusionDateLabel.TabIndex = 6;
            this.ConclusionDateLabel.Text = "Дата заключения";
            // 
            // ConclusionTypeDbcComboBoxTbl
            // 
            this.ConclusionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ConclusionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConclusionTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ConclusionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(150, 18);
            this.ConclusionTypeDbcComboBoxTbl.Name = "ConclusionTypeDbcComboBoxTbl";
            this.ConclusionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.ConclusionTypeDbcComboBoxTbl.TabIndex = 0;
            // 
            // ConclusionTextDbcTextBox
            // 
            this.ConclusionTextDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConclusionTextDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.ConclusionTextDbcTextBox.Name = "ConclusionTextDbcTextBox";
            this.ConclusionTextDbcTextBox.Printable = false;
            this.ConclusionTextDbcTextBox.Size = new System.Drawing.Size(1100, 198);
            this.ConclusionTextDbcTextBox.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ConclusionTextDbcTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1106, 217);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Заключение";
            // 
            // ConclusionDateVCLibDateBox
            // 
            this.ConclusionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConclusionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConclusionDateVCLibDateBox.Location = new System.Drawing.Point(150, 50);
            this.ConclusionDateVCLibDateBox.Name = "ConclusionDateVCLibDateBox";
            this.ConclusionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ConclusionDateVCLibDateBox.TabIndex = 1;
            // 
            // DateTillVCLibDateBox
            // 
            this.DateTillVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateTillVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateTillVCLibDateBox.Location = new System.Drawing.Point(150, 105);
            this.DateTillVCLibDateBox.Name = "DateTillVCLibDateBox";
            this.DateTillVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateTillVCLibDateBox.TabIndex = 3;
            this.DateTillVCLibDateBox.OnEdited += new System.EventHandler(this.ListMeasuringsUpdate);
            // 
            // DateFromVCLibDateBox
            // 
            this.DateFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateFromVCLibDateBox.Location = new System.Drawing.Point(150, 78);
            this.DateFromVCLibDateBox.Name = "DateFromVCLibDateBox";
            this.DateFromVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateFromVCLibDateBox.TabIndex = 2;
            this.DateFromVCLibDateBox.OnEdited += new System.EventHandler(this.ListMeasuringsUpdate);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "по";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "по показаниям с";
            // 
            // DevicesLinkDbcCheckedListBox
            // 
            this.DevicesLinkDbcCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DevicesLinkDbcCheckedListBox.FormattingEnabled = true;
            this.DevicesLinkDbcCheckedListBox.ItemsList = null;
            this.DevicesLinkDbcCheckedListBox.Location = new System.Drawing.Point(3, 19);
            this.DevicesLinkDbcCheckedListBox.Name = "DevicesLinkDbcCheckedListBox";
            this.DevicesLinkDbcCheckedListBox.Size = new System.Drawing.Size(268, 289);
            this.DevicesLinkDbcCheckedListBox.TabIndex = 0;
            // 
            // cdaAddButton1
            // 
            this.cdaAddButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cdaAddButton1.BackColor = System.Drawing.Color.White;
            this.cdaAddButton1.CornerRadius = 1;
            this.cdaAddButton1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cdaAddButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.cdaAddButton1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.cdaAddButton1.Location = new System.Drawing.Point(196, 314);
            this.cdaAddButton1.Name = "cdaAddButton1";
            this.cdaAddButton1.Size = new System.Drawing.Size(75, 23);
            this.cdaAddButton1.TabIndex = 0;
            this.cdaAddButton1.Text = "Показать";
            this.cdaAddButton1.Click += new System.EventHandler(this.ShowChart);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cdaAddButton1);
            this.groupBox4.Controls.Add(this.DevicesLinkDbcCheckedListBox);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(1, 132);
            this.groupBox4.MinimumSize = new System.Drawing.Size(274, 100);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(274, 343);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Показания с устройств";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(824, 447);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Список";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(824, 447);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.TonListView);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(816, 419);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Тонометр";
            // 
            // TonListView
            // 
            this.TonListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.TonListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TonListView.FullRowSelect = true;
            this.TonListView.GridLines = true;
            this.TonListView.HeaderImages = null;
            this.TonListView.HideSelection = false;
            this.TonListView.Location = new System.Drawing.Point(0, 0);
            this.TonListView.MultiSelect = false;
            this.TonListView.Name = "TonListView";
            this.TonListView.OwnerDraw = true;
            this.TonListView.SelectedObject = null;
            this.TonListView.ShowItemToolTips = true;
            this.TonListView.Size = new System.Drawing.Size(816, 419);
            this.TonListView.StyleType = null;
            this.TonListView.TabIndex = 0;
            this.TonListView.UseCompatibleStateImageBehavior = false;
            this.TonListView.View = System.Windows.Forms.View.Details;
            this.TonListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Время";
            this.columnHeader1.Width = 110;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Значения АД";
            this.columnHeader2.Width = 105;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.GlucListView);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(816, 419);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Глюкометр";
            // 
            // GlucListView
            // 
            this.GlucListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.GlucListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GlucListView.FullRowSelect = true;
            this.GlucListView.GridLines = true;
            this.GlucListView.HeaderImages = null;
            this.GlucListView.HideSelection = false;
            this.GlucListView.Location = new System.Drawing.Point(0, 0);
            this.GlucListView.MultiSelect = false;
            this.GlucListView.Name = "GlucListView";
            this.GlucListView.OwnerDraw = true;
            this.GlucListView.SelectedObject = null;
            this.GlucListView.ShowItemToolTips = true;
            this.GlucListView.Size = new System.Drawing.Size(816, 419);
            this.GlucListView.StyleType = null;
            this.GlucListView.TabIndex = 0;
            this.GlucListView.UseCompatibleStateImageBehavior = false;
            this.GlucListView.View = System.Windows.Forms.View.Details;
            this.GlucListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Время";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Уровень сахара";
            this.columnHeader4.Width = 125;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.zedGraphControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(824, 447);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "График";
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zedGraphControl1.IsEnableVZoom = false;
            this.zedGraphControl1.IsShowHScrollBar = true;
            this.zedGraphControl1.IsShowPointValues = true;
            this.zedGraphControl1.Location = new System.Drawing.Point(4, 3);
            this.zedGraphControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0;
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 300;
            this.zedGraphControl1.ScrollMaxY2 = 40;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
            this.zedGraphControl1.Size = new System.Drawing.Size(817, 441);
            this.zedGraphControl1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(832, 475);
            this.tabControl1.TabIndex = 23;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.DaysRadioButton);
            this.tabPage5.Controls.Add(this.DefaultRadioButton);
            this.tabPage5.Controls.Add(this.tabControl3);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(824, 447);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Группировка";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // DaysRadioButton
            // 
            this.DaysRadioButton.AutoSize = true;
            this.DaysRadioButton.Location = new System.Drawing.Point(157, 3);
            this.DaysRadioButton.Name = "DaysRadioButton";
            this.DaysRadioButton.Size = new System.Drawing.Size(86, 19);
            this.DaysRadioButton.TabIndex = 4;
            this.DaysRadioButton.Text = "Посуточно";
            this.DaysRadioButton.UseVisualStyleBackColor = true;
            this.DaysRadioButton.CheckedChanged += new System.EventHandler(this.GroupRadioButton_CheckedChanged);
            // 
            // DefaultRadioButton
            // 
            this.DefaultRadioButton.AutoSize = true;
            this.DefaultRadioButton.Checked = true;
            this.DefaultRadioButton.Location = new System.Drawing.Point(16, 3);
            this.DefaultRadioButton.Name = "DefaultRadioButton";
            this.DefaultRadioButton.Size = new System.Drawing.Size(133, 19);
            this.DefaultRadioButton.TabIndex = 3;
            this.DefaultRadioButton.TabStop = true;
            this.DefaultRadioButton.Text = "По временам суток";
            this.DefaultRadioButton.UseVisualStyleBackColor = true;
            this.DefaultRadioButton.CheckedChanged += new System.EventHandler(this.GroupRadioButton_CheckedChanged);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Location = new System.Drawing.Point(0, 26);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(824, 421);
            this.tabControl3.TabIndex = 1;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.listView1);
            this.tabPage6.Location = new System.Drawing.Point(4, 24);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(816, 393);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Глюкометр";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(810, 387);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.listView2);
            this.tabPage7.Location = new System.Drawing.Point(4, 24);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(816, 393);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "Тонометр";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // listView2
            // 
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.HideSelection = false;
            this.listView2.Location = new System.Drawing.Point(3, 3);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(810, 387);
            this.listView2.TabIndex = 0;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView2_MouseDoubleClick);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.DiaryListView);
            this.tabPage8.Location = new System.Drawing.Point(4, 24);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(824, 447);
            this.tabPage8.TabIndex = 5;
            this.tabPage8.Text = "Дневники";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // DiaryListView
            // 
            this.DiaryListView.CanAddObjects = false;
            this.DiaryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            this.DiaryListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiaryListView.FullRowSelect = true;
            this.DiaryListView.GridLines = true;
            this.DiaryListView.HeaderImages = null;
            this.DiaryListView.HideSelection = false;
            this.DiaryListView.Location = new System.Drawing.Point(0, 0);
            this.DiaryListView.MultiSelect = false;
            this.DiaryListView.Name = "DiaryListView";
            this.DiaryListView.OwnerDraw = true;
            this.DiaryListView.SelectedObject = null;
            this.DiaryListView.ShowItemToolTips = true;
            this.DiaryListView.Size = new System.Drawing.Size(824, 447);
            this.DiaryListView.StyleType = null;
            this.DiaryListView.TabIndex = 37;
            this.DiaryListView.UseCompatibleStateImageBehavior = false;
            this.DiaryListView.View = System.Windows.Forms.View.Details;
            this.DiaryListView.ViewFilter = null;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Время";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Тип";
            this.columnHeader10.Width = 131;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(275, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(832, 475);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(275, 475);
            this.panel2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ConclusionDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.ConclusionDateLabel);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.ConclusionTypeDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.DateFromVCLibDateBox);
            this.groupBox2.Controls.Add(this.ConclusionTypeLabel);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.DateTillVCLibDateBox);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(274, 132);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 478);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.panel3.Size = new System.Drawing.Size(1107, 217);
            this.panel3.TabIndex = 2;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 475);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1107, 3);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // MonitoringProgramDoctorConclusionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1000, 640);
            this.Name = "MonitoringProgramDoctorConclusionForm";
            this.Size = new System.Drawing.Size(1107, 695);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
