/*
 * Builds the monitoring program form: a left panel of program, device, patient and conclusion
 * controls with send buttons, and a right panel of tabbed measurement views, each wired to event
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PELVETEC.Common;
using PriteTra.Common;
using PriteTra.Controls.GridListMasters;
using PriteTra.Expression;
using PriteTra.UI;
using EHR.Entities;
using AKUZ.Client;
using PriteTra.Dialogs.ChartOptions;
using PriteTra.Environment;
using VMP.Entities;
using VMP.Client;
using PriteTra.DataAccess;
using System.Drawing;
using PriteTra.UI.Grid;
using PriteTra.UI.GridMasters;
using PriteTra.UI.ObjectForms;

namespace AKUZ.Client
{
    public partial class PatientMonitoringProgramForm : PELVETECDataForm
    {
        /// <summary>
        /// Layout stays suspended until every control is added, so it runs once at the end; both
        /// device link labels share the AddDevice handler, and both conclusion lists share
        /// MonitoringProgramConclusionAdd.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            PostLabel = new System.Windows.Forms.Label();
            DateBeginLabel = new System.Windows.Forms.Label();
            DateEndLabel = new System.Windows.Forms.Label();
            ContactPhoneLabel = new System.Windows.Forms.Label();
            ProgramStatusLabel = new System.Windows.Forms.Label();
            PostVCLibLinkBox = new PriteTra.UI.PostLinkBox();
            IsShownToDiagnosticianDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            PatientMonitoringProgramDeviceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            ProgramStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            MonitoringProgramDoctorConclusionsDbcListView2 = new PriteTra.UI.DbcListView2();
            DoctorGroupBox = new System.Windows.Forms.GroupBox();
            SendDoctorButton = new System.Windows.Forms.Button();
            addOutcomeLinkLabel = new System.Windows.Forms.LinkLabel();
            SendDiagnosticianButton = new System.Windows.Forms.Button();
            deviceInfoGroupBox = new System.Windows.Forms.GroupBox();
            GlucLinkLabel = new System.Windows.Forms.LinkLabel();
            TonLinkLabel = new System.Windows.Forms.LinkLabel();
            DateEndDbcTextBox = new PriteTra.UI.VCLibDateBox();
            MeasuringsGroupBox = new System.Windows.Forms.GroupBox();
            AddDiary = new System.Windows.Forms.LinkLabel();
            TabControl1 = new System.Windows.Forms.TabControl();
            ChartPage = new System.Windows.Forms.TabPage();
            panel4 = new System.Windows.Forms.Panel();
            zedGraphControl1 = new ZedGraph.ZedGraphControl();
            panel3 = new System.Windows.Forms.Panel();
            MonthRadioButton = new System.Windows.Forms.RadioButton();
            WeekRadioButton = new System.Windows.Forms.RadioButton();
            DayRadioButton = new System.Windows.Forms.RadioButton();
            AllRadioButton = new System.Windows.Forms.RadioButton();
            ListPage = new System.Windows.Forms.TabPage();
            DeviceTabControl = new System.Windows.Forms.TabControl();
            GlucPage = new System.Windows.Forms.TabPage();
            GlucometrMeasuringsDbcListView = new PriteTra.UI.DbcListView();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            TonPage = new System.Windows.Forms.TabPage();
            TonometrMeasuringsDbcListView = new PriteTra.UI.DbcListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            GroupPage = new System.Windows.Forms.TabPage();
            DaysRadioButton = new System.Windows.Forms.RadioButton();
            DefaultRadioButton = new System.Windows.Forms.RadioButton();
            GroupTabControl = new System.Windows.Forms.TabControl();
            GlucGroupPage = new System.Windows.Forms.TabPage();
            listView1 = new PriteTra.Controls.SimpleControls.SmartListView();
            TonGroupPage = new System.Windows.Forms.TabPage();
            listView2 = new PriteTra.Controls.SimpleControls.SmartListView();
            DiaryPage = new System.Windows.Forms.TabPage();
            DiaryListView = new PriteTra.UI.DbcListView();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            columnHeader10 = new System.Windows.Forms.ColumnHeader();
            getObservationLinkLabel = new System.Windows.Forms.LinkLabel();
            AddLinkLabel = new System.Windows.Forms.LinkLabel();
            SendRequestButton = new System.Windows.Forms.Button();
            DimensionsDateLabel = new PriteTra.UI.DbcLabel();
            HeightLabel = new PriteTra.UI.DbcLabel();
            WeightLabel = new PriteTra.UI.DbcLabel();
            DimensionsDateBox = new PriteTra.UI.VCLibDateBox();
            HeightTextBox = new PriteTra.UI.DbcTextBox();
            WeightTextBox = new PriteTra.UI.DbcTextBox();
            patientInfoGroupBox = new System.Windows.Forms.GroupBox();
            ContactPhonePELVETECMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            label2 = new System.Windows.Forms.Label();
            PatientFIODbcTextBox = new PriteTra.UI.DbcTextBox();
            BeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
            EndTimeDateBox = new PriteTra.UI.VCLibDateBox();
            panel1 = new System.Windows.Forms.Panel();
            IntegrationButton = new System.Windows.Forms.Button();
            CancelGroupBox = new System.Windows.Forms.GroupBox();
            CancelCheckBox = new System.Windows.Forms.CheckBox();
            SendCancelButton = new System.Windows.Forms.Button();
            TemplateLabel = new System.Windows.Forms.Label();
            TemplateLinkBox = new PriteTra.UI.VCLibLinkBox();
            DiagnosticianGroupBox = new System.Windows.Forms.GroupBox();
            MonitoringProgramDiagnosticianConclusionsDbcListView2 = new PriteTra.UI.DbcListView2();
            panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
            DoctorGroupBox.SuspendLayout();
            deviceInfoGroupBox.SuspendLayout();
            MeasuringsGroupBox.SuspendLayout();
            TabControl1.SuspendLayout();
            ChartPage.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            ListPage.SuspendLayout();
            DeviceTabControl.SuspendLayout();
            GlucPage.SuspendLayout();
            TonPage.SuspendLayout();
            GroupPage.SuspendLayout();
            GroupTabControl.SuspendLayout();
            GlucGroupPage.SuspendLayout();
            TonGroupPage.SuspendLayout();
            DiaryPage.SuspendLayout();
            patientInfoGroupBox.SuspendLayout();
            panel1.SuspendLayout();
            CancelGroupBox.SuspendLayout();
            DiagnosticianGroupBox.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // PostLabel
            // 
            PostLabel.AutoSize = true;
            PostLabel.Location = new System.Drawing.Point(6, 59);
            PostLabel.Name = "PostLabel";
            PostLabel.Size = new System.Drawing.Size(79, 13);
            PostLabel.TabIndex = 4;
            PostLabel.Text = "Лечащий врач";
            // 
            // DateBeginLabel
            // 
            DateBeginLabel.AutoSize = true;
            DateBeginLabel.Location = new System.Drawing.Point(6, 85);
            DateBeginLabel.Name = "DateBeginLabel";
            DateBeginLabel.Size = new System.Drawing.Size(115, 13);
            DateBeginLabel.TabIndex = 26;
            DateBeginLabel.Text = "Дата и время начала";
            // 
            // DateEndLabel
            // 
            DateEndLabel.AutoSize = true;
            DateEndLabel.Location = new System.Drawing.Point(6, 111);
            DateEndLabel.Name = "DateEndLabel";
            DateEndLabel.Size = new System.Drawing.Size(133, 13);
            DateEndLabel.TabIndex = 28;
            DateEndLabel.Text = "Дата и время окончания";
            // 
            // ContactPhoneLabel
            // 
            ContactPhoneLabel.AutoSize = true;
            ContactPhoneLabel.Location = new System.Drawing.Point(3, 46);
            ContactPhoneLabel.Name = "ContactPhoneLabel";
            ContactPhoneLabel.Size = new System.Drawing.Size(155, 13);
            ContactPhoneLabel.TabIndex = 30;
            ContactPhoneLabel.Text = "Контактный номер телефона";
            // 
            // ProgramStatusLabel
            // 
            ProgramStatusLabel.AutoSize = true;
            ProgramStatusLabel.Location = new System.Drawing.Point(6, 33);
            ProgramStatusLabel.Name = "ProgramStatusLabel";
            ProgramStatusLabel.Size = new System.Drawing.Size(103, 13);
            ProgramStatusLabel.TabIndex = 36;
            ProgramStatusLabel.Text = "Статус программы";
            // 
            // PostVCLibLinkBox
            // 
            PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            PostVCLibLinkBox.EnteredText = "";
            PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            PostVCLibLinkBox.ForceReadOnly = true;
            PostVCLibLinkBox.Location = new System.Drawing.Point(231, 56);
            PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            PostVCLibLinkBox.TabIndex = 1;
            // 
            // IsShownToDiagnosticianDbcCheckBox
            // 
            IsShownToDiagnosticianDbcCheckBox.AutoSize = true;
            IsShownToDiagnosticianDbcCheckBox.Location = new System.Drawing.Point(7, 731);
            IsShownToDiagnosticianDbcCheckBox.Name = "IsShownToDiagnosticianDbcCheckBox";
            IsShownToDiagnosticianDbcCheckBox.Size = new System.Drawing.Size(196, 17);
            IsShownToDiagnosticianDbcCheckBox.TabIndex = 25;
            IsShownToDiagnosticianDbcCheckBox.Text = "Отображать для врача диагноста";
            IsShownToDiagnosticianDbcCheckBox.UseVisualStyleBackColor = true;
            IsShownToDiagnosticianDbcCheckBox.Visible = false;
            // 
            // DateBeginVCLibDateBox
            // 
            DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            DateBeginVCLibDateBox.ForceReadOnly = true;
            DateBeginVCLibDateBox.Location = new System.Drawing.Point(231, 82);
            DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            DateBeginVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            DateBeginVCLibDateBox.TabIndex = 2;
            DateBeginVCLibDateBox.OnEdited += new System.EventHandler(DateVCLibDateBox_OnEdited);
            // 
            // PatientMonitoringProgramDeviceLinksDbcListView2
            // 
            PatientMonitoringProgramDeviceLinksDbcListView2.CanAddObjects = false;
            PatientMonitoringProgramDeviceLinksDbcListView2.CanOpenObjects = true;
            PatientMonitoringProgramDeviceLinksDbcListView2.ForceReadOnly = false;
            PatientMonitoringProgramDeviceLinksDbcListView2.FullRowSelect = true;
            PatientMonitoringProgramDeviceLinksDbcListView2.GridLines = true;
            PatientMonitoringProgramDeviceLinksDbcListView2.HideSelection = false;
            PatientMonitoringProgramDeviceLinksDbcListView2.Location = new System.Drawing.Point(3, 25);
            PatientMonitoringProgramDeviceLinksDbcListView2.Name = "PatientMonitoringProgramDeviceLinksDbcListView2";
            PatientMonitoringProgramDeviceLinksDbcListView2.OwnerDraw = true;
            PatientMonitoringProgramDeviceLinksDbcListView2.SelectedObject = null;
            PatientMonitoringProgramDeviceLinksDbcListView2.ShowItemToolTips = true;
            PatientMonitoringProgramDeviceLinksDbcListView2.Size = new System.Drawing.Size(481, 81);
            PatientMonitoringProgramDeviceLinksDbcListView2.StyleType = null;
            PatientMonitoringProgramDeviceLinksDbcListView2.TabIndex = 0;
            PatientMonitoringProgramDeviceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            PatientMonitoringProgramDeviceLinksDbcListView2.View = System.Windows.Forms.View.Details;
            PatientMonitoringProgramDeviceLinksDbcListView2.OnAdded += new DbcListViewEventHandler(PatientMonitoringProgramDeviceLinksDbcListView2_OnAdded);
            PatientMonitoringProgramDeviceLinksDbcListView2.OnDeleted += new DbcListViewEventHandler(PatientMonitoringProgramDeviceLinksDbcListView2_OnDeleted);
            PatientMonitoringProgramDeviceLinksDbcListView2.OnEdited += new System.EventHandler(PatientMonitoringProgramDeviceLinksDbcListView2_OnEdited);
            // 
            // ProgramStatusDbcComboBoxTbl
            // 
            ProgramStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            ProgramStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ProgramStatusDbcComboBoxTbl.FormattingEnabled = true;
            ProgramStatusDbcComboBoxTbl.Location = new System.Drawing.Point(231, 29);
            ProgramStatusDbcComboBoxTbl.Name = "ProgramStatusDbcComboBoxTbl";
            ProgramStatusDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            ProgramStatusDbcComboBoxTbl.TabIndex = 0;
            // 
            // MonitoringProgramDoctorConclusionsDbcListView2
            // 
            MonitoringProgramDoctorConclusionsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right;
            MonitoringProgramDoctorConclusionsDbcListView2.CanOpenObjects = true;
            MonitoringProgramDoctorConclusionsDbcListView2.ForceReadOnly = false;
            MonitoringProgramDoctorConclusionsDbcListView2.FullRowSelect = true;
            MonitoringProgramDoctorConclusionsDbcListView2.GridLines = true;
            MonitoringProgramDoctorConclusionsDbcListView2.HideSelection = false;
            MonitoringProgramDoctorConclusionsDbcListView2.Location = new System.Drawing.Point(1, 26);
            MonitoringProgramDoctorConclusionsDbcListView2.Name = "MonitoringProgramDoctorConclusionsDbcListView2";
            MonitoringProgramDoctorConclusionsDbcListView2.OwnerDraw = true;
            MonitoringProgramDoctorConclusionsDbcListView2.SelectedObject = null;
            MonitoringProgramDoctorConclusionsDbcListView2.ShowItemToolTips = true;
            MonitoringProgramDoctorConclusionsDbcListView2.Size = new System.Drawing.Size(479, 80);
            MonitoringProgramDoctorConclusionsDbcListView2.StyleType = null;
            MonitoringProgramDoctorConclusionsDbcListView2.TabIndex = 0;
            MonitoringProgramDoctorConclusionsDbcListView2.UseCompatibleStateImageBehavior = false;
            MonitoringProgramDoctorConclusionsDbcListView2.View = System.Windows.Forms.View.Details;
            MonitoringProgramDoctorConclusionsDbcListView2.OnAdd += new DbcListViewCancelEventHandler(this.MonitoringProgramConclusionAdd);
            // 
            // DoctorGroupBox
            // 
            DoctorGroupBox.Controls.Add(SendDoctorButton);
            DoctorGroupBox.Controls.Add(MonitoringProgramDoctorConclusionsDbcListView2);
            DoctorGroupBox.Controls.Add(addOutcomeLinkLabel);
            DoctorGroupBox.Location = new System.Drawing.Point(6, 520);
            DoctorGroupBox.Name = "DoctorGroupBox";
            DoctorGroupBox.Size = new System.Drawing.Size(482, 139);
            DoctorGroupBox.TabIndex = 10;
            DoctorGroupBox.TabStop = false;
            DoctorGroupBox.Text = "Заключения врача";
            // 
            // SendDoctorButton
            // 
            SendDoctorButton.Location = new System.Drawing.Point(216, 112);
            SendDoctorButton.Name = "SendDoctorButton";
            SendDoctorButton.Size = new System.Drawing.Size(260, 23);
            SendDoctorButton.TabIndex = 9;
            SendDoctorButton.Text = "Отправить заключение на Платформу ПМП";
            SendDoctorButton.UseVisualStyleBackColor = true;
            SendDoctorButton.Click += new System.EventHandler(this.SendDoctorcConclusion);
            // 
            // addOutcomeLinkLabel
            // 
            addOutcomeLinkLabel.AutoSize = true;
            addOutcomeLinkLabel.Location = new System.Drawing.Point(344, 10);
            addOutcomeLinkLabel.Name = "addOutcomeLinkLabel";
            addOutcomeLinkLabel.Size = new System.Drawing.Size(121, 13);
            addOutcomeLinkLabel.TabIndex = 37;
            addOutcomeLinkLabel.TabStop = true;
            addOutcomeLinkLabel.Text = "Добавить заключение";
            // 
            // SendDiagnosticianButton
            // 
            SendDiagnosticianButton.Location = new System.Drawing.Point(216, 104);
            SendDiagnosticianButton.Name = "SendDiagnosticianButton";
            SendDiagnosticianButton.Size = new System.Drawing.Size(260, 23);
            SendDiagnosticianButton.TabIndex = 8;
            SendDiagnosticianButton.Text = "Отправить заключение на Платформу ПМП";
            SendDiagnosticianButton.UseVisualStyleBackColor = true;
            SendDiagnosticianButton.Click += new System.EventHandler(this.SendDiagnosticConclusion);
            // 
            // deviceInfoGroupBox
            // 
            deviceInfoGroupBox.Controls.Add(PatientMonitoringProgramDeviceLinksDbcListView2);
            deviceInfoGroupBox.Controls.Add(GlucLinkLabel);
            deviceInfoGroupBox.Controls.Add(TonLinkLabel);
            deviceInfoGroupBox.Location = new System.Drawing.Point(3, 133);
            deviceInfoGroupBox.Name = "deviceInfoGroupBox";
            deviceInfoGroupBox.Size = new System.Drawing.Size(485, 112);
            deviceInfoGroupBox.TabIndex = 6;
            deviceInfoGroupBox.TabStop = false;
            deviceInfoGroupBox.Text = "Устройства ПМП";
            // 
            // GlucLinkLabel
            // 
            GlucLinkLabel.AutoSize = true;
            GlucLinkLabel.Location = new System.Drawing.Point(246, 9);
            GlucLinkLabel.Name = "GlucLinkLabel";
            GlucLinkLabel.Size = new System.Drawing.Size(116, 13);
            GlucLinkLabel.TabIndex = 38;
            GlucLinkLabel.TabStop = true;
            GlucLinkLabel.Text = "Добавить глюкометр";
            GlucLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler (this.AddDevice);
            // 
            // TonLinkLabel
            // 
            TonLinkLabel.AutoSize = true;
            TonLinkLabel.Location = new System.Drawing.Point(368, 9);
            TonLinkLabel.Name = "TonLinkLabel";
            TonLinkLabel.Size = new System.Drawing.Size(108, 13);
            TonLinkLabel.TabIndex = 37;
            TonLinkLabel.TabStop = true;
            TonLinkLabel.Text = "Добавить тонометр";
            TonLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler (this.AddDevice);
            // 
            // DateEndDbcTextBox
            // 
            DateEndDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DateEndDbcTextBox.EditTextInShortDateFromat = true;
            DateEndDbcTextBox.ForceReadOnly = true;
            DateEndDbcTextBox.Location = new System.Drawing.Point(231, 108);
            DateEndDbcTextBox.Name = "DateEndDbcTextBox";
            DateEndDbcTextBox.Size = new System.Drawing.Size(110, 20);
            DateEndDbcTextBox.TabIndex = 4;
            DateEndDbcTextBox.OnEdited += new System.EventHandler(DateVCLibDateBox_OnEdited);
            // 
            // MeasuringsGroupBox
            // 
            MeasuringsGroupBox.Controls.Add(AddDiary);
            MeasuringsGroupBox.Controls.Add(TabControl1);
            MeasuringsGroupBox.Controls.Add(getObservationLinkLabel);
            MeasuringsGroupBox.Controls.Add(AddLinkLabel);
            MeasuringsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            MeasuringsGroupBox.Location = new System.Drawing.Point(0, 0);
            MeasuringsGroupBox.Name = "MeasuringsGroupBox";
            MeasuringsGroupBox.Size = new System.Drawing.Size(703, 750);
            MeasuringsGroupBox.TabIndex = 11;
            MeasuringsGroupBox.TabStop = false;
            MeasuringsGroupBox.Text = "Данные измерений";
            // 
            // AddDiary
            // 
            AddDiary.AutoSize = true;
            AddDiary.Location = new System.Drawing.Point(544, 0);
            AddDiary.Name = "AddDiary";
            AddDiary.Size = new System.Drawing.Size(102, 13);
            AddDiary.TabIndex = 37;
            AddDiary.TabStop = true;
            AddDiary.Text = "Добавить дневник";
            AddDiary.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(AddDiary_LinkClicked);

            // 
            // TabControl1
            // 
            TabControl1.Controls.Add(ChartPage);
            TabControl1.Controls.Add(ListPage);
            TabControl1.Controls.Add(GroupPage);
            TabControl1.Controls.Add(DiaryPage);
            TabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            TabControl1.Location = new System.Drawing.Point(3, 16);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new System.Drawing.Size(697, 731);
            TabControl1.TabIndex = 0;
            // 
            // ChartPage
            // 
            ChartPage.Controls.Add(panel4);
            ChartPage.Controls.Add(panel3);
            ChartPage.Location = new System.Drawing.Point(4, 22);
            ChartPage.Name = "ChartPage";
            ChartPage.Padding = new System.Windows.Forms.Padding(3);
            ChartPage.Size = new System.Drawing.Size(689, 705);
            ChartPage.TabIndex = 0;
            ChartPage.Text = "График";
            ChartPage.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(zedGraphControl1);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(3, 23);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(683, 679);
            panel4.TabIndex = 7;
            // 
            // zedGraphControl1
            // 
            zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            zedGraphControl1.IsEnableVZoom = false;
            zedGraphControl1.IsShowHScrollBar = true;
            zedGraphControl1.IsShowPointValues = true;
            zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            zedGraphControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            zedGraphControl1.Name = "zedGraphControl1";
            zedGraphControl1.ScrollGrace = 0D;
            zedGraphControl1.ScrollMaxX = 0D;
            zedGraphControl1.ScrollMaxY = 300D;
            zedGraphControl1.ScrollMaxY2 = 40D;
            zedGraphControl1.ScrollMinX = 0D;
            zedGraphControl1.ScrollMinY = 0D;
            zedGraphControl1.ScrollMinY2 = 0D;
            zedGraphControl1.Size = new System.Drawing.Size(683, 679);
            zedGraphControl1.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.Controls.Add(MonthRadioButton);
            panel3.Controls.Add(WeekRadioButton);
            panel3.Controls.Add(DayRadioButton);
            panel3.Controls.Add(AllRadioButton);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(3, 3);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(683, 20);
            panel3.TabIndex = 6;
            // 
            // MonthRadioButton
            // 
            MonthRadioButton.AutoSize = true;
            MonthRadioButton.Location = new System.Drawing.Point(293, 2);
            MonthRadioButton.Name = "MonthRadioButton";
            MonthRadioButton.Size = new System.Drawing.Size(58, 17);
            MonthRadioButton.TabIndex = 5;
            MonthRadioButton.Text = "Месяц";
            MonthRadioButton.UseVisualStyleBackColor = true;
            MonthRadioButton.CheckedChanged += new System.EventHandler(ChangeChartScale);
            // 
            // WeekRadioButton
            // 
            WeekRadioButton.AutoSize = true;
            WeekRadioButton.Location = new System.Drawing.Point(202, 2);
            WeekRadioButton.Name = "WeekRadioButton";
            WeekRadioButton.Size = new System.Drawing.Size(63, 17);
            WeekRadioButton.TabIndex = 4;
            WeekRadioButton.Text = "Неделя";
            WeekRadioButton.UseVisualStyleBackColor = true;
            WeekRadioButton.CheckedChanged += new System.EventHandler(ChangeChartScale);
            // 
            // DayRadioButton
            // 
            DayRadioButton.AutoSize = true;
            DayRadioButton.Location = new System.Drawing.Point(111, 2);
            DayRadioButton.Name = "DayRadioButton";
            DayRadioButton.Size = new System.Drawing.Size(52, 17);
            DayRadioButton.TabIndex = 3;
            DayRadioButton.Text = "День";
            DayRadioButton.UseVisualStyleBackColor = true;
            DayRadioButton.CheckedChanged += new System.EventHandler(ChangeChartScale);
            // 
            // AllRadioButton
            // 
            AllRadioButton.AutoSize = true;
            AllRadioButton.Location = new System.Drawing.Point(20, 2);
            AllRadioButton.Name = "AllRadioButton";
            AllRadioButton.Size = new System.Drawing.Size(44, 17);
            AllRadioButton.TabIndex = 2;
            AllRadioButton.Text = "Все";
            AllRadioButton.UseVisualStyleBackColor = true;
            AllRadioButton.CheckedChanged += new System.EventHandler(ChangeChartScale);
            // 
            // ListPage
            // 
            ListPage.Controls.Add(DeviceTabControl);
            ListPage.Location = new System.Drawing.Point(4, 22);
            ListPage.Name = "ListPage";
            ListPage.Padding = new System.Windows.Forms.Padding(3);
            ListPage.Size = new System.Drawing.Size(689, 705);
            ListPage.TabIndex = 1;
            ListPage.Text = "Список";
            ListPage.UseVisualStyleBackColor = true;
            // 
            // DeviceTabControl
            // 
            DeviceTabControl.Controls.Add(GlucPage);
            DeviceTabControl.Controls.Add(TonPage);
            DeviceTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            DeviceTabControl.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            DeviceTabControl.Location = new System.Drawing.Point(3, 3);
            DeviceTabControl.Name = "DeviceTabControl";
            DeviceTabControl.SelectedIndex = 0;
            DeviceTabControl.Size = new System.Drawing.Size(683, 699);
            DeviceTabControl.TabIndex = 37;
            // 
            // GlucPage
            // 
            GlucPage.Controls.Add(GlucometrMeasuringsDbcListView);
            GlucPage.Location = new System.Drawing.Point(4, 24);
            GlucPage.Name = "GlucPage";
            GlucPage.Size = new System.Drawing.Size(675, 671);
            GlucPage.TabIndex = 3;
            GlucPage.Text = "Глюкометр";
            // 
            // GlucometrMeasuringsDbcListView
            // 
            GlucometrMeasuringsDbcListView.CanAddObjects = false;
            GlucometrMeasuringsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader4,
            columnHeader5,
            columnHeader6,
            columnHeader7});
            GlucometrMeasuringsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            GlucometrMeasuringsDbcListView.FullRowSelect = true;
            GlucometrMeasuringsDbcListView.GridLines = true;
            GlucometrMeasuringsDbcListView.HeaderImages = null;
            GlucometrMeasuringsDbcListView.HideSelection = false;
            GlucometrMeasuringsDbcListView.Location = new System.Drawing.Point(0, 0);
            GlucometrMeasuringsDbcListView.MultiSelect = false;
            GlucometrMeasuringsDbcListView.Name = "GlucometrMeasuringsDbcListView";
            GlucometrMeasuringsDbcListView.OwnerDraw = true;
            GlucometrMeasuringsDbcListView.SelectedObject = null;
            GlucometrMeasuringsDbcListView.ShowItemToolTips = true;
            GlucometrMeasuringsDbcListView.Size = new System.Drawing.Size(675, 671);
            GlucometrMeasuringsDbcListView.StyleType = null;
            GlucometrMeasuringsDbcListView.TabIndex = 35;
            GlucometrMeasuringsDbcListView.UseCompatibleStateImageBehavior = false;
            GlucometrMeasuringsDbcListView.View = System.Windows.Forms.View.Details;
            GlucometrMeasuringsDbcListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Время";
            columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Значение";
            columnHeader5.Width = 90;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Код";
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Описание";
            columnHeader7.Width = 100;
            // 
            // TonPage
            // 
            TonPage.Controls.Add(TonometrMeasuringsDbcListView);
            TonPage.Location = new System.Drawing.Point(4, 24);
            TonPage.Name = "TonPage";
            TonPage.Size = new System.Drawing.Size(676, 673);
            TonPage.TabIndex = 2;
            TonPage.Text = "Тонометр";
            // 
            // TonometrMeasuringsDbcListView
            // 
            TonometrMeasuringsDbcListView.CanAddObjects = false;
            TonometrMeasuringsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader8});
            TonometrMeasuringsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            TonometrMeasuringsDbcListView.FullRowSelect = true;
            TonometrMeasuringsDbcListView.GridLines = true;
            TonometrMeasuringsDbcListView.HeaderImages = null;
            TonometrMeasuringsDbcListView.HideSelection = false;
            TonometrMeasuringsDbcListView.Location = new System.Drawing.Point(0, 0);
            TonometrMeasuringsDbcListView.MultiSelect = false;
            TonometrMeasuringsDbcListView.Name = "TonometrMeasuringsDbcListView";
            TonometrMeasuringsDbcListView.OwnerDraw = true;
            TonometrMeasuringsDbcListView.SelectedObject = null;
            TonometrMeasuringsDbcListView.ShowItemToolTips = true;
            TonometrMeasuringsDbcListView.Size = new System.Drawing.Size(676, 673);
            TonometrMeasuringsDbcListView.StyleType = null;
            TonometrMeasuringsDbcListView.TabIndex = 0;
            TonometrMeasuringsDbcListView.UseCompatibleStateImageBehavior = false;
            TonometrMeasuringsDbcListView.View = System.Windows.Forms.View.Details;
            TonometrMeasuringsDbcListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Время";
            columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Значение";
            columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Код";
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Описание";
            columnHeader8.Width = 100;
            // 
            // GroupPage
            // 
            GroupPage.Controls.Add(DaysRadioButton);
            GroupPage.Controls.Add(DefaultRadioButton);
            GroupPage.Controls.Add(GroupTabControl);
            GroupPage.Location = new System.Drawing.Point(4, 22);
            GroupPage.Name = "GroupPage";
            GroupPage.Size = new System.Drawing.Size(689, 705);
            GroupPage.TabIndex = 2;
            GroupPage.Text = "Группировка тест";
            GroupPage.UseVisualStyleBackColor = true;
            // 
            // DaysRadioButton
            // 
            DaysRadioButton.AutoSize = true;
            DaysRadioButton.Location = new System.Drawing.Point(164, 3);
            DaysRadioButton.Name = "DaysRadioButton";
            DaysRadioButton.Size = new System.Drawing.Size(78, 17);
            DaysRadioButton.TabIndex = 2;
            DaysRadioButton.Text = "Посуточно";
            DaysRadioButton.UseVisualStyleBackColor = true;
            DaysRadioButton.CheckedChanged += new System.EventHandler(GroupRadioButton_CheckedChanged);
            // 
            // DefaultRadioButton
            // 
            DefaultRadioButton.AutoSize = true;
            DefaultRadioButton.Checked = true;
            DefaultRadioButton.Location = new System.Drawing.Point(23, 3);
            DefaultRadioButton.Name = "DefaultRadioButton";
            DefaultRadioButton.Size = new System.Drawing.Size(125, 17);
            DefaultRadioButton.TabIndex = 1;
            DefaultRadioButton.TabStop = true;
            DefaultRadioButton.Text = "По временам суток";
            DefaultRadioButton.UseVisualStyleBackColor = true;
            DefaultRadioButton.CheckedChanged += new System.EventHandler(GroupRadioButton_CheckedChanged);
            // 
            // GroupTabControl
            // 
            GroupTabControl.Controls.Add(GlucGroupPage);
            GroupTabControl.Controls.Add(TonGroupPage);
            GroupTabControl.Location = new System.Drawing.Point(3, 21);
            GroupTabControl.Name = "GroupTabControl";
            GroupTabControl.SelectedIndex = 0;
            GroupTabControl.Size = new System.Drawing.Size(714, 774);
            GroupTabControl.TabIndex = 0;
            // 
            // GlucGroupPage
            // 
            GlucGroupPage.Controls.Add(listView1);
            GlucGroupPage.Location = new System.Drawing.Point(4, 22);
            GlucGroupPage.Name = "GlucGroupPage";
            GlucGroupPage.Padding = new System.Windows.Forms.Padding(3);
            GlucGroupPage.Size = new System.Drawing.Size(706, 748);
            GlucGroupPage.TabIndex = 0;
            GlucGroupPage.Text = "Глюкометр";
            GlucGroupPage.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HeaderImages = null;
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(3, 3);
            listView1.Name = "listView1";
            listView1.OwnerDraw = true;
            listView1.ShowItemToolTips = true;
            listView1.Size = new System.Drawing.Size(700, 742);
            listView1.TabIndex = 0;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // TonGroupPage
            // 
            TonGroupPage.Controls.Add(listView2);
            TonGroupPage.Location = new System.Drawing.Point(4, 22);
            TonGroupPage.Name = "TonGroupPage";
            TonGroupPage.Padding = new System.Windows.Forms.Padding(3);
            TonGroupPage.Size = new System.Drawing.Size(706, 748);
            TonGroupPage.TabIndex = 1;
            TonGroupPage.Text = "Тонометр";
            TonGroupPage.UseVisualStyleBackColor = true;
            // 
            // listView2
            // 
            listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            listView2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            listView2.FullRowSelect = true;
            listView2.GridLines = true;
            listView2.HeaderImages = null;
            listView2.HideSelection = false;
            listView2.Location = new System.Drawing.Point(3, 3);
            listView2.Name = "listView2";
            listView2.OwnerDraw = true;
            listView2.ShowItemToolTips = true;
            listView2.Size = new System.Drawing.Size(700, 742);
            listView2.TabIndex = 0;
            listView2.UseCompatibleStateImageBehavior = false;
            listView2.View = System.Windows.Forms.View.Details;
            listView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView2_MouseDoubleClick);
            // 
            // DiaryPage
            // 
            DiaryPage.Controls.Add(DiaryListView);
            DiaryPage.Location = new System.Drawing.Point(4, 22);
            DiaryPage.Name = "DiaryPage";
            DiaryPage.Size = new System.Drawing.Size(689, 705);
            DiaryPage.TabIndex = 3;
            DiaryPage.Text = "Дневники";
            DiaryPage.UseVisualStyleBackColor = true;
            // 
            // DiaryListView
            // 
            DiaryListView.CanAddObjects = false;
            DiaryListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader9,
            columnHeader10});
            DiaryListView.Dock = System.Windows.Forms.DockStyle.Fill;
            DiaryListView.FullRowSelect = true;
            DiaryListView.GridLines = true;
            DiaryListView.HeaderImages = null;
            DiaryListView.HideSelection = false;
            DiaryListView.Location = new System.Drawing.Point(0, 0);
            DiaryListView.MultiSelect = false;
            DiaryListView.Name = "DiaryListView";
            DiaryListView.OwnerDraw = true;
            DiaryListView.SelectedObject = null;
            DiaryListView.ShowItemToolTips = true;
            DiaryListView.Size = new System.Drawing.Size(689, 705);
            DiaryListView.StyleType = null;
            DiaryListView.TabIndex = 36;
            DiaryListView.UseCompatibleStateImageBehavior = false;
            DiaryListView.View = System.Windows.Forms.View.Details;
            DiaryListView.ViewFilter = null;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "Время";
            columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "Тип";
            columnHeader10.Width = 131;
            // 
            // getObservationLinkLabel
            // 
            getObservationLinkLabel.AutoSize = true;
            getObservationLinkLabel.Location = new System.Drawing.Point(315, 0);
            getObservationLinkLabel.Name = "getObservationLinkLabel";
            getObservationLinkLabel.Size = new System.Drawing.Size(202, 13);
            getObservationLinkLabel.TabIndex = 36;
            getObservationLinkLabel.TabStop = true;
            getObservationLinkLabel.Text = "Получить данные из Платформы ПМП";
            getObservationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler (this.getObservationLinkLabel_LinkClicked);
            // 
            // AddLinkLabel
            // 
            AddLinkLabel.AutoSize = true;
            AddLinkLabel.Location = new System.Drawing.Point(127, 0);
            AddLinkLabel.Name = "AddLinkLabel";
            AddLinkLabel.Size = new System.Drawing.Size(160, 13);
            AddLinkLabel.TabIndex = 36;
            AddLinkLabel.TabStop = true;
            AddLinkLabel.Text = "Добавить измерение вручную";
            AddLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(AddLinkLabel_MouseClick);
            // 
            // SendRequestButton
            // 
            SendRequestButton.Location = new System.Drawing.Point(157, 354);
            SendRequestButton.Name = "SendRequestButton";
            SendRequestButton.Size = new System.Drawing.Size(325, 23);
            SendRequestButton.TabIndex = 8;
            SendRequestButton.Text = "Отправить программу мониторинга на Платформу ПМП";
            SendRequestButton.UseVisualStyleBackColor = true;
            SendRequestButton.Click += new System.EventHandler(SendRequest);
            // 
            // DimensionsDateLabel
            // 
            DimensionsDateLabel.AutoSize = true;
            DimensionsDateLabel.Location = new System.Drawing.Point(268, 46);
            DimensionsDateLabel.Name = "DimensionsDateLabel";
            DimensionsDateLabel.Size = new System.Drawing.Size(114, 13);
            DimensionsDateLabel.TabIndex = 41;
            DimensionsDateLabel.Text = "Дата антропометрии";
            // 
            // HeightLabel
            // 
            HeightLabel.AutoSize = true;
            HeightLabel.Location = new System.Drawing.Point(2, 73);
            HeightLabel.Name = "HeightLabel";
            HeightLabel.Size = new System.Drawing.Size(81, 13);
            HeightLabel.TabIndex = 42;
            HeightLabel.Text = "Рост пациента";
            // 
            // WeightLabel
            // 
            WeightLabel.AutoSize = true;
            WeightLabel.Location = new System.Drawing.Point(268, 73);
            WeightLabel.Name = "WeightLabel";
            WeightLabel.Size = new System.Drawing.Size(76, 13);
            WeightLabel.TabIndex = 43;
            WeightLabel.Text = "Вес пациента";
            // 
            // DimensionsDateBox
            // 
            DimensionsDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DimensionsDateBox.EditTextInShortDateFromat = true;
            DimensionsDateBox.Location = new System.Drawing.Point(388, 44);
            DimensionsDateBox.Name = "DimensionsDateBox";
            DimensionsDateBox.Size = new System.Drawing.Size(94, 20);
            DimensionsDateBox.TabIndex = 1;
            // 
            // HeightTextBox
            // 
            HeightTextBox.Location = new System.Drawing.Point(91, 70);
            HeightTextBox.Name = "HeightTextBox";
            HeightTextBox.Size = new System.Drawing.Size(119, 20);
            HeightTextBox.TabIndex = 2;
            // 
            // WeightTextBox
            // 
            WeightTextBox.Location = new System.Drawing.Point(350, 70);
            WeightTextBox.Name = "WeightTextBox";
            WeightTextBox.Size = new System.Drawing.Size(129, 20);
            WeightTextBox.TabIndex = 3;
            // 
            // patientInfoGroupBox
            // 
            patientInfoGroupBox.Controls.Add(ContactPhonePELVETECMaskedTextBox);
            patientInfoGroupBox.Controls.Add(label2);
            patientInfoGroupBox.Controls.Add(PatientFIODbcTextBox);
            patientInfoGroupBox.Controls.Add(ContactPhoneLabel);
            patientInfoGroupBox.Controls.Add(WeightTextBox);
            patientInfoGroupBox.Controls.Add(HeightTextBox);
            patientInfoGroupBox.Controls.Add(HeightLabel);
            patientInfoGroupBox.Controls.Add(DimensionsDateBox);
            patientInfoGroupBox.Controls.Add(WeightLabel);
            patientInfoGroupBox.Controls.Add(DimensionsDateLabel);
            patientInfoGroupBox.Location = new System.Drawing.Point(3, 250);
            patientInfoGroupBox.Name = "patientInfoGroupBox";
            patientInfoGroupBox.Size = new System.Drawing.Size(485, 98);
            patientInfoGroupBox.TabIndex = 7;
            patientInfoGroupBox.TabStop = false;
            patientInfoGroupBox.Text = "Данные о пациенте";
            // 
            // ContactPhonePELVETECMaskedTextBox
            // 
            ContactPhonePELVETECMaskedTextBox.Editing = false;
            ContactPhonePELVETECMaskedTextBox.Location = new System.Drawing.Point(162, 43);
            ContactPhonePELVETECMaskedTextBox.Mask = "+7(999)999-99-99";
            ContactPhonePELVETECMaskedTextBox.Name = "ContactPhonePELVETECMaskedTextBox";
            ContactPhonePELVETECMaskedTextBox.Size = new System.Drawing.Size(95, 20);
            ContactPhonePELVETECMaskedTextBox.TabIndex = 46;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(2, 22);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(84, 13);
            label2.TabIndex = 45;
            label2.Text = "ФИО пациента";
            // 
            // PatientFIODbcTextBox
            // 
            PatientFIODbcTextBox.ForceReadOnly = true;
            PatientFIODbcTextBox.Location = new System.Drawing.Point(162, 17);
            PatientFIODbcTextBox.Name = "PatientFIODbcTextBox";
            PatientFIODbcTextBox.Size = new System.Drawing.Size(321, 20);
            PatientFIODbcTextBox.TabIndex = 44;
            // 
            // BeginTimeDateBox
            // 
            BeginTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BeginTimeDateBox.ButtonVisible = false;
            BeginTimeDateBox.DateTimeFormat = "HH:mm";
            BeginTimeDateBox.ForceReadOnly = true;
            BeginTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
            BeginTimeDateBox.Location = new System.Drawing.Point(347, 82);
            BeginTimeDateBox.Name = "BeginTimeDateBox";
            BeginTimeDateBox.Size = new System.Drawing.Size(46, 20);
            BeginTimeDateBox.TabIndex = 3;
            // 
            // EndTimeDateBox
            // 
            EndTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EndTimeDateBox.ButtonVisible = false;
            EndTimeDateBox.DateTimeFormat = "HH:mm";
            EndTimeDateBox.ForceReadOnly = true;
            EndTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
            EndTimeDateBox.Location = new System.Drawing.Point(347, 108);
            EndTimeDateBox.Name = "EndTimeDateBox";
            EndTimeDateBox.Size = new System.Drawing.Size(46, 20);
            EndTimeDateBox.TabIndex = 5;
            // 
            // panel1
            // 
            panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panel1.Controls.Add(IntegrationButton);
            panel1.Controls.Add(CancelGroupBox);
            panel1.Controls.Add(TemplateLabel);
            panel1.Controls.Add(TemplateLinkBox);
            panel1.Controls.Add(patientInfoGroupBox);
            panel1.Controls.Add(IsShownToDiagnosticianDbcCheckBox);
            panel1.Controls.Add(deviceInfoGroupBox);
            panel1.Controls.Add(EndTimeDateBox);
            panel1.Controls.Add(DiagnosticianGroupBox);
            panel1.Controls.Add(BeginTimeDateBox);
            panel1.Controls.Add(ProgramStatusDbcComboBoxTbl);
            panel1.Controls.Add(SendRequestButton);
            panel1.Controls.Add(ProgramStatusLabel);
            panel1.Controls.Add(DateEndLabel);
            panel1.Controls.Add(DateBeginVCLibDateBox);
            panel1.Controls.Add(DoctorGroupBox);
            panel1.Controls.Add(DateEndDbcTextBox);
            panel1.Controls.Add(PostLabel);
            panel1.Controls.Add(DateBeginLabel);
            panel1.Controls.Add(PostVCLibLinkBox);
            panel1.Dock = System.Windows.Forms.DockStyle.Left;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(490, 750);
            panel1.TabIndex = 37;
            // 
            // IntegrationButton
            // 
            IntegrationButton.Location = new System.Drawing.Point(7, 354);
            IntegrationButton.Margin = new System.Windows.Forms.Padding(2);
            IntegrationButton.Name = "IntegrationButton";
            IntegrationButton.Size = new System.Drawing.Size(145, 23);
            IntegrationButton.TabIndex = 40;
            IntegrationButton.Text = "Перейти в м-лайн";
            IntegrationButton.UseVisualStyleBackColor = true;
            IntegrationButton.Click += new System.EventHandler(this.IntegrationButton_Click);
            // 
            // CancelGroupBox
            // 
            CancelGroupBox.Controls.Add(CancelCheckBox);
            CancelGroupBox.Controls.Add(SendCancelButton);
            CancelGroupBox.Location = new System.Drawing.Point(3, 664);
            CancelGroupBox.Name = "CancelGroupBox";
            CancelGroupBox.Size = new System.Drawing.Size(485, 62);
            CancelGroupBox.TabIndex = 39;
            CancelGroupBox.TabStop = false;
            CancelGroupBox.Text = "Завершение программы";
            // 
            // CancelCheckBox
            // 
            CancelCheckBox.AutoSize = true;
            CancelCheckBox.Location = new System.Drawing.Point(219, 14);
            CancelCheckBox.Name = "CancelCheckBox";
            CancelCheckBox.Size = new System.Drawing.Size(210, 17);
            CancelCheckBox.TabIndex = 10;
            CancelCheckBox.Text = "Завершить программу мониторинга";
            CancelCheckBox.UseVisualStyleBackColor = true;
            CancelCheckBox.Click += new System.EventHandler(this.CancelCheckBox_Click);
            // 
            // SendCancelButton
            // 
            SendCancelButton.Location = new System.Drawing.Point(217, 35);
            SendCancelButton.Name = "SendCancelButton";
            SendCancelButton.Size = new System.Drawing.Size(262, 23);
            SendCancelButton.TabIndex = 9;
            SendCancelButton.Text = "Отправить завершение на Платформу ПМП";
            SendCancelButton.UseVisualStyleBackColor = true;
            SendCancelButton.Click += new System.EventHandler(this.SendCancelButton_Click);
            // 
            // TemplateLabel
            // 
            TemplateLabel.AutoSize = true;
            TemplateLabel.Location = new System.Drawing.Point(6, 6);
            TemplateLabel.Name = "TemplateLabel";
            TemplateLabel.Size = new System.Drawing.Size(102, 13);
            TemplateLabel.TabIndex = 38;
            TemplateLabel.Text = "Выбор программы";
            // 
            // TemplateLinkBox
            // 
            TemplateLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            TemplateLinkBox.EnteredText = "";
            TemplateLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            TemplateLinkBox.ForceReadOnly = true;
            TemplateLinkBox.Location = new System.Drawing.Point(231, 3);
            TemplateLinkBox.Name = "TemplateLinkBox";
            TemplateLinkBox.Size = new System.Drawing.Size(224, 20);
            TemplateLinkBox.TabIndex = 37;
            TemplateLinkBox.OnEdited += new System.EventHandler(TemplateLinkBox_OnEdited);
            TemplateLinkBox.OnSelecting += new System.EventHandler(TemplateLinkBox_OnSelecting);
            // 
            // DiagnosticianGroupBox
            // 
            DiagnosticianGroupBox.Controls.Add(MonitoringProgramDiagnosticianConclusionsDbcListView2);
            DiagnosticianGroupBox.Controls.Add(SendDiagnosticianButton);
            DiagnosticianGroupBox.Location = new System.Drawing.Point(6, 383);
            DiagnosticianGroupBox.Name = "DiagnosticianGroupBox";
            DiagnosticianGroupBox.Size = new System.Drawing.Size(481, 133);
            DiagnosticianGroupBox.TabIndex = 9;
            DiagnosticianGroupBox.TabStop = false;
            DiagnosticianGroupBox.Text = "Заключения врача функциональной диагностики";
            // 
            // MonitoringProgramDiagnosticianConclusionsDbcListView2
            // 
            MonitoringProgramDiagnosticianConclusionsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.CanOpenObjects = true;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.ForceReadOnly = false;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.FullRowSelect = true;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.GridLines = true;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.HideSelection = false;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.Location = new System.Drawing.Point(3, 16);
            MonitoringProgramDiagnosticianConclusionsDbcListView2.Name = "MonitoringProgramDiagnosticianConclusionsDbcListView2";
            MonitoringProgramDiagnosticianConclusionsDbcListView2.OwnerDraw = true;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.SelectedObject = null;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.ShowItemToolTips = true;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.Size = new System.Drawing.Size(475, 82);
            MonitoringProgramDiagnosticianConclusionsDbcListView2.StyleType = null;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.TabIndex = 0;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.UseCompatibleStateImageBehavior = false;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.View = System.Windows.Forms.View.Details;
            MonitoringProgramDiagnosticianConclusionsDbcListView2.OnAdd += new DbcListViewCancelEventHandler(this.MonitoringProgramConclusionAdd);
            // 
            // panel2
            // 
            panel2.Controls.Add(MeasuringsGroupBox);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(490, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(703, 750);
            panel2.TabIndex = 38;
            // 
            // PatientMonitoringProgramForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(panel2);
            Controls.Add(panel1);
            FetchMode = PriteTra.UI.FetchMode.Default;
            Margin = new System.Windows.Forms.Padding(5);
            MinimumSize = new System.Drawing.Size(1070, 748);
            Name = "PatientMonitoringProgramForm";
            Size = new System.Drawing.Size(1193, 750);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
            DoctorGroupBox.ResumeLayout(false);
            DoctorGroupBox.PerformLayout();
            deviceInfoGroupBox.ResumeLayout(false);
            deviceInfoGroupBox.PerformLayout();
            MeasuringsGroupBox.ResumeLayout(false);
            MeasuringsGroupBox.PerformLayout();
            TabControl1.ResumeLayout(false);
            ChartPage.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ListPage.ResumeLayout(false);
            DeviceTabControl.ResumeLayout(false);
            GlucPage.ResumeLayout(false);
            TonPage.ResumeLayout(false);
            GroupPage.ResumeLayout(false);
            GroupPage.PerformLayout();
            GroupTabControl.ResumeLayout(false);
            GlucGroupPage.ResumeLayout(false);
            TonGroupPage.ResumeLayout(false);
            DiaryPage.ResumeLayout(false);
            patientInfoGroupBox.ResumeLayout(false);
            patientInfoGroupBox.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            CancelGroupBox.ResumeLayout(false);
            CancelGroupBox.PerformLayout();
            DiagnosticianGroupBox.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
