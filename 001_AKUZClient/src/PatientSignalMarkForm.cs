/*
 * Shows and edits data reached from an ambulance card object: allergy records, scheduled
 * vaccinations, death information, the patient's birth details and references, and incapacity
 * periods, each on its own tab. InitializeComponent builds the tab layout and hooks the button and
 * list events. CustomInitControls then binds each control to a path rooted at the card and
 * registers it with Connect. The death fields are read-only and are filled through DeathButton,
 * which refreshes them and marks the form dirty afterwards. After each add, open or delete in the
 * incapacity list, the read-only incapacity check box is refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class PatientSignalMarkForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws if the form's bound object is not an AMBULANCE_CARD; a null bound object
        /// yields null.
        /// </summary>
        private AMBULANCE_CARD AmbulanceCard
        {
            get { return (AMBULANCE_CARD)DataObjectAtPath; }
        }

        #region Data==================================================================

        public override void RefreshData()
        {
            base.RefreshData();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.AKUZNumBox Apgar1NumBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.AKUZNumBox Apgar2NumBox;
        private System.Windows.Forms.Label FeedTypeLabel1;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.AKUZNumBox NumberOfBirthsNumBox;
        private PriteTra.UI.DbcComboBoxTbl FeedTypedbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox ChildNumberNumBox;
        private PriteTra.UI.AKUZNumBox HeightAtBirthNumBox;
        private PriteTra.UI.AKUZNumBox PregnantAgeNumBox;
        private PriteTra.UI.AKUZNumBox WeightAtBirthNumBox;
        private PriteTra.UI.AKUZNumBox NumberOfPregnancyNumBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox MedCertNumber;
        private PriteTra.UI.DbcTextBox MedCertSeries;
        private PriteTra.UI.DbcTextBox NsResultdbcTextBox;
        private System.Windows.Forms.Label label15;
        private VCLibDateBox NsDatevcLibDateBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcComboBoxTbl MultipleBorn;

        /// <summary>
        /// Every binding here follows the same order: set the data path from the card, then any
        /// column attributes, sorter or buttons, then Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            #region аллергии
            //Аллергии-------------------------------------------------------
            AllergicListView.SetDataPath(AMBULANCE_CARD.sicAllergicAnamnesiss);
            // The three entries line up with the three column headers added to AllergicListView in
            // InitializeComponent: date, reaction and the doctor who recorded it.
            LexemList lexemList = new LexemList();
            lexemList.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            lexemList.Add(ALLERGIC_ANAMNESIS.siaAllergicReaction);
            // The path goes from the record's post to that post's display name, so the column
            // shows a name rather than the object itself.
            lexemList.Add(MEDICAL_RECORD.sipPost.Append(BaseObject.SSDisplayName));
            AllergicListView.Attributes = lexemList;
            Connect(AllergicListView);
            #endregion

            #region Запланированные прививки
            ///запланированные прививки
            ScheduledVaccinationsListView.SetDataPath(AMBULANCE_CARD.sicAllScheduledVaccinations);
            lexemList = new LexemList();
            // Str formats the scheduled date as two-digit day, month and year separated by dots.
            lexemList.Add(new Str(SCHEDULED_VACCINATION.siaScheduledDate, "dd.MM.yy"));
            lexemList.Add(SCHEDULED_VACCINATION.sipVaccineLibrary.Append(VACCINE_LIBRARY.siaName));
            ScheduledVaccinationsListView.Attributes = lexemList;

            // Items are ordered by scheduled date first, with the vaccine name as the tie-breaker.
            // For example, two vaccinations on the same date appear alphabetically by vaccine
            // name. The comparer is set as ListViewItemSorter, so the list view uses it whenever
            // it sorts.
            OrderBy orderby = new OrderBy(SCHEDULED_VACCINATION.siaScheduledDate);
            orderby.Add(SCHEDULED_VACCINATION.sipVaccineLibrary.Append(VACCINE_LIBRARY.siaName));
            this.ScheduledVaccinationsListView.ListViewItemSorter = new VCLibListViewComparer(orderby);
            Connect(ScheduledVaccinationsListView);
            #endregion

            #region Информация о смерти
            // Both death controls go through silDeathInfo and are set ForceReadOnly in
            // InitializeComponent. Their values are reloaded by DeathButton_Click after
            // CreateDeathInfo runs.
            DeathDateAKUZDateBox3.SetDataPath(AMBULANCE_CARD.silDeathInfo.Append(DEATH_INFO.siaDeathDate));
            Connect(DeathDateAKUZDateBox3);

            RegTypeDbcComboBoxTbl.SetDataPath(AMBULANCE_CARD.silDeathInfo.Append(DEATH_INFO.sichRegType));
            Connect(RegTypeDbcComboBoxTbl);
            #endregion

            #region Информация о рождении

            // All birth fields hang off the card's patient through sipPatient. The designer limits
            // each of the eight number boxes to the range 0 to 100.
            NumberOfPregnancyNumBox.SetDataPath(AMBULANCE_CARD.sipPatient.
                Append(PATIENT.siaNumberOfPregnancy));
            Connect(NumberOfPregnancyNumBox);

            PregnantAgeNumBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaPregnantAge));
            Connect(PregnantAgeNumBox);

            NumberOfBirthsNumBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaNumberOfBirths));
            Connect(NumberOfBirthsNumBox);

            ChildNumberNumBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaChildNumber));
            Connect(ChildNumberNumBox);

            WeightAtBirthNumBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaWeightAtBirth));
            Connect(WeightAtBirthNumBox);

            HeightAtBirthNumBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaHeightAtBirth));
            Connect(HeightAtBirthNumBox);

            Apgar1NumBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaPointApgar1));
            Connect(Apgar1NumBox);

            Apgar2NumBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaPointApgar1));
            Connect(Apgar2NumBox);

            DegreeOfTermComboBoxTbl.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.sichDegreeOfTerm));
            Connect(DegreeOfTermComboBoxTbl);

            // The series and the number of the birth medical certificate are stored as two
            // separate patient attributes, each with its own text box.
            MedCertSeries.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaMedCertSeries));
            Connect(MedCertSeries);
            MedCertNumber.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaMedCertNumber));
            Connect(MedCertNumber);

            // The neonatal screening date and result boxes are both ForceReadOnly in the designer,
            // so this form only displays them.
            NsDatevcLibDateBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaNSDate));
            Connect(NsDatevcLibDateBox);
            NsResultdbcTextBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaNeonatalResult));
            Connect(NsResultdbcTextBox);
            #endregion

            #region Справки
            // This list takes a PathsList of Path objects rather than a LexemList. Its five paths
            // match the five column headers in order: type, number, issue date, start date and end
            // date.
            PathsList pl;
            ReferencesListView.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.sicPatientReferences));
            pl = new PathsList();
            pl.Add(new Path(PATIENT_REFERENCE.sichTypeOfReference));
            pl.Add(new Path(PATIENT_REFERENCE.siaNumber));
            pl.Add(new Path(PATIENT_REFERENCE.siaIssueDate));
            pl.Add(new Path(PATIENT_REFERENCE.siaDateBegin));
            pl.Add(new Path(PATIENT_REFERENCE.siaDateEnd));
            ReferencesListView.Attributes = pl;
            Connect(ReferencesListView);

            FeedTypedbcComboBoxTbl.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.sichFeedingType));
            Connect(FeedTypedbcComboBoxTbl);

            MultipleBorn.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.sichMultipleBorn));
            Connect(MultipleBorn);
            #endregion

            #region Недееспособность
            // The Add, Open and Delete link labels are attached to the list here. The list's
            // OnAdded, OnOpened and OnDeleted events, hooked in InitializeComponent, each refresh
            // IncapacityDbcCheckBox.
            IncapacityPeriodsVCLibListView.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.sicIncapacityPeriods));
            LexemList incapacityAttributes = new LexemList();
            incapacityAttributes.Add(INCAPACITY_PERIOD.siaBeginDate);
            incapacityAttributes.Add(INCAPACITY_PERIOD.siaEndDate);
            IncapacityPeriodsVCLibListView.Attributes = incapacityAttributes;
            IncapacityPeriodsVCLibListView.SetAddButton(AddLinkLabel);
            IncapacityPeriodsVCLibListView.SetOpenButton(OpenLinkLabel);
            IncapacityPeriodsVCLibListView.SetDelButton(DeleteLinkLabel);
            Connect(IncapacityPeriodsVCLibListView);

            // The check box is ForceReadOnly and shows the patient's siaIncapacity value. It is
            // reloaded by the three incapacity list handlers.
            IncapacityDbcCheckBox.SetDataPath(AMBULANCE_CARD.sipPatient.Append(PATIENT.siaIncapacity));
            Connect(IncapacityDbcCheckBox);
            #endregion
        }

        #endregion

        /// <summary>
        /// InitializeComponent creates every control field that CustomInitControls dereferences, so
        /// the bindings can work only once this constructor has run.
        /// </summary>
        public PatientSignalMarkForm()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        private const string AddInfo = "Добавить данные о смерти";
        private const string DelInfo = "Удалить данные о смерти";

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibListView AllergicListView;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MainTabPage;
        private System.Windows.Forms.TabPage DopTabPage;
        private System.Windows.Forms.GroupBox DeathInfoGroupBox;
        private System.Windows.Forms.Label DeathDateLabel;
        private VCLibDateBox DeathDateAKUZDateBox3;
        private System.Windows.Forms.Label RegTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl RegTypeDbcComboBoxTbl;
        private System.Windows.Forms.Button DeathButton;
        private System.Windows.Forms.Button HistoryButton;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCLibListView ReferencesListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader IssueDate;
        private PriteTra.UI.VCLibListView ScheduledVaccinationsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.DbcComboBoxTbl DegreeOfTermComboBoxTbl;
        private System.Windows.Forms.ColumnHeader DateEnd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage IncapacityTabPage;
        private PriteTra.UI.VCLibListView IncapacityPeriodsVCLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.LinkLabel OpenLinkLabel;
        private System.Windows.Forms.LinkLabel AddLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteLinkLabel;
        private PriteTra.UI.DbcCheckBox IncapacityDbcCheckBox;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed on both paths, whether or not components was disposed
            // first.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AllergicListView = new PriteTra.UI.VCLibListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NsResultdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.NsDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.MedCertNumber = new PriteTra.UI.DbcTextBox();
            this.MedCertSeries = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.MultipleBorn = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.NumberOfPregnancyNumBox = new PriteTra.UI.AKUZNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.WeightAtBirthNumBox = new PriteTra.UI.AKUZNumBox();
            this.DegreeOfTermComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PregnantAgeNumBox = new PriteTra.UI.AKUZNumBox();
            this.FeedTypeLabel1 = new System.Windows.Forms.Label();
            this.HeightAtBirthNumBox = new PriteTra.UI.AKUZNumBox();
            this.FeedTypedbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ChildNumberNumBox = new PriteTra.UI.AKUZNumBox();
            this.NumberOfBirthsNumBox = new PriteTra.UI.AKUZNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Apgar2NumBox = new PriteTra.UI.AKUZNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Apgar1NumBox = new PriteTra.UI.AKUZNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.DeathInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.HistoryButton = new System.Windows.Forms.Button();
            this.DeathButton = new System.Windows.Forms.Button();
            this.RegTypeLabel = new System.Windows.Forms.Label();
            this.RegTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DeathDateLabel = new System.Windows.Forms.Label();
            this.DeathDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.DopTabPage = new System.Windows.Forms.TabPage();
            this.ScheduledVaccinationsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ReferencesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.IssueDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.DateEnd = new System.Windows.Forms.ColumnHeader();
            this.IncapacityTabPage = new System.Windows.Forms.TabPage();
            this.IncapacityDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OpenLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.IncapacityPeriodsVCLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.DeathInfoGroupBox.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.DopTabPage.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.IncapacityTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // AllergicListView
            // 
            this.AllergicListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader14,
            this.columnHeader15});
            this.AllergicListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllergicListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AllergicListView.FullRowSelect = true;
            this.AllergicListView.GridLines = true;
            this.AllergicListView.HeaderImages = null;
            this.AllergicListView.HideSelection = false;
            this.AllergicListView.Location = new System.Drawing.Point(3, 3);
            this.AllergicListView.MultiSelect = false;
            this.AllergicListView.Name = "AllergicListView";
            this.AllergicListView.OwnerDraw = true;
            this.AllergicListView.SelectedObject = null;
            this.AllergicListView.ShowItemToolTips = true;
            this.AllergicListView.Size = new System.Drawing.Size(577, 418);
            this.AllergicListView.StyleType = null;
            this.AllergicListView.TabIndex = 34;
            this.AllergicListView.UseCompatibleStateImageBehavior = false;
            this.AllergicListView.View = System.Windows.Forms.View.Details;
            this.AllergicListView.ViewFilter = null;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Дата";
            this.columnHeader12.Width = 100;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Аллергическая реакция";
            this.columnHeader14.Width = 230;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Установивший врач";
            this.columnHeader15.Width = 130;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Controls.Add(this.MainTabPage);
            this.MainTabControl.Controls.Add(this.DopTabPage);
            this.MainTabControl.Controls.Add(this.tabPage2);
            this.MainTabControl.Controls.Add(this.IncapacityTabPage);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(591, 450);
            this.MainTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.DeathInfoGroupBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(583, 424);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Основные данные";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NsResultdbcTextBox);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.NsDatevcLibDateBox);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.MedCertNumber);
            this.groupBox1.Controls.Add(this.MedCertSeries);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.MultipleBorn);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.NumberOfPregnancyNumBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.WeightAtBirthNumBox);
            this.groupBox1.Controls.Add(this.DegreeOfTermComboBoxTbl);
            this.groupBox1.Controls.Add(this.PregnantAgeNumBox);
            this.groupBox1.Controls.Add(this.FeedTypeLabel1);
            this.groupBox1.Controls.Add(this.HeightAtBirthNumBox);
            this.groupBox1.Controls.Add(this.FeedTypedbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.ChildNumberNumBox);
            this.groupBox1.Controls.Add(this.NumberOfBirthsNumBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Apgar2NumBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Apgar1NumBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(577, 324);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о рождении";
            // 
            // NsResultdbcTextBox
            // 
            this.NsResultdbcTextBox.ForceReadOnly = true;
            this.NsResultdbcTextBox.Location = new System.Drawing.Point(206, 293);
            this.NsResultdbcTextBox.Multiline = true;
            this.NsResultdbcTextBox.Name = "NsResultdbcTextBox";
            this.NsResultdbcTextBox.Size = new System.Drawing.Size(269, 20);
            this.NsResultdbcTextBox.TabIndex = 118;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(141, 296);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 117;
            this.label15.Text = "Результат";
            // 
            // NsDatevcLibDateBox
            // 
            this.NsDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NsDatevcLibDateBox.ButtonVisible = false;
            this.NsDatevcLibDateBox.EditTextInShortDateFromat = true;
            this.NsDatevcLibDateBox.ForceReadOnly = true;
            this.NsDatevcLibDateBox.Location = new System.Drawing.Point(49, 293);
            this.NsDatevcLibDateBox.Name = "NsDatevcLibDateBox";
            this.NsDatevcLibDateBox.Size = new System.Drawing.Size(86, 20);
            this.NsDatevcLibDateBox.TabIndex = 116;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 293);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 114;
            this.label14.Text = "Дата";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 264);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(189, 13);
            this.label13.TabIndex = 113;
            this.label13.Text = "Данные о неонатальном скрининге";
            // 
            // MedCertNumber
            // 
            this.MedCertNumber.Location = new System.Drawing.Point(92, 231);
            this.MedCertNumber.Name = "MedCertNumber";
            this.MedCertNumber.Size = new System.Drawing.Size(235, 20);
            this.MedCertNumber.TabIndex = 3;
            // 
            // MedCertSeries
            // 
            this.MedCertSeries.Location = new System.Drawing.Point(13, 231);
            this.MedCertSeries.Name = "MedCertSeries";
            this.MedCertSeries.Size = new System.Drawing.Size(73, 20);
            this.MedCertSeries.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(246, 13);
            this.label3.TabIndex = 112;
            this.label3.Text = "Серия и номер мед.свидетельства о рождении";
            // 
            // MultipleBorn
            // 
            this.MultipleBorn.ChoiceAttributeMode = true;
            this.MultipleBorn.Cursor = System.Windows.Forms.Cursors.Default;
            this.MultipleBorn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MultipleBorn.Location = new System.Drawing.Point(201, 172);
            this.MultipleBorn.Name = "MultipleBorn";
            this.MultipleBorn.Size = new System.Drawing.Size(126, 21);
            this.MultipleBorn.TabIndex = 111;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Порядковый номер беременности:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 175);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 13);
            this.label12.TabIndex = 110;
            this.label12.Text = "Многоплодные роды";
            // 
            // NumberOfPregnancyNumBox
            // 
            this.NumberOfPregnancyNumBox.Editing = false;
            this.NumberOfPregnancyNumBox.Location = new System.Drawing.Point(201, 13);
            this.NumberOfPregnancyNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberOfPregnancyNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberOfPregnancyNumBox.Name = "NumberOfPregnancyNumBox";
            this.NumberOfPregnancyNumBox.Size = new System.Drawing.Size(45, 20);
            this.NumberOfPregnancyNumBox.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 148);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 13);
            this.label11.TabIndex = 108;
            this.label11.Text = "Степень доношенности";
            // 
            // WeightAtBirthNumBox
            // 
            this.WeightAtBirthNumBox.Editing = false;
            this.WeightAtBirthNumBox.Location = new System.Drawing.Point(430, 65);
            this.WeightAtBirthNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAtBirthNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAtBirthNumBox.Name = "WeightAtBirthNumBox";
            this.WeightAtBirthNumBox.Size = new System.Drawing.Size(45, 20);
            this.WeightAtBirthNumBox.TabIndex = 5;
            // 
            // DegreeOfTermComboBoxTbl
            // 
            this.DegreeOfTermComboBoxTbl.ChoiceAttributeMode = true;
            this.DegreeOfTermComboBoxTbl.Cursor = System.Windows.Forms.Cursors.Default;
            this.DegreeOfTermComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DegreeOfTermComboBoxTbl.Location = new System.Drawing.Point(201, 145);
            this.DegreeOfTermComboBoxTbl.Name = "DegreeOfTermComboBoxTbl";
            this.DegreeOfTermComboBoxTbl.Size = new System.Drawing.Size(126, 21);
            this.DegreeOfTermComboBoxTbl.TabIndex = 107;
            // 
            // PregnantAgeNumBox
            // 
            this.PregnantAgeNumBox.Editing = false;
            this.PregnantAgeNumBox.Location = new System.Drawing.Point(201, 39);
            this.PregnantAgeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnantAgeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnantAgeNumBox.Name = "PregnantAgeNumBox";
            this.PregnantAgeNumBox.Size = new System.Drawing.Size(45, 20);
            this.PregnantAgeNumBox.TabIndex = 2;
            // 
            // FeedTypeLabel1
            // 
            this.FeedTypeLabel1.AutoSize = true;
            this.FeedTypeLabel1.Location = new System.Drawing.Point(10, 121);
            this.FeedTypeLabel1.Name = "FeedTypeLabel1";
            this.FeedTypeLabel1.Size = new System.Drawing.Size(109, 13);
            this.FeedTypeLabel1.TabIndex = 106;
            this.FeedTypeLabel1.Text = "Тип вскармливания";
            // 
            // HeightAtBirthNumBox
            // 
            this.HeightAtBirthNumBox.Editing = false;
            this.HeightAtBirthNumBox.Location = new System.Drawing.Point(201, 65);
            this.HeightAtBirthNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightAtBirthNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightAtBirthNumBox.Name = "HeightAtBirthNumBox";
            this.HeightAtBirthNumBox.Size = new System.Drawing.Size(45, 20);
            this.HeightAtBirthNumBox.TabIndex = 4;
            // 
            // FeedTypedbcComboBoxTbl
            // 
            this.FeedTypedbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FeedTypedbcComboBoxTbl.Cursor = System.Windows.Forms.Cursors.Default;
            this.FeedTypedbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FeedTypedbcComboBoxTbl.Location = new System.Drawing.Point(201, 118);
            this.FeedTypedbcComboBoxTbl.Name = "FeedTypedbcComboBoxTbl";
            this.FeedTypedbcComboBoxTbl.Size = new System.Drawing.Size(126, 21);
            this.FeedTypedbcComboBoxTbl.TabIndex = 105;
            // 
            // ChildNumberNumBox
            // 
            this.ChildNumberNumBox.Editing = false;
            this.ChildNumberNumBox.Location = new System.Drawing.Point(430, 39);
            this.ChildNumberNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildNumberNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildNumberNumBox.Name = "ChildNumberNumBox";
            this.ChildNumberNumBox.Size = new System.Drawing.Size(45, 20);
            this.ChildNumberNumBox.TabIndex = 3;
            // 
            // NumberOfBirthsNumBox
            // 
            this.NumberOfBirthsNumBox.Editing = false;
            this.NumberOfBirthsNumBox.Location = new System.Drawing.Point(430, 13);
            this.NumberOfBirthsNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberOfBirthsNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberOfBirthsNumBox.Name = "NumberOfBirthsNumBox";
            this.NumberOfBirthsNumBox.Size = new System.Drawing.Size(45, 20);
            this.NumberOfBirthsNumBox.TabIndex = 104;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(282, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Порядковый номер родов:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 94);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 13);
            this.label10.TabIndex = 103;
            this.label10.Text = "Баллы по шкале Апгар";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Срок беременности:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(258, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(12, 13);
            this.label9.TabIndex = 102;
            this.label9.Text = "/";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(282, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Вес:";
            // 
            // Apgar2NumBox
            // 
            this.Apgar2NumBox.Editing = false;
            this.Apgar2NumBox.Location = new System.Drawing.Point(282, 91);
            this.Apgar2NumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Apgar2NumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Apgar2NumBox.Name = "Apgar2NumBox";
            this.Apgar2NumBox.Size = new System.Drawing.Size(45, 20);
            this.Apgar2NumBox.TabIndex = 101;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(282, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Порядковый номер плода:";
            // 
            // Apgar1NumBox
            // 
            this.Apgar1NumBox.Editing = false;
            this.Apgar1NumBox.Location = new System.Drawing.Point(201, 91);
            this.Apgar1NumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Apgar1NumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Apgar1NumBox.Name = "Apgar1NumBox";
            this.Apgar1NumBox.Size = new System.Drawing.Size(45, 20);
            this.Apgar1NumBox.TabIndex = 100;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Рост:";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(252, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 13);
            this.label20.TabIndex = 99;
            this.label20.Text = "нед.";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(477, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 13);
            this.label8.TabIndex = 97;
            this.label8.Text = "гр.";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(252, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 13);
            this.label16.TabIndex = 98;
            this.label16.Text = "см.";
            // 
            // DeathInfoGroupBox
            // 
            this.DeathInfoGroupBox.Controls.Add(this.HistoryButton);
            this.DeathInfoGroupBox.Controls.Add(this.DeathButton);
            this.DeathInfoGroupBox.Controls.Add(this.RegTypeLabel);
            this.DeathInfoGroupBox.Controls.Add(this.RegTypeDbcComboBoxTbl);
            this.DeathInfoGroupBox.Controls.Add(this.DeathDateLabel);
            this.DeathInfoGroupBox.Controls.Add(this.DeathDateAKUZDateBox3);
            this.DeathInfoGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DeathInfoGroupBox.Location = new System.Drawing.Point(3, 339);
            this.DeathInfoGroupBox.Name = "DeathInfoGroupBox";
            this.DeathInfoGroupBox.Size = new System.Drawing.Size(577, 82);
            this.DeathInfoGroupBox.TabIndex = 0;
            this.DeathInfoGroupBox.TabStop = false;
            this.DeathInfoGroupBox.Text = "Данные о смерти";
            // 
            // HistoryButton
            // 
            this.HistoryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HistoryButton.Location = new System.Drawing.Point(438, 49);
            this.HistoryButton.Name = "HistoryButton";
            this.HistoryButton.Size = new System.Drawing.Size(133, 23);
            this.HistoryButton.TabIndex = 5;
            this.HistoryButton.Text = "Просмотр истории";
            this.HistoryButton.UseVisualStyleBackColor = true;
            this.HistoryButton.Click += new System.EventHandler(this.HistoryButton_Click);
            // 
            // DeathButton
            // 
            this.DeathButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeathButton.Location = new System.Drawing.Point(438, 20);
            this.DeathButton.Name = "DeathButton";
            this.DeathButton.Size = new System.Drawing.Size(133, 23);
            this.DeathButton.TabIndex = 4;
            this.DeathButton.Text = "Данные о смерти..";
            this.DeathButton.UseVisualStyleBackColor = true;
            this.DeathButton.Click += new System.EventHandler(this.DeathButton_Click);
            // 
            // RegTypeLabel
            // 
            this.RegTypeLabel.AutoSize = true;
            this.RegTypeLabel.Location = new System.Drawing.Point(10, 51);
            this.RegTypeLabel.Name = "RegTypeLabel";
            this.RegTypeLabel.Size = new System.Drawing.Size(125, 13);
            this.RegTypeLabel.TabIndex = 2;
            this.RegTypeLabel.Text = "Источник информации:";
            // 
            // RegTypeDbcComboBoxTbl
            // 
            this.RegTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RegTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RegTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.RegTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.RegTypeDbcComboBoxTbl.Location = new System.Drawing.Point(141, 49);
            this.RegTypeDbcComboBoxTbl.Name = "RegTypeDbcComboBoxTbl";
            this.RegTypeDbcComboBoxTbl.Size = new System.Drawing.Size(291, 21);
            this.RegTypeDbcComboBoxTbl.TabIndex = 3;
            // 
            // DeathDateLabel
            // 
            this.DeathDateLabel.AutoSize = true;
            this.DeathDateLabel.Location = new System.Drawing.Point(10, 22);
            this.DeathDateLabel.Name = "DeathDateLabel";
            this.DeathDateLabel.Size = new System.Drawing.Size(76, 13);
            this.DeathDateLabel.TabIndex = 0;
            this.DeathDateLabel.Text = "Дата смерти:";
            // 
            // DeathDateAKUZDateBox3
            // 
            this.DeathDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateAKUZDateBox3.ButtonVisible = false;
            this.DeathDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DeathDateAKUZDateBox3.ForceReadOnly = true;
            this.DeathDateAKUZDateBox3.Location = new System.Drawing.Point(141, 20);
            this.DeathDateAKUZDateBox3.Name = "DeathDateAKUZDateBox3";
            this.DeathDateAKUZDateBox3.Size = new System.Drawing.Size(151, 20);
            this.DeathDateAKUZDateBox3.TabIndex = 1;
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.AllergicListView);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(583, 424);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Аллергические реакции";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // DopTabPage
            // 
            this.DopTabPage.Controls.Add(this.ScheduledVaccinationsListView);
            this.DopTabPage.Location = new System.Drawing.Point(4, 22);
            this.DopTabPage.Name = "DopTabPage";
            this.DopTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DopTabPage.Size = new System.Drawing.Size(583, 424);
            this.DopTabPage.TabIndex = 1;
            this.DopTabPage.Text = "Запланированные прививки";
            this.DopTabPage.UseVisualStyleBackColor = true;
            // 
            // ScheduledVaccinationsListView
            // 
            this.ScheduledVaccinationsListView.CanAddObjects = false;
            this.ScheduledVaccinationsListView.CanDeleteObjects = false;
            this.ScheduledVaccinationsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ScheduledVaccinationsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScheduledVaccinationsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ScheduledVaccinationsListView.FullRowSelect = true;
            this.ScheduledVaccinationsListView.GridLines = true;
            this.ScheduledVaccinationsListView.HeaderImages = null;
            this.ScheduledVaccinationsListView.HideSelection = false;
            this.ScheduledVaccinationsListView.Location = new System.Drawing.Point(3, 3);
            this.ScheduledVaccinationsListView.MultiSelect = false;
            this.ScheduledVaccinationsListView.Name = "ScheduledVaccinationsListView";
            this.ScheduledVaccinationsListView.OwnerDraw = true;
            this.ScheduledVaccinationsListView.SelectedObject = null;
            this.ScheduledVaccinationsListView.ShowItemToolTips = true;
            this.ScheduledVaccinationsListView.Size = new System.Drawing.Size(577, 418);
            this.ScheduledVaccinationsListView.StyleType = null;
            this.ScheduledVaccinationsListView.TabIndex = 34;
            this.ScheduledVaccinationsListView.UseCompatibleStateImageBehavior = false;
            this.ScheduledVaccinationsListView.View = System.Windows.Forms.View.Details;
            this.ScheduledVaccinationsListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Прививка";
            this.columnHeader2.Width = 366;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ReferencesListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(583, 424);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Справки";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ReferencesListView
            // 
            this.ReferencesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader4,
            this.IssueDate,
            this.columnHeader5,
            this.DateEnd});
            this.ReferencesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReferencesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReferencesListView.FullRowSelect = true;
            this.ReferencesListView.GridLines = true;
            this.ReferencesListView.HeaderImages = null;
            this.ReferencesListView.HideSelection = false;
            this.ReferencesListView.Location = new System.Drawing.Point(3, 3);
            this.ReferencesListView.MultiSelect = false;
            this.ReferencesListView.Name = "ReferencesListView";
            this.ReferencesListView.OwnerDraw = true;
            this.ReferencesListView.SelectedObject = null;
            this.ReferencesListView.ShowItemToolTips = true;
            this.ReferencesListView.Size = new System.Drawing.Size(577, 418);
            this.ReferencesListView.StyleType = null;
            this.ReferencesListView.TabIndex = 9;
            this.ReferencesListView.UseCompatibleStateImageBehavior = false;
            this.ReferencesListView.View = System.Windows.Forms.View.Details;
            this.ReferencesListView.ViewFilter = null;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Тип";
            this.columnHeader8.Width = 86;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Номер";
            this.columnHeader4.Width = 84;
            // 
            // IssueDate
            // 
            this.IssueDate.Text = "Дата выдачи";
            this.IssueDate.Width = 132;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Дата с";
            this.columnHeader5.Width = 88;
            // 
            // DateEnd
            // 
            this.DateEnd.Text = "Дата по";
            this.DateEnd.Width = 121;
            // 
            // IncapacityTabPage
            // 
            this.IncapacityTabPage.Controls.Add(this.IncapacityDbcCheckBox);
            this.IncapacityTabPage.Controls.Add(this.OpenLinkLabel);
            this.IncapacityTabPage.Controls.Add(this.AddLinkLabel);
            this.IncapacityTabPage.Controls.Add(this.DeleteLinkLabel);
            this.IncapacityTabPage.Controls.Add(this.IncapacityPeriodsVCLibListView);
            this.IncapacityTabPage.Location = new System.Drawing.Point(4, 22);
            this.IncapacityTabPage.Name = "IncapacityTabPage";
            this.IncapacityTabPage.Size = new System.Drawing.Size(583, 424);
            this.IncapacityTabPage.TabIndex = 4;
            this.IncapacityTabPage.Text = "Недееспособность";
            this.IncapacityTabPage.UseVisualStyleBackColor = true;
            // 
            // IncapacityDbcCheckBox
            // 
            this.IncapacityDbcCheckBox.AutoSize = true;
            this.IncapacityDbcCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.IncapacityDbcCheckBox.ForceReadOnly = true;
            this.IncapacityDbcCheckBox.Location = new System.Drawing.Point(3, 8);
            this.IncapacityDbcCheckBox.Name = "IncapacityDbcCheckBox";
            this.IncapacityDbcCheckBox.Size = new System.Drawing.Size(106, 17);
            this.IncapacityDbcCheckBox.TabIndex = 13;
            this.IncapacityDbcCheckBox.Text = "Недееспособен";
            this.IncapacityDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // OpenLinkLabel
            // 
            this.OpenLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenLinkLabel.AutoSize = true;
            this.OpenLinkLabel.Location = new System.Drawing.Point(415, 13);
            this.OpenLinkLabel.Name = "OpenLinkLabel";
            this.OpenLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.OpenLinkLabel.TabIndex = 11;
            this.OpenLinkLabel.TabStop = true;
            this.OpenLinkLabel.Text = "Открыть (enter)";
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(330, 13);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(79, 13);
            this.AddLinkLabel.TabIndex = 11;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить (ins)";
            // 
            // DeleteLinkLabel
            // 
            this.DeleteLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteLinkLabel.AutoSize = true;
            this.DeleteLinkLabel.Location = new System.Drawing.Point(505, 13);
            this.DeleteLinkLabel.Name = "DeleteLinkLabel";
            this.DeleteLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.DeleteLinkLabel.TabIndex = 12;
            this.DeleteLinkLabel.TabStop = true;
            this.DeleteLinkLabel.Text = "Удалить (del)";
            // 
            // IncapacityPeriodsVCLibListView
            // 
            this.IncapacityPeriodsVCLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IncapacityPeriodsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            this.IncapacityPeriodsVCLibListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IncapacityPeriodsVCLibListView.FullRowSelect = true;
            this.IncapacityPeriodsVCLibListView.GridLines = true;
            this.IncapacityPeriodsVCLibListView.HeaderImages = null;
            this.IncapacityPeriodsVCLibListView.HideSelection = false;
            this.IncapacityPeriodsVCLibListView.Location = new System.Drawing.Point(3, 31);
            this.IncapacityPeriodsVCLibListView.MultiSelect = false;
            this.IncapacityPeriodsVCLibListView.Name = "IncapacityPeriodsVCLibListView";
            this.IncapacityPeriodsVCLibListView.OwnerDraw = true;
            this.IncapacityPeriodsVCLibListView.SelectedObject = null;
            this.IncapacityPeriodsVCLibListView.ShowItemToolTips = true;
            this.IncapacityPeriodsVCLibListView.Size = new System.Drawing.Size(577, 393);
            this.IncapacityPeriodsVCLibListView.StyleType = null;
            this.IncapacityPeriodsVCLibListView.TabIndex = 10;
            this.IncapacityPeriodsVCLibListView.UseCompatibleStateImageBehavior = false;
            this.IncapacityPeriodsVCLibListView.View = System.Windows.Forms.View.Details;
            this.IncapacityPeriodsVCLibListView.ViewFilter = null;
            this.IncapacityPeriodsVCLibListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.IncapacityPeriodsVCLibListView_OnAdded);
            this.IncapacityPeriodsVCLibListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.IncapacityPeriodsVCLibListView_OnOpened);
            this.IncapacityPeriodsVCLibListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.IncapacityPeriodsVCLibListView_OnDeleted);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата начала недееспособности";
            this.columnHeader9.Width = 229;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Дата окончания недееспособности";
            this.columnHeader10.Width = 234;
            // 
            // PatientSignalMarkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(591, 450);
            this.Name = "PatientSignalMarkForm";
            this.Size = new System.Drawing.Size(591, 450);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.DeathInfoGroupBox.ResumeLayout(false);
            this.DeathInfoGroupBox.PerformLayout();
            this.MainTabPage.ResumeLayout(false);
            this.DopTabPage.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.IncapacityTabPage.ResumeLayout(false);
            this.IncapacityTabPage.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// CreateDeathInfo receives the card and this form. The two refreshes then reload the bound
        /// death date and registration type, because those controls cannot be edited here and would
        /// otherwise keep showing their earlier values. SetDirty flags the form as changed whether
        /// or not the call altered anything.
        /// </summary>
        private void DeathButton_Click(object sender, EventArgs e)
        {
            MedicalCertificateOfDeathClientModule.CreateDeathInfo(this.AmbulanceCard, this);
            this.DeathDateAKUZDateBox3.RefreshData();
            this.RegTypeDbcComboBoxTbl.RefreshData();
            this.SetDirty();
        }

        private void HistoryButton_Click(object sender, EventArgs e)
        {
            // HiddenFilterLexem limits DEATH_INFO_HISTORY rows to those whose sipAmbulanceCard
            // equals this card, so only this card's edit history is listed. MultiSelect is off, so
            // the list allows one row to be selected at a time.
            StandardListFormParameters param = new StandardListFormParameters() { 
                Caption = "История редактирования данных о смерти", 
                Entity = "AKUZ.DEATH_INFO_HISTORY", 
                Context = "history", 
                StyleType = "COLOR_TYPE", 
                HiddenFilterLexem = new Criterion(DEATH_INFO_HISTORY.sipAmbulanceCard, new BaseObjectOperand(this.AmbulanceCard, null)),
                MultiSelect = false,
            }; 
            PriteTra.Processes.UI.OpenListProcess.Run(param, true);
        }

        /// <summary>
        /// Refreshing after a period is opened, added or deleted keeps the read-only check box in
        /// step with the stored siaIncapacity value after the period list changes.
        /// </summary>
        private void IncapacityPeriodsVCLibListView_OnOpened(object sender, DbcListViewEventArgs e)
        {
            this.IncapacityDbcCheckBox.RefreshData();
        }

        private void IncapacityPeriodsVCLibListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            this.IncapacityDbcCheckBox.RefreshData();
        }

        private void IncapacityPeriodsVCLibListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            this.IncapacityDbcCheckBox.RefreshData();
        }
    }
}
