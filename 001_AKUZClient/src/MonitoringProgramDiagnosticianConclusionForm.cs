/*
 * Edits a diagnostician's conclusion on a patient's monitoring program and shows the tonometer and
 * glucometer readings that the conclusion covers. CustomInitControls binds the conclusion fields
 * and the raw measuring and diary lists to the data object, and filters the measurings to whole
 * days from DateFrom through DateTill. On the first refresh, FillMeasuringList sorts each reading
 * into a bucket in TimedMeasurings by date and time slot, using the device link schedules.
 * FillListViews then turns those buckets into grouping rows, either one per time slot or one per
 * day, depending on the radio buttons. The show button runs CreateChart, which plots readings of
 * the checked device types together with diary entries, and double-clicking a grouping row opens
 * the readings behind it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.DataModel.Forms;
using PriteTra.Expression;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.DataFormatters;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using ZedGraph;
using EHR.Entities;
using AKUZ.Entities;
using System.Drawing.Drawing2D;
using PriteTra.Controls.SimpleControls;
using Org.BouncyCastle.Utilities.Collections;
using PriteTra.Client.Controls.ReportLoadControl;
using PriteTra.Utils;
using AKUZ.Client.CustomControls;
using PriteTra.Reporting.Data;





namespace AKUZ.Client
{
    /// <summary>
    /// The form must be bound to a MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION, because the typed
    /// property below casts the data object explicitly and the cast throws for any other type.
    /// </summary>
    public class MonitoringProgramDiagnosticianConclusionForm : AKUZDataForm
    {
        #region Controls

        /// <summary>
        /// Holds designer components such as cdaAddButton1 so that Dispose can release them with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its checked items decide which device types CreateChart plots; RefreshData sets its
        /// candidate items once, on the first refresh that finds device links.
        /// </summary>
        private PriteTra.UI.DbcCheckedListBox DevicesLinkDbcCheckedListBox;
        private AKUZ.Client.CustomControls.CDAAddButton cdaAddButton1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcListView TonListView;
        private System.Windows.Forms.TabPage tabPage4;
        private PriteTra.UI.DbcListView GlucListView;
        private System.Windows.Forms.TabPage tabPage1;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage6;
        /// <summary>
        /// Glucometer grouping rows built by FillListViews; double-clicking a row opens the
        /// readings behind it.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView listView1;
        private System.Windows.Forms.TabPage tabPage7;
        /// <summary>
        /// Tonometer grouping rows built by FillListViews; double-clicking a row opens the readings
        /// behind it.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView listView2;
        private System.Windows.Forms.TabPage tabPage8;
        private PriteTra.UI.DbcListView DiaryListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private PriteTra.UI.DbcWordProcessor ConclusionTextDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.VCLibDateBox DateTillVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateFromVCLibDateBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox ConclusionDateVCLibDateBox;
        private System.Windows.Forms.Label ConclusionTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl ConclusionTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label ConclusionDateLabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// When checked, FillListViews builds one row per day instead of one row per time slot; the
        /// designer starts with DefaultRadioButton checked instead.
        /// </summary>
        private System.Windows.Forms.RadioButton DaysRadioButton;
        private System.Windows.Forms.RadioButton DefaultRadioButton;

        /// <summary>
        /// Builds a new collection on every read, holding the OK command and the patient archive
        /// command that ExecCommand handles. The name check runs on this fresh collection, so it
        /// only skips the archive command if its name equals the OK command's.
        /// </summary>
        public override CommandCollection FormCommands
        {
            get
            {
                CommandCollection commands = new CommandCollection();
                commands.Add(FormCommand.CreateDefault("Ок", "DefaultCommandOK"));
                Command c = FormCommand.CreateDefault("Архив пациента", "PatientArxiveOpen");
                if (!commands.ContainsName(c.Name))
                    commands.Add(c);
                return commands;
            }
        }
        #endregion


        /// <summary>
        /// Typed view of the bound data object; every method below reads dates, device links,
        /// measurings, comments and diaries through it.
        /// </summary>
        private MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION MonitoringProgramDiagnosticianConclusion
        {
            get { return ((MONITORING_PROGRAM_DIAGNOSTICIAN_CONCLUSION)(DataObjectAtPath)); }
        }

        //Флаг запускается при первом обновлении информации, чтобы лишний раз не запускать процессы повторного создания ячеек
        private bool firstRefresh = true;

        //Таблица отсортированных показаний
        SortedList<DateTime, List<SortedMeasure>> TimedMeasurings = new SortedList<DateTime, List<SortedMeasure>>();

        //Таблица сопоставляющая временам суток номера встречающихся приборов
        private List<int> accesible_timings_gluc = new List<int>(3);
        /// <summary>
        /// Filled by FillListViews with the etiming index of each scheduled time of day of the
        /// tonometer links, in the same way as the glucometer list above. An empty slot gets a
        /// placeholder row only when its timing is listed here. A day turns green when its
        /// filled-slot count equals this list's Count.
        /// </summary>
        private List<int> accesible_timings_ton = new List<int>(3);

        //Векторы групповых значений
        private List<ListViewItem> gluc_items = new List<ListViewItem>();
        /// <summary>
        /// Per-slot tonometer rows. They are cleared and rebuilt only in per-timing mode, so after
        /// a switch to per-day mode they still hold the rows that the per-day double-click searches
        /// by date.
        /// </summary>
        private List<ListViewItem> ton_items = new List<ListViewItem>();

        //Обработчик масштабирования последнего построенного графика
        private ZedGraphControl.ZoomEventHandler chartZoomHandler;

        public MonitoringProgramDiagnosticianConclusionForm()
        {
            // The designer must create zedGraphControl1 before its pane is replaced below.
            InitializeComponent();
            
            zedGraphControl1.GraphPane = new GraphPane();
            GraphPane pane = zedGraphControl1.GraphPane;
            pane.Title.Text = "Данные измерений";
            pane.XAxis.IsVisible = true;
            pane.XAxis.Title.Text = "Дата";
            pane.XAxis.Type = AxisType.Date;
            // AxisChange recalculates the axes and Invalidate repaints, the same pair CreateChart
            // ends with after it draws into this pane.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();



        }

        /// <summary>
        /// Binds each editor to its attribute of the conclusion and connects it to the form's data
        /// flow. The two measuring lists share one collection and differ only in the object type
        /// name they filter on.
        /// </summary>
        protected override void CustomInitControls()
        {

            this.ConclusionTypeDbcComboBoxTbl.SetDataPath(MONITORING_PROGRAM_CONCLUSION.sichConclusionType);
            Connect(this.ConclusionTypeDbcComboBoxTbl);

            this.ConclusionTextDbcTextBox.SetDataPath(MONITORING_PROGRAM_CONCLUSION.siaConclusionText);
            ConclusionTextDbcTextBox.ReadContentMode = DbcWordProcessor.ReadMode.Simple;
            ConclusionTextDbcTextBox.ObjectType = DbcWordProcessor.DataObjectType.Document;
            // Deep editing of the conclusion document is enabled only while LocalAdminClientModule
            // reports that it is loaded.
            ConclusionTextDbcTextBox.EnableDeepEditMode = LocalAdminClientModule.IsLoaded;
            this.Connect(this.ConclusionTextDbcTextBox);


            this.ConclusionDateVCLibDateBox.SetDataPath(MONITORING_PROGRAM_CONCLUSION.siaConclusionDate); ;
            this.Connect(this.ConclusionDateVCLibDateBox);

            this.DateFromVCLibDateBox.SetDataPath(MONITORING_PROGRAM_CONCLUSION.siaDateFrom);
            this.Connect(this.DateFromVCLibDateBox);

            this.DateTillVCLibDateBox.SetDataPath(MONITORING_PROGRAM_CONCLUSION.siaDateTill);
            this.Connect(this.DateTillVCLibDateBox);



            // The checked list is bound to the conclusion's own device link collection, and each
            // entry points at a program device link through ParentLink.
            DevicesLinkDbcCheckedListBox.SetDataPath(new Path(MONITORING_PROGRAM_CONCLUSION.sicMonitoringProgramConclusionDeviceLinks));
            DevicesLinkDbcCheckedListBox.ParentLink = new Path(MONITORING_PROGRAM_CONCLUSION_DEVICE_LINK.sipPatientMonitoringProgramDeviceLink);
            Connect(DevicesLinkDbcCheckedListBox);

            


            this.GlucListView.SetDataPath(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings));
            LexemList attrGluc = new LexemList();
            attrGluc.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime));
            // Displays "Пропущено" instead of the value when the stored glucometer value equals
            // the string "0,000"; otherwise it displays the value itself.
            attrGluc.Add(new Case().If(new Criterion(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue), new ConstOperand("0,000")), new ConstOperand("Пропущено")).Else(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue));
            attrGluc.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationCode));
            attrGluc.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationDescription));
            this.GlucListView.Attributes = attrGluc;
            Criteria filterGluc = new Criteria();
            // The window runs from midnight of DateFrom up to, but not including, the midnight
            // after DateTill, so the whole last day counts. For example, DateFrom 1 March and
            // DateTill 3 March keep readings from 1 March 00:00 through 3 March 23:59:59.
            filterGluc.Add(new Criterion(new Path(new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new ConstOperand(this.MonitoringProgramDiagnosticianConclusion.DateFrom.Value.Date), CriterionOperator.GreaterOrEqual));
            filterGluc.Add(new Criterion(new Path(new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new ConstOperand(this.MonitoringProgramDiagnosticianConclusion.DateTill.Value.Date.AddDays(1)), CriterionOperator.Less));
            // Restricts the shared collection to glucometer objects; the tonometer list below
            // repeats the same three criteria with its own type name.
            filterGluc.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), CriterionOperator.Is));
            this.GlucListView.ViewFilter = filterGluc;
            this.GlucListView.StyleType = "COLOR_TYPE";
            Connect(GlucListView);




            this.TonListView.SetDataPath(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings));
            LexemList attrTon = new LexemList();
            attrTon.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime));
            // For the tonometer, a stored value equal to the string "0/0, 0" is displayed as
            // "Пропущено".
            attrTon.Add(new Case().If(new Criterion(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue), new ConstOperand("0/0, 0")), new ConstOperand("Пропущено")).Else(PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue));
            attrTon.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationCode));
            attrTon.Add(new Path(PERSONAL_MEDICAL_DEVICE_MEASURING.siaInterpretationDescription));

            this.TonListView.Attributes = attrTon;
            Criteria filterTon = new Criteria();
            filterTon.Add(new Criterion(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"),PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new ConstOperand(this.MonitoringProgramDiagnosticianConclusion.DateFrom.Value.Date), CriterionOperator.GreaterOrEqual));
            filterTon.Add(new Criterion(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new ConstOperand(this.MonitoringProgramDiagnosticianConclusion.DateTill.Value.Date.AddDays(1)), CriterionOperator.Less));

            filterTon.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PERSONAL_TONOMETR_MEASURING"), CriterionOperator.Is));
            this.TonListView.ViewFilter = filterTon;
            this.TonListView.StyleType = "COLOR_TYPE";
            Connect(TonListView);




            // Diary entries are listed without a date filter, unlike the measuring lists and
            // unlike CreateChart, which plots only diaries inside the window.
            DiaryListView.SetDataPath(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries));
            PathsList attrDiaryList = new PathsList();
            attrDiaryList.Add(new Path(MONITORING_DIARY.siaDiaryDateTime));
            attrDiaryList.Add(new Path(MONITORING_DIARY.sichDiaryType));
            DiaryListView.Attributes = attrDiaryList;
            Connect(DiaryListView);



            // These columns last only until the first FillListViews call, which clears them and
            // adds the column set of the current mode.
            listView1.View = System.Windows.Forms.View.Details;
            listView1.Columns.Add("Дата", 80);
            listView1.Columns.Add("Время", 80);
            listView1.Columns.Add("Минимальное", 90);
            listView1.Columns.Add("Максимальное", 90);
            listView1.Columns.Add("Среднее", 90);
            listView1.Columns.Add("Количество", 90);

            listView2.View = System.Windows.Forms.View.Details;
            listView2.Columns.Add("Дата", 80);
            listView2.Columns.Add("Время", 80);
            listView2.Columns.Add("Минимальное", 90);
            listView2.Columns.Add("Максимальное", 90);
            listView2.Columns.Add("Среднее", 90);
            listView2.Columns.Add("Количество", 90);


        }

        /// <summary>
        /// Adds the paths the form reads beyond its bound controls, so that they are fetched with
        /// the conclusion. These cover the patient for the archive command, measuring values, times
        /// and resource ids, comments, device link names and diary fields.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // The patient is reached through the program's ambulance card, the same chain
            // ExecCommand follows when it opens the patient archive.
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));


            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringValue));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMedicalDeviceMeasurings, PERSONAL_MEDICAL_DEVICE_MEASURING.siaResourceID));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaDerivedFrom));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPersonalMeasuringComments, PERSONAL_MEASURING_COMMENT.siaComment));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicPatientMonitoringProgramDeviceLinks, BaseObject.SSDisplayName));
            //DiaryListView
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries,MONITORING_DIARY.siaDiaryDateTime));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.sichDiaryType));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.siaDiaryDateTime));
            paths.Add(new Path(MONITORING_PROGRAM_CONCLUSION.sipPatientMonitoringProgram, PATIENT_MONITORING_PROGRAM.sicMonitoringDiaries, MONITORING_DIARY.sichDiaryType));
            
            return paths;
        }


        public override void RefreshData()
        {
            // Tabs, buckets, grouping rows and the device list are built only on this first pass;
            // later refreshes only update the read-only state and call the base class.
            if (firstRefresh)
            {

                // Both tab controls are emptied, and each device link adds back the pages of its
                // kind. A program with only a glucometer therefore shows no tonometer tabs.
                tabControl2.TabPages.Clear();
                tabControl3.TabPages.Clear();
                List<PATIENT_MONITORING_PROGRAM_DEVICE_LINK> monitoringProgramDeviceLinks = new List<PATIENT_MONITORING_PROGRAM_DEVICE_LINK>(2);
                foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK link in this.MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
                {
                    monitoringProgramDeviceLinks.Add(link);
                    if (link is PERSONAL_TONOMETR)
                    {
                        tabControl2.TabPages.Add(tabPage3);
                        tabControl3.TabPages.Add(tabPage7);
                    }
                    else if (link is PERSONAL_GLUCOMETR)
                    {
                        tabControl2.TabPages.Add(tabPage4);
                        tabControl3.TabPages.Add(tabPage6);
                    }
                    // The flag is cleared inside the loop, so a program without device links keeps
                    // it true and repeats this setup on the next refresh.
                    firstRefresh = false;
                }
                // FillMeasuringList must run before FillListViews, because FillListViews reads the
                // buckets that FillMeasuringList fills.
                FillMeasuringList();
                FillListViews();

                // Every program device link collected in the loop above becomes a candidate item
                // of the checked list.
                this.DevicesLinkDbcCheckedListBox.ItemsList = monitoringProgramDeviceLinks;
            }

            // Editing is allowed only in diagnostician mode; this check runs on every refresh, not
            // just the first.
            this.ForceReadOnly = !DiagnosticianClientModule.DiagnosticianMode;

            base.RefreshData();
        }

        /// <summary>
        /// Handles the patient archive command itself and still passes every command, that one
        /// included, on to the base implementation.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            FormCommand formCommand = command as FormCommand;
            if (formCommand != null)
            {
                #region Архив пациента
                // This code string matches the one FormCommands registers.
                if (formCommand.Code == "PatientArxiveOpen")
                {
                    // Opens the archive of the program's patient for the current post, reusing
                    // this form's schema component.
                    PatientArxiveForm form = new PatientArxiveForm(LocalConfiguration.CurrentPost);
                    form.SchemaComponent = 
                        UIHelper.GetSchemaComponent(this);

                    form.Patient = MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.AmbulanceCard.Patient;

                    OpenFormProcess.Run(form, true);
                }
                #endregion

            }
            return base.ExecCommand(command);

        }


        /// <summary>
        /// Получить комментарии к измерению с данным идентификатором устройства
        /// </summary>
        private string GetMeasuringComments(string resource)
        {
            // Collects every program comment whose DerivedFrom equals resource, each preceded by a
            // newline and its time. Two matches at 08:15 and 20:40 give "\n08:15: …\n20:40: …";
            // with no match the result is an empty string.
            string ret = string.Empty;
            foreach (PERSONAL_MEASURING_COMMENT comment in MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.PersonalMeasuringComments)
            {
                if (comment.DerivedFrom.Value == resource)
                {
                    ret += string.Format("\n{0:HH:mm}: {1}", comment.CommentDateTime.Value, comment.Comment.Value);
                }
            }
            return ret;
        }

        /// <summary>
        /// Получить идентификаторы устройств, выбранных для вывода на график измерений
        /// </summary>
        private HashSet GetCheckedDevices()
        {
            // Each checked link adds the object type name of its measurings, which is the string
            // CreateChart compares with measuring.DataName. Two checked tonometers put that name
            // into the set only once.
            HashSet ret = new HashSet();
            foreach (object o in DevicesLinkDbcCheckedListBox.CheckedItems)
            {
                PATIENT_MONITORING_PROGRAM_DEVICE_LINK link = (PATIENT_MONITORING_PROGRAM_DEVICE_LINK)((DbcParentListBoxItem)o).Object;
                
                if (link is PERSONAL_TONOMETR)
                    ret.Add("AKUZ.PERSONAL_TONOMETR_MEASURING");
                if (link is PERSONAL_GLUCOMETR)
                    ret.Add("AKUZ.PERSONAL_GLUCOMETR_MEASURING");

            }
            return ret;
        }


        /// <summary>
        /// Строит график согласно фильтрам
        /// </summary>
        public void CreateChart()
        {
            
            // Without both dates there is no window, so the chart is left as it was.
            if (MonitoringProgramDiagnosticianConclusion.DateTill.IsNull
                || MonitoringProgramDiagnosticianConclusion.DateFrom.IsNull)
                return;

            DateTime start = MonitoringProgramDiagnosticianConclusion.DateFrom.Value.Date;
            // end is the exclusive midnight after DateTill, matching the list filters.
            DateTime end = MonitoringProgramDiagnosticianConclusion.DateTill.Value.Date.AddDays(1);

            HashSet checkedDevices = GetCheckedDevices();
            // Each call creates a new chart helper that draws into the control's existing pane and
            // receives all device links of the program.
            MonitoringProgramChart mpc = new MonitoringProgramChart(zedGraphControl1.GraphPane, MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks, start, end);

            // Если время соответствует фильтру, обработать измерение
            foreach (PERSONAL_MEDICAL_DEVICE_MEASURING measuring in MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.PersonalMedicalDeviceMeasurings)
            {
                // A reading is plotted only when its device type is checked and it lies in [start,
                // end); every program comment is passed along with it.
                if (checkedDevices.Contains(measuring.DataName) && measuring.MeasuringDateTime.Value < end && measuring.MeasuringDateTime.Value >= start)
                    mpc.HandleMeasuring(measuring, MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.PersonalMeasuringComments);
            }


            // The curves get bounds five years on either side of the window; the visible range is
            // set separately below.
            DateTime minStart = start.AddYears(-5);
            DateTime maxEnd = end.AddYears(5);
            mpc.AddMeasuringCurves(minStart, maxEnd);

            // Diaries are filtered by the same [start, end) window before AddDiaries puts them on
            // the pane.
            foreach (MONITORING_DIARY diary in MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.MonitoringDiaries)
            {
                if (diary.DiaryDateTime.Value < end && diary.DiaryDateTime.Value >= start)
                    mpc.HadndleDiary(diary);
            }


            mpc.AddDiaries();

            // Определяем в каком случае выводить значение точки
            zedGraphControl1.PointValueEvent -= new ZedGraphControl.PointValueHandler(MonitoringProgramChart.GetToolType);
            // Removing the handler before adding it keeps exactly one subscription of the static
            // tooltip handler, however often the chart is rebuilt. Removing a delegate that is not
            // attached does nothing.
            zedGraphControl1.PointValueEvent += new ZedGraphControl.PointValueHandler(MonitoringProgramChart.GetToolType);

            // When the readings span time, the view is fitted to them with 10% padding on each
            // side. For example, First 10 March 00:00 and Last 20 March 00:00 give a 10-day span,
            // 1 day of padding and a range of 9 to 21 March. Otherwise start and end keep the
            // conclusion's window.
            if (mpc.Last > mpc.First)
            {
                // Подгоняем границы по ближайшему диапазону
                end = mpc.Last.AddSeconds((mpc.Last - mpc.First).TotalSeconds * 0.1);
                start = mpc.First.AddSeconds(-(mpc.Last - mpc.First).TotalSeconds * 0.1);
            }

            // The scroll limits and the visible X range are set to the same interval, so scrolling
            // is bounded by what is first displayed.
            zedGraphControl1.ScrollMinX = new XDate(start);
            zedGraphControl1.ScrollMaxX = new XDate(end);

            zedGraphControl1.GraphPane.XAxis.Scale.Min = new XDate(start);
            zedGraphControl1.GraphPane.XAxis.Scale.Max = new XDate(end);

            // Both Y axes start a quarter of their current maximum below zero; a maximum of 200,
            // for example, gives a minimum of -50.
            zedGraphControl1.GraphPane.YAxis.Scale.Min = -zedGraphControl1.GraphPane.YAxis.Scale.Max / 4;
            zedGraphControl1.GraphPane.Y2Axis.Scale.Min = -zedGraphControl1.GraphPane.Y2Axis.Scale.Max / 4;

            zedGraphControl1.IsZoomOnMouseCenter = true;
            // The zoom handler is bound to this call's chart helper, so the previous call's
            // handler is detached first; chartZoomHandler keeps the reference needed to remove it
            // next time.
            if (chartZoomHandler != null)
                zedGraphControl1.ZoomEvent -= chartZoomHandler;
            chartZoomHandler = new ZedGraphControl.ZoomEventHandler(mpc.ZoomChart);
            zedGraphControl1.ZoomEvent += chartZoomHandler;

            // Обновляем графики
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();

               
        }




        /// <summary>
        /// Wired to the show button under the device list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CreateChart();
        }



        /// <summary>
        /// Sorts each reading in the conclusion window into the bucket for its date and time slot.
        /// It relies on CreateMeasuringList having created an entry for every date in the window,
        /// because the SortedList indexer throws KeyNotFoundException for a missing date. The inner
        /// list is indexed by the etiming value, so its order must follow that enum.
        /// </summary>
        private void FillMeasuringList()
        {
            if (MonitoringProgramDiagnosticianConclusion.DateFrom.IsNull 
                || MonitoringProgramDiagnosticianConclusion.DateTill.IsNull)
                return;

            SortedMeasure.CreateMeasuringList(TimedMeasurings, MonitoringProgramDiagnosticianConclusion.DateFrom.Date, MonitoringProgramDiagnosticianConclusion.DateTill.Date);

            foreach (PERSONAL_MEDICAL_DEVICE_MEASURING measuring in MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.PersonalMedicalDeviceMeasurings)
            {
                // These two checks limit readings to whole days from DateFrom through DateTill, as
                // the list filters do.
                if (measuring.MeasuringDateTime.Value.Date >= MonitoringProgramDiagnosticianConclusion.DateFrom.Date)
                {
                    if (measuring.MeasuringDateTime.Value.Date < MonitoringProgramDiagnosticianConclusion.DateTill.Date.AddDays(1))
                    {
                        foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK devicelink in MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
                        {
                            // Only a device link of the reading's own kind supplies schedules:
                            // tonometer readings use tonometer links and glucometer readings use
                            // glucometer links.
                            if ((measuring is PERSONAL_TONOMETR_MEASURING && devicelink is PERSONAL_TONOMETR) || (measuring is PERSONAL_GLUCOMETR_MEASURING && devicelink is PERSONAL_GLUCOMETR))
                            {
                               
								bool fitted = false;
                                foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in devicelink.PatientMonitoringProgramMeasuringSchedules)
                                {
                                    // A slot's start is exclusive and its end inclusive, compared
                                    // to the minute. With a morning of 07:00–10:00, a reading at
                                    // 07:00 is not morning, but readings at 07:01 and at 10:00
                                    // are; seconds are ignored.
                                    if (schedule.DayTime.Value == (int)PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTimeConsts.MORNING)
                                    {
                                        if (measuring.MeasuringDateTime.Value.Hour > schedule.TimeFrom.Value.Hour || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeFrom.Value.Hour && measuring.MeasuringDateTime.Value.Minute > schedule.TimeFrom.Value.Minute))
                                        {
                                            if (measuring.MeasuringDateTime.Value.Hour < schedule.TimeTo.Value.Hour || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeTo.Value.Hour && measuring.MeasuringDateTime.Value.Minute <= schedule.TimeTo.Value.Minute))
                                            {
                                                // The first matching schedule wins and stops the
                                                // scan, so overlapping slots are resolved by
                                                // schedule order.
                                                TimedMeasurings[measuring.MeasuringDateTime.Date][(int)SortedMeasure.etiming.MORN].FitInstance(measuring);
                                                fitted = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (schedule.DayTime.Value == (int)PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTimeConsts.DAY)
                                    {
                                        if(measuring.MeasuringDateTime.Value.Hour > schedule.TimeFrom.Value.Hour || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeFrom.Value.Hour && measuring.MeasuringDateTime.Value.Minute > schedule.TimeFrom.Value.Minute))
                                        {
                                            if (measuring.MeasuringDateTime.Value.Hour < schedule.TimeTo.Value.Hour || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeTo.Value.Hour && measuring.MeasuringDateTime.Value.Minute <= schedule.TimeTo.Value.Minute))
                                            {
                                                TimedMeasurings[measuring.MeasuringDateTime.Date][(int)SortedMeasure.etiming.AFT].FitInstance(measuring);
                                                fitted = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (schedule.DayTime.Value == (int)PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTimeConsts.EVENING)
                                    {
                                        // The evening test also accepts any reading after the
                                        // start when the slot ends at hour 0. With an evening of
                                        // 18:00–00:00, a reading at 23:45 fits even though 23 is
                                        // not below 0.
                                        if ((measuring.MeasuringDateTime.Value.Hour > schedule.TimeFrom.Value.Hour
                                            || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeFrom.Value.Hour
                                            && measuring.MeasuringDateTime.Value.Minute > schedule.TimeFrom.Value.Minute))
                                            && ((measuring.MeasuringDateTime.Value.Hour < schedule.TimeTo.Value.Hour
                                            || (measuring.MeasuringDateTime.Value.Hour == schedule.TimeTo.Value.Hour
                                            && measuring.MeasuringDateTime.Value.Minute <= schedule.TimeTo.Value.Minute)
                                            || (schedule.TimeTo.Value.Hour == 0
                                            && measuring.MeasuringDateTime.Value.Hour < 24))))
                                        {
                                            TimedMeasurings[measuring.MeasuringDateTime.Date][(int)SortedMeasure.etiming.EVE].FitInstance(measuring);
                                            fitted = true;
                                            break;
                                        }
                                    }
                                }
                                //Показание не попадает в рамки ни одного режима измерения, то есть вне плана
                                if (!fitted) TimedMeasurings[measuring.MeasuringDateTime.Date][(int)SortedMeasure.etiming.OUT].FitInstance(measuring);
                                    // This break is outside the if above. It ends the device link
                                    // scan whether or not the reading fitted, so the first link of
                                    // the matching kind decides and later links of that kind are
                                    // never consulted.
                                    break;
 
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds both grouping lists from TimedMeasurings in the mode the radio buttons select.
        /// It only reads the buckets, so it can run again on a mode switch without re-sorting the
        /// readings.
        /// </summary>
        private void FillListViews()
        {
            // Each schedule of each device link adds its slot to the list of its device kind. Two
            // links or schedules for the same slot add it twice, which raises the count a day must
            // reach to turn green.
            accesible_timings_gluc.Clear();
            accesible_timings_ton.Clear();

            foreach (PATIENT_MONITORING_PROGRAM_DEVICE_LINK link in MonitoringProgramDiagnosticianConclusion.PatientMonitoringProgram.PatientMonitoringProgramDeviceLinks)
                foreach (PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE schedule in link.PatientMonitoringProgramMeasuringSchedules)
                    switch (schedule.DayTime.Value)
                    {
                        case (int)PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTimeConsts.MORNING:
                            if (link is PERSONAL_GLUCOMETR)
                                accesible_timings_gluc.Add((int)SortedMeasure.etiming.MORN);
                            else
                                if (link is PERSONAL_TONOMETR)
                                    accesible_timings_ton.Add((int)SortedMeasure.etiming.MORN);
                            break;
                        case (int)PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTimeConsts.DAY:
                            if (link is PERSONAL_GLUCOMETR)
                                accesible_timings_gluc.Add((int)SortedMeasure.etiming.AFT);
                            else
                                if (link is PERSONAL_TONOMETR)
                                    accesible_timings_ton.Add((int)SortedMeasure.etiming.AFT);

                            break;
                        case (int)PATIENT_MONITORING_PROGRAM_MEASURING_SCHEDULE.DayTimeConsts.EVENING:
                            if (link is PERSONAL_GLUCOMETR)
                                accesible_timings_gluc.Add((int)SortedMeasure.etiming.EVE);
                            else
                                if (link is PERSONAL_TONOMETR)
                                    accesible_timings_ton.Add((int)SortedMeasure.etiming.EVE);
                            break;
                    }

            // In per-day mode the slot rows are kept, because the per-day double-click looks up
            // each day's slot rows in them.
            if (!DaysRadioButton.Checked)
            {
                ton_items.Clear();
                gluc_items.Clear();
            }

            //Чистим листвьюшки
            listView1.Items.Clear();
            // The columns below, without a time column, are the per-day layout; per-timing mode
            // replaces them at the end of the method.
            listView1.Columns.Clear();
            //Снова добавляем колонки, т.к. возможно их местоположение менялось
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
            // Labels indexed by a slot's etiming value, so their order must follow that enum.
            string[] list = { "УТРО", "ДЕНЬ", "ВЕЧЕР", "OUT" };

            foreach (KeyValuePair<DateTime, List<SortedMeasure>> pair in TimedMeasurings)
            {
                // Dates later than today's date from LocalConfiguration are skipped in both modes.
                if (pair.Key.Date <= LocalConfiguration.GetDateTime().Date)
                {
                    // gMin starts at 100 and each tonometer minimum at 300, so a day's minimum
                    // shows only values below these seeds; the maximums start at 0.
                    double gMax = 0;
                    double gMin = 100;
                    double gAvg = 0;

                    int[] tavg = { 0, 0, 0 };
                    int[] tmin = { 300, 300, 300 };
                    int[] tmax = { 0, 0, 0 };
                    int gcount = 0;
                    int tcount = 0;

                    int tpresent = 0;
                    int gpresent = 0;

                    foreach (SortedMeasure sm in pair.Value)
                    {
                        // FinalSort is called with 1 before the glucometer checks and with 0
                        // before the tonometer checks. These are the same arguments the glucometer
                        // and tonometer double-click handlers pass, and Count is read after each
                        // call.
                        sm.FinalSort(1);
                        // An empty scheduled slot becomes a goldenrod placeholder with count 0. An
                        // OUT bucket lists each off-schedule glucometer reading as a separate gray
                        // row, with that value as minimum, maximum and average. Any other
                        // glucometer bucket gives one row with its stored statistics.
                        if (sm.Count == 0 && sm.time != SortedMeasure.etiming.OUT && accesible_timings_gluc.Contains((int)sm.time))
                        {
                            if (!DaysRadioButton.Checked)
                            {
                                ListViewItem lvi = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), list[(int)sm.time], "", "", "", "0" });
                                lvi.ForeColor = Color.Goldenrod; ;
                                lvi.Tag = sm;
                                gluc_items.Add(lvi);
                            }
                        }
                        else
                            if (sm.time == SortedMeasure.etiming.OUT)
                            {
                                foreach (PERSONAL_MEDICAL_DEVICE_MEASURING m in sm.measurings)
                                {
                                    if (m is PERSONAL_GLUCOMETR_MEASURING)
                                    {
                                        if (!DaysRadioButton.Checked)
                                        {
                                            PERSONAL_GLUCOMETR_MEASURING mm = m as PERSONAL_GLUCOMETR_MEASURING;
                                            ListViewItem lvi = new ListViewItem(new string[] { mm.MeasuringDateTime.Date.ToString("yyyy-MM-dd"), mm.MeasuringDateTime.Value.ToString("HH:mm"), mm.GlucoseMeasureValue.Value.ToString("N2"), mm.GlucoseMeasureValue.Value.ToString("N2"), mm.GlucoseMeasureValue.Value.ToString("N2"), "1" });
                                            lvi.ForeColor = Color.Gray;
                                            lvi.Tag = sm;
                                            gluc_items.Add(lvi);
                                        }
                                    }
                                }
                            }

                            else
                                if (sm.DeviceType == (int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.GLUCOMETR)
                                {   if (!DaysRadioButton.Checked)
                                    {
                                      ListViewItem lvi = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), list[(int)sm.time], sm.MinMeasure, sm.MaxMeasure, sm.AvgMeasure, sm.Count.ToString() });
                                      lvi.Tag = sm;
                                      gluc_items.Add(lvi);
                                    }
                                    else
                                        {
                                            gAvg += Convert.ToDouble(sm.AvgMeasure);
                                            gMin = gMin > Convert.ToDouble(sm.MinMeasure) ? Convert.ToDouble(sm.MinMeasure) : gMin;
                                            gMax = gMax < Convert.ToDouble(sm.MaxMeasure) ? Convert.ToDouble(sm.MaxMeasure) : gMax;
                                            gcount += sm.Count;
                                            gpresent++;
                                        }
                                }
                        sm.FinalSort(0);
                        // The tonometer pass mirrors the glucometer pass; its OUT rows repeat the
                        // reading as "systolic/diastolic heart rate" in all three value columns.
                        if (sm.Count == 0 && sm.time != SortedMeasure.etiming.OUT && accesible_timings_ton.Contains((int)sm.time))
                        {
                            if (!DaysRadioButton.Checked)
                            {
                                ListViewItem lvi = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), list[(int)sm.time], "", "", "", "0" });
                                lvi.ForeColor = Color.Goldenrod;
                                lvi.Tag = sm;
                                ton_items.Add(lvi);
                            }
                        }
                        else
                            if (sm.time == SortedMeasure.etiming.OUT)
                            {
                                foreach (PERSONAL_MEDICAL_DEVICE_MEASURING m in sm.measurings)
                                {
                                    if (m is PERSONAL_TONOMETR_MEASURING)
                                    {
                                        if (!DaysRadioButton.Checked)
                                        {
                                            PERSONAL_TONOMETR_MEASURING mm = m as PERSONAL_TONOMETR_MEASURING;
                                            ListViewItem lvi = new ListViewItem(new string[] { mm.MeasuringDateTime.Date.ToString("yyyy-MM-dd"), mm.MeasuringDateTime.Value.ToString("HH:mm"), string.Format("{0}/{1} {2}", mm.SysMeasureValue.Value, mm.DiasMeasureValue.Value, mm.HeartRateMeasureValue.Value), string.Format("{0}/{1} {2}", mm.SysMeasureValue.Value, mm.DiasMeasureValue.Value, mm.HeartRateMeasureValue.Value), string.Format("{0}/{1} {2}", mm.SysMeasureValue.Value, mm.DiasMeasureValue.Value, mm.HeartRateMeasureValue.Value), "1" });
                                            lvi.ForeColor = Color.Gray;
                                            lvi.Tag = sm;
                                            ton_items.Add(lvi);
                                        }
                                    }
                                }
                                continue;
                            }
                            else
                                if (sm.DeviceType == (int)PATIENT_MONITORING_PROGRAM_DEVICE_LINK.Type.TONOMETR)
                                {
                                    if (!DaysRadioButton.Checked)
                                    {
                                        ListViewItem lvi = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), list[(int)sm.time], sm.MinMeasure, sm.MaxMeasure, sm.AvgMeasure, sm.Count.ToString() });
                                        lvi.Tag = sm;
                                        ton_items.Add(lvi);
                                    }
                                    else
                                    {
                                        // In per-day mode each slot string is split on spaces and
                                        // slashes into three integers, so it must have a form like
                                        // "120/80 70".
                                        tpresent++;
                                        tcount += sm.Count;
                                        for (int i = 0; i < 3; i++)
                                        {
                                            tavg[i] += Int32.Parse(sm.AvgMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[i]);
                                            // The whole minimum triple comes from the slot with
                                            // the lowest systolic value, because every index
                                            // compares element 0 and tmin[0] is updated first
                                            // using >=. Slots "120/80 70" and "110/85 75" give
                                            // 110, 85, 75, and ties go to the later slot. The
                                            // maximum triple is chosen the same way by the highest
                                            // systolic value.
                                            tmin[i] = tmin[0] >= Int32.Parse(sm.MinMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[0]) ? Int32.Parse(sm.MinMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[i]) : tmin[i];
                                            tmax[i] = tmax[0] <= Int32.Parse(sm.MaxMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[0]) ? Int32.Parse(sm.MaxMeasure.Split(new string[] { " ", "/" }, StringSplitOptions.RemoveEmptyEntries)[i]) : tmax[i];
                                        }
                                    }
                                }
                    }
                    if (DaysRadioButton.Checked)
                    {
                        // A day with any filled glucometer slot gets a row whose average is
                        // rounded to two places; it is green when its filled-slot count equals the
                        // number of scheduled glucometer slots. A day without one gets a goldenrod
                        // row with count 0. Either row is tagged with its date, which the per-day
                        // double-click reads.
                        if (gpresent > 0)
                        {
                            ListViewItem lvi = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), gMin.ToString("0.00"), gMax.ToString("0.00"), Math.Round(gAvg / gpresent, 2).ToString("0.00"), gcount.ToString() });
                            if (gpresent == accesible_timings_gluc.Count)
                            {
                                lvi.ForeColor = Color.Green;
                            }
                            lvi.Tag = pair.Key;
                            listView1.Items.Add(lvi);
                        }
                        else
                        {
                            ListViewItem lvi = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), "", "", "", "0" });
                            lvi.ForeColor = Color.Goldenrod;
                            lvi.Tag = pair.Key;
                            listView1.Items.Add(lvi);
                        }
                        if (tpresent > 0)
                        {
                            // Tonometer averages use integer division, so slot averages of 121 and
                            // 124 show as 122.
                            ListViewItem lvi = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), string.Format("{0} / {1} {2}", tmin[0], tmin[1], tmin[2]), string.Format("{0} / {1} {2}", tmax[0], tmax[1], tmax[2]), string.Format("{0}/ {1} {2}", tavg[0] / tpresent, tavg[1] / tpresent, tavg[2] / tpresent), tcount.ToString() });
                            if (tpresent == accesible_timings_ton.Count)
                            {
                                lvi.ForeColor = Color.Green;
                            }
                            lvi.Tag = pair.Key;
                            listView2.Items.Add(lvi);
                        }
                        else
                        {
                            ListViewItem lvi = new ListViewItem(new string[] { pair.Key.ToString("yyyy-MM-dd"), "", "", "", "0" });
                            lvi.ForeColor = Color.Goldenrod;
                            lvi.Tag = pair.Key;
                            listView2.Items.Add(lvi);
                        }
                    }
                }
            }
            // Per-timing mode swaps in the column set with a time column, then shows the slot rows
            // collected above for all days at once.
            if (!DaysRadioButton.Checked)
            {
                listView1.Items.Clear();
                listView1.Columns.Clear();
                //Снова добавляем колонки, т.к. возможно их местоположение менялось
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
        /// Handles both radio buttons, so a mode switch refills the lists on both the unchecking
        /// event and the checking event.
        /// </summary>
        private void GroupRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            FillListViews();
        }

        private void listView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Per-day rows carry a DateTime tag and per-slot rows a SortedMeasure tag, so the
            // branch must match the mode the list was filled in. The per-day branch gathers that
            // date's tonometer slot rows from ton_items and opens them together. The per-slot
            // branch opens a single bucket, passing the same 0 it gives FinalSort.
            List<ListViewItem> selected = new List<ListViewItem>();
            if (DaysRadioButton.Checked)
            {
                DateTime date = (DateTime)((ListView)sender).SelectedItems[0].Tag;
                foreach (ListViewItem item in ton_items)
                    if (((SortedMeasure)item.Tag).date == date)
                        selected.Add(item);
                OpenFormProcess.Run(new DataForms.Doctor.DayMeasuringsUngrouping(selected, 0)
                    {
                        SchemaComponent = UIHelper.GetSchemaComponent(this)
                    }, true);
            }
            else
            {
                SortedMeasure item = (SortedMeasure)((ListView)sender).SelectedItems[0].Tag;
                item.FinalSort(0);
                // Off-schedule rows and empty slots open nothing.
                if ((item.time == SortedMeasure.etiming.OUT) || (item.Count == 0))
                    return;
                OpenFormProcess.Run(new DataForms.Doctor.DayMeasuringsUngrouping(item, 0)
                    {
                        SchemaComponent = UIHelper.GetSchemaComponent(this)
                    }, true);
            }

        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Glucometer counterpart of the tonometer handler: it reads gluc_items and passes 1
            // both to FinalSort and to the form it opens.
            List<ListViewItem> selected = new List<ListViewItem>();
            if (DaysRadioButton.Checked)
            {
                DateTime date = (DateTime)((ListView)sender).SelectedItems[0].Tag;
                foreach (ListViewItem item in gluc_items)
                    if (((SortedMeasure)item.Tag).date == date)
                        selected.Add(item);
                OpenFormProcess.Run(new DataForms.Doctor.DayMeasuringsUngrouping(selected, 1)
                    {
                        SchemaComponent = UIHelper.GetSchemaComponent(this)
                    }, true);
            }
            else
            {
                SortedMeasure item = (SortedMeasure)((ListView)sender).SelectedItems[0].Tag;
                item.FinalSort(1);
                if ((item.time == SortedMeasure.etiming.OUT) || (item.Count == 0))
                    return;
                OpenFormProcess.Run(new DataForms.Doctor.DayMeasuringsUngrouping(item, 1)
                    {
                        SchemaComponent = UIHelper.GetSchemaComponent(this)
                    }, true);
            }
        }

        private void ListMeasuringsUpdate(object sender, EventArgs e)
        {
            // Rebuilds the raw list filters for the current DateFrom and DateTill, then re-sorts
            // the readings and refills the grouping lists, so that all three views follow edited
            // dates.
            Criteria gluccriteria = new Criteria();
            gluccriteria.Add(new Criterion(new Path(new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new ConstOperand(MonitoringProgramDiagnosticianConclusion.DateFrom.Value.Date), CriterionOperator.GreaterOrEqual));
            gluccriteria.Add(new Criterion(new Path(new StepAs("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new ConstOperand(MonitoringProgramDiagnosticianConclusion.DateTill.Value.Date.AddDays(1)), CriterionOperator.Less));
            gluccriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PERSONAL_GLUCOMETR_MEASURING"), CriterionOperator.Is));
            this.GlucListView.ViewFilter = gluccriteria;


            Criteria tonCriteria = new Criteria();
            tonCriteria.Add(new Criterion(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new ConstOperand(MonitoringProgramDiagnosticianConclusion.DateFrom.Value.Date), CriterionOperator.GreaterOrEqual));
            tonCriteria.Add(new Criterion(new Path(new StepAs("AKUZ.PERSONAL_TONOMETR_MEASURING"), PERSONAL_MEDICAL_DEVICE_MEASURING.siaMeasuringDateTime), new ConstOperand(MonitoringProgramDiagnosticianConclusion.DateTill.Value.Date.AddDays(1)), CriterionOperator.Less));
            tonCriteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.PERSONAL_TONOMETR_MEASURING"), CriterionOperator.Is));
            this.TonListView.ViewFilter = tonCriteria;

            FillMeasuringList();
            FillListViews();




        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates and lays out the controls. Beyond layout, it starts DefaultRadioButton checked
        /// and wires the show button to button1_Click, both radio buttons to
        /// GroupRadioButton_CheckedChanged, and each grouping list's double-click to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.ConclusionTextDbcTextBox = new PriteTra.UI.DbcWordProcessor();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DateTillVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ConclusionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ConclusionTypeLabel = new System.Windows.Forms.Label();
            this.ConclusionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ConclusionDateLabel = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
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
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DevicesLinkDbcCheckedListBox
            // 
            this.DevicesLinkDbcCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DevicesLinkDbcCheckedListBox.FormattingEnabled = true;
            this.DevicesLinkDbcCheckedListBox.ItemsList = null;
            this.DevicesLinkDbcCheckedListBox.Location = new System.Drawing.Point(12, 19);
            this.DevicesLinkDbcCheckedListBox.Name = "DevicesLinkDbcCheckedListBox";
            this.DevicesLinkDbcCheckedListBox.Size = new System.Drawing.Size(264, 244);
            this.DevicesLinkDbcCheckedListBox.TabIndex = 0;
            // 
            // cdaAddButton1
            // 
            this.cdaAddButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cdaAddButton1.BackColor = System.Drawing.Color.White;
            this.cdaAddButton1.CornerRadius = 1;
            this.cdaAddButton1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.cdaAddButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.cdaAddButton1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.cdaAddButton1.Location = new System.Drawing.Point(6, 287);
            this.cdaAddButton1.Name = "cdaAddButton1";
            this.cdaAddButton1.Size = new System.Drawing.Size(75, 23);
            this.cdaAddButton1.TabIndex = 22;
            this.cdaAddButton1.Text = "Показать";
            this.cdaAddButton1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.cdaAddButton1);
            this.groupBox4.Controls.Add(this.DevicesLinkDbcCheckedListBox);
            this.groupBox4.Location = new System.Drawing.Point(0, 155);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(291, 320);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Показания с устройств";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(805, 451);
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
            this.tabControl2.Size = new System.Drawing.Size(805, 451);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.TonListView);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(797, 423);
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
            this.TonListView.Size = new System.Drawing.Size(797, 423);
            this.TonListView.StyleType = null;
            this.TonListView.TabIndex = 0;
            this.TonListView.UseCompatibleStateImageBehavior = false;
            this.TonListView.View = System.Windows.Forms.View.Details;
            this.TonListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Время";
            this.columnHeader1.Width = 105;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Значения АД";
            this.columnHeader2.Width = 125;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.GlucListView);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(797, 423);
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
            this.GlucListView.Size = new System.Drawing.Size(797, 423);
            this.GlucListView.StyleType = null;
            this.GlucListView.TabIndex = 0;
            this.GlucListView.UseCompatibleStateImageBehavior = false;
            this.GlucListView.View = System.Windows.Forms.View.Details;
            this.GlucListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Время";
            this.columnHeader3.Width = 105;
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
            this.tabPage1.Size = new System.Drawing.Size(805, 451);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "График";
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.IsEnableVZoom = false;
            this.zedGraphControl1.IsShowHScrollBar = true;
            this.zedGraphControl1.IsShowPointValues = true;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 300D;
            this.zedGraphControl1.ScrollMaxY2 = 40D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(805, 451);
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
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(813, 479);
            this.tabControl1.TabIndex = 23;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.DaysRadioButton);
            this.tabPage5.Controls.Add(this.DefaultRadioButton);
            this.tabPage5.Controls.Add(this.tabControl3);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(805, 451);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Группировка";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // DaysRadioButton
            // 
            this.DaysRadioButton.AutoSize = true;
            this.DaysRadioButton.Location = new System.Drawing.Point(160, 2);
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
            this.DefaultRadioButton.Location = new System.Drawing.Point(19, 2);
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
            this.tabControl3.Location = new System.Drawing.Point(0, 22);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(805, 429);
            this.tabControl3.TabIndex = 2;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.listView1);
            this.tabPage6.Location = new System.Drawing.Point(4, 24);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(797, 401);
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
            this.listView1.Size = new System.Drawing.Size(791, 395);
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
            this.tabPage7.Size = new System.Drawing.Size(797, 401);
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
            this.listView2.Size = new System.Drawing.Size(791, 395);
            this.listView2.TabIndex = 0;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView2_MouseDoubleClick);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.DiaryListView);
            this.tabPage8.Location = new System.Drawing.Point(4, 24);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(805, 451);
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
            this.DiaryListView.Size = new System.Drawing.Size(805, 451);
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
            // ConclusionTextDbcTextBox
            // 
            this.ConclusionTextDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConclusionTextDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.ConclusionTextDbcTextBox.Name = "ConclusionTextDbcTextBox";
            this.ConclusionTextDbcTextBox.Printable = false;
            this.ConclusionTextDbcTextBox.Size = new System.Drawing.Size(1102, 191);
            this.ConclusionTextDbcTextBox.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ConclusionTextDbcTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1108, 210);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Заключение";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 693);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1108, 3);
            this.splitter1.TabIndex = 25;
            this.splitter1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DateTillVCLibDateBox);
            this.groupBox2.Controls.Add(this.DateFromVCLibDateBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.ConclusionDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.ConclusionTypeLabel);
            this.groupBox2.Controls.Add(this.ConclusionTypeDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ConclusionDateLabel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(291, 149);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            // 
            // DateTillVCLibDateBox
            // 
            this.DateTillVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateTillVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateTillVCLibDateBox.Location = new System.Drawing.Point(158, 113);
            this.DateTillVCLibDateBox.Name = "DateTillVCLibDateBox";
            this.DateTillVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateTillVCLibDateBox.TabIndex = 25;
            // 
            // DateFromVCLibDateBox
            // 
            this.DateFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateFromVCLibDateBox.Location = new System.Drawing.Point(158, 80);
            this.DateFromVCLibDateBox.Name = "DateFromVCLibDateBox";
            this.DateFromVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateFromVCLibDateBox.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "по:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "по показаниям с:";
            // 
            // ConclusionDateVCLibDateBox
            // 
            this.ConclusionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConclusionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConclusionDateVCLibDateBox.Location = new System.Drawing.Point(158, 47);
            this.ConclusionDateVCLibDateBox.Name = "ConclusionDateVCLibDateBox";
            this.ConclusionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ConclusionDateVCLibDateBox.TabIndex = 22;
            // 
            // ConclusionTypeLabel
            // 
            this.ConclusionTypeLabel.AutoSize = true;
            this.ConclusionTypeLabel.Location = new System.Drawing.Point(9, 16);
            this.ConclusionTypeLabel.Name = "ConclusionTypeLabel";
            this.ConclusionTypeLabel.Size = new System.Drawing.Size(127, 13);
            this.ConclusionTypeLabel.TabIndex = 24;
            this.ConclusionTypeLabel.Text = "Категория заключения:";
            // 
            // ConclusionTypeDbcComboBoxTbl
            // 
            this.ConclusionTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ConclusionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConclusionTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ConclusionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(158, 13);
            this.ConclusionTypeDbcComboBoxTbl.Name = "ConclusionTypeDbcComboBoxTbl";
            this.ConclusionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(118, 21);
            this.ConclusionTypeDbcComboBoxTbl.TabIndex = 21;
            // 
            // ConclusionDateLabel
            // 
            this.ConclusionDateLabel.AutoSize = true;
            this.ConclusionDateLabel.Location = new System.Drawing.Point(9, 46);
            this.ConclusionDateLabel.Name = "ConclusionDateLabel";
            this.ConclusionDateLabel.Size = new System.Drawing.Size(100, 13);
            this.ConclusionDateLabel.TabIndex = 26;
            this.ConclusionDateLabel.Text = "Дата заключения:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1108, 693);
            this.splitContainer1.SplitterDistance = 479;
            this.splitContainer1.TabIndex = 27;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new System.Drawing.Size(1108, 479);
            this.splitContainer2.SplitterDistance = 291;
            this.splitContainer2.TabIndex = 0;
            // 
            // MonitoringProgramDiagnosticianConclusionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.splitter1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(1107, 695);
            this.Name = "MonitoringProgramDiagnosticianConclusionForm";
            this.Size = new System.Drawing.Size(1108, 696);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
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
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
