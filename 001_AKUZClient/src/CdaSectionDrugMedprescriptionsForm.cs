/*
 * A fixed-size Windows Forms editor for one CDA_SECTION_DRUG_MEDPRESCRIPTIONS object, built on
 * AKUZDataForm. The constructor only lays out the controls. CustomInitControls then binds each
 * control to an attribute path of that object and registers it with Connect. Several timestamps
 * are split across a date box and an "HH:mm" box that share one path. An edit handler keeps the
 * hour-unit label next to the count field in the matching Russian plural form.
 */
namespace AKUZ.Client
{
    using PriteTra.UI;
    using System;
    using System.Windows.Forms;
    using AKUZ.Entities;

    public class CdaSectionDrugMedprescriptionsForm : AKUZDataForm
    {
        private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVcLibLinkBox;
        private Label label1;
        private Label DiagnosisDateLabel;
        /// <summary>
        /// Time half of the dispensing timestamp, bound to the same attribute as
        /// DispOfMedicinalProductDateVCLibDateBox but shown as "HH:mm".
        /// </summary>
        private VCLibDateBox DispOfMedicinalProductTimeDateBox;
        private VCLibDateBox DispOfMedicinalProductDateVCLibDateBox;
        private GroupBox InstrGroupBox;
        private PriteTra.UI.DbcTextBox DrugSeriesDbcTextBox;
        private Label label4;
        protected PriteTra.UI.VCLibListView CdaDrugSpecInstrsVcLibListView;
        private ColumnHeader columnHeader3;
        private Label label9;
        private PriteTra.UI.DbcTextBox DrugBatchDbcTextBox;
        private Label label3;
        private PriteTra.UI.DbcTextBox IssuedDoseDbcTextBox;
        private PriteTra.UI.DbcTextBox MedicationCountDbcTextBox;
        private Label label5;
        private Label label2;
        /// <summary>
        /// Unit label after the count field, initialised to "часов" and rewritten by
        /// MedicationCountDbcTextBox_OnEdited.
        /// </summary>
        private Label TimeLabel;
        private Label label6;
        private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVcLibLinkBox;
        private Label label8;
        private PriteTra.UI.VCLibLinkBox EhrRusA4HN5A96VTVcLibLinkBox;
        private Label label10;
        private GroupBox groupBox1;
        private VCLibDateBox InjectionStartDateVcLibDateBox;
        private Label label7;
        private VCLibDateBox InjectionStartTimeVcLibDateBox;
        private VCLibDateBox InjectionEndDateVcLibDateBox;
        private Label label11;
        private VCLibDateBox InjectionEndTimeVcLibDateBox;
        private DbcTextBox InjectionSpeedDbcTextBox;
        private Label label12;
        private Label label13;
        private DbcTextBox ReactionToInjectionDbcTextBox;
        private Label label14;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds and places the controls; data binding is done separately in
        /// CustomInitControls.
        /// </summary>
        public CdaSectionDrugMedprescriptionsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path before Connect is called on it. Date and time boxes
        /// of the same moment share one path, so editing either changes the same stored value.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRus9a9g09e8klVcLibLinkBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRus9a9g09e8kl);
            this.Connect(this.EhrRus9a9g09e8klVcLibLinkBox);
            this.DispOfMedicinalProductDateVCLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDispOfMedicinalProductDate);
            this.Connect(this.DispOfMedicinalProductDateVCLibDateBox);
            this.DispOfMedicinalProductTimeDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDispOfMedicinalProductDate);
            this.Connect(this.DispOfMedicinalProductTimeDateBox);
            this.DrugSeriesDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDrugSeries);
            this.Connect(this.DrugSeriesDbcTextBox);
            this.DrugBatchDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaDrugBatch);
            this.Connect(this.DrugBatchDbcTextBox);
            this.MedicationCountDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaMedicationCount);
            this.Connect(this.MedicationCountDbcTextBox);
            this.EhrRusD4U765T5THVcLibLinkBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRusD4U765T5TH);
            this.Connect(this.EhrRusD4U765T5THVcLibLinkBox);
            this.IssuedDoseDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaIssuedDose);
            this.Connect(this.IssuedDoseDbcTextBox);
            this.EhrRusA4HN5A96VTVcLibLinkBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sipEhrRusA4HN5A96VT);
            this.Connect(this.EhrRusA4HN5A96VTVcLibLinkBox);
            this.InjectionStartDateVcLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionStartDate);
            this.Connect(this.InjectionStartDateVcLibDateBox);
            this.InjectionStartTimeVcLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionStartDate);
            this.Connect(this.InjectionStartTimeVcLibDateBox);
            this.InjectionEndDateVcLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionEndDate);
            this.Connect(this.InjectionEndDateVcLibDateBox);
            this.InjectionEndTimeVcLibDateBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionEndDate);
            this.Connect(this.InjectionEndTimeVcLibDateBox);
            this.InjectionSpeedDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaInjectionSpeed);
            this.Connect(this.InjectionSpeedDbcTextBox);
            this.ReactionToInjectionDbcTextBox.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.siaReactionToInjection);
            this.Connect(this.ReactionToInjectionDbcTextBox);
            this.CdaDrugSpecInstrsVcLibListView.SetDataPath(CDA_SECTION_DRUG_MEDPRESCRIPTIONS.sicCdaDrugSpecInstrs);
            // One column of the list view, filled from each child's siaSpecInstructions attribute.
            this.CdaDrugSpecInstrsVcLibListView.Attributes = new PriteTra.Expression.PathsList(CDA_DRUG_SPEC_INSTR.siaSpecInstructions);
            this.Connect(this.CdaDrugSpecInstrsVcLibListView);
        }

        /// <summary>
        /// Casts the bound object. A plain cast throws InvalidCastException when the object at the
        /// path is of another type, and returns null when it is null.
        /// </summary>
        private CDA_SECTION_DRUG_MEDPRESCRIPTIONS CdaSectionDrugMedprescriptions
        {
            get { return (CDA_SECTION_DRUG_MEDPRESCRIPTIONS) DataObjectAtPath; }
        }

        /// <summary>
        /// Reads MedicationCountDbcTextBox whatever the sender is, and chooses the hour noun by its
        /// value. Example: 1 or 21 gives "час", 3 or 23 gives "часа", and 12 gives "часов". Values
        /// 5 to 20 reach the last branch because 21 to 24 are caught earlier. Empty or non-numeric
        /// text, zero, negatives and values above 24 leave the label unchanged.
        /// </summary>
        private void MedicationCountDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            int value;
            if (!string.IsNullOrEmpty(MedicationCountDbcTextBox.Text) && int.TryParse(MedicationCountDbcTextBox.Text, out value))
            {
                if (value == 1 || value == 21)
                    TimeLabel.Text = "час";
                else if ((value > 1 && value < 5) || (value > 21 && value < 25))
                    TimeLabel.Text = "часа";
                else if (value >= 5 && value <= 24)
                    TimeLabel.Text = "часов";
            }
        }

        /// <summary>
        /// Releases designer-held components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two group boxes and the form suspend layout while children are added and resume it
        /// at the end. Equal minimum and maximum sizes (800 × 377) fix the form's size. The
        /// errorProvider from the base class is wrapped in BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus9a9g09e8klVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new Label();
            this.DiagnosisDateLabel = new Label();
            this.DispOfMedicinalProductTimeDateBox = new VCLibDateBox();
            this.DispOfMedicinalProductDateVCLibDateBox = new VCLibDateBox();
            this.InstrGroupBox = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.InjectionEndDateVcLibDateBox = new VCLibDateBox();
            this.label11 = new Label();
            this.ReactionToInjectionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InjectionStartDateVcLibDateBox = new VCLibDateBox();
            this.InjectionSpeedDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InjectionEndTimeVcLibDateBox = new VCLibDateBox();
            this.label7 = new Label();
            this.InjectionStartTimeVcLibDateBox = new VCLibDateBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.IssuedDoseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DrugBatchDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicationCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusA4HN5A96VTVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label10 = new Label();
            this.EhrRusD4U765T5THVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new Label();
            this.DrugSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.TimeLabel = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.CdaDrugSpecInstrsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new ColumnHeader();
            this.label9 = new Label();
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).BeginInit();
            this.InstrGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.EhrRus9a9g09e8klVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRus9a9g09e8klVcLibLinkBox.EnteredText = "";
            this.EhrRus9a9g09e8klVcLibLinkBox.Location = new System.Drawing.Point(13, 0x25);
            this.EhrRus9a9g09e8klVcLibLinkBox.Name = "EhrRus9a9g09e8klVcLibLinkBox";
            this.EhrRus9a9g09e8klVcLibLinkBox.Size = new System.Drawing.Size(0x17a, 20);
            this.EhrRus9a9g09e8klVcLibLinkBox.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 0x12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x8d, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Лекарственный препарат:";
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(410, 0x12);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(0x105, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата и время выдачи лекарственного препарата:";
            this.DispOfMedicinalProductTimeDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.DispOfMedicinalProductTimeDateBox.ButtonVisible = false;
            this.DispOfMedicinalProductTimeDateBox.DateTimeFormat = "HH:mm";
            this.DispOfMedicinalProductTimeDateBox.EditTextInShortDateFromat = true;
            this.DispOfMedicinalProductTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.DateTime;
            this.DispOfMedicinalProductTimeDateBox.Location = new System.Drawing.Point(0x2d5, 0x25);
            this.DispOfMedicinalProductTimeDateBox.Name = "DispOfMedicinalProductTimeDateBox";
            this.DispOfMedicinalProductTimeDateBox.Size = new System.Drawing.Size(0x42, 20);
            this.DispOfMedicinalProductTimeDateBox.TabIndex = 4;
            this.DispOfMedicinalProductDateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.DispOfMedicinalProductDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DispOfMedicinalProductDateVCLibDateBox.Location = new System.Drawing.Point(0x19d, 0x25);
            this.DispOfMedicinalProductDateVCLibDateBox.Name = "DispOfMedicinalProductDateVCLibDateBox";
            this.DispOfMedicinalProductDateVCLibDateBox.Size = new System.Drawing.Size(0x132, 20);
            this.DispOfMedicinalProductDateVCLibDateBox.TabIndex = 3;
            this.InstrGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.InstrGroupBox.Controls.Add(this.groupBox1);
            this.InstrGroupBox.Controls.Add(this.IssuedDoseDbcTextBox);
            this.InstrGroupBox.Controls.Add(this.DrugBatchDbcTextBox);
            this.InstrGroupBox.Controls.Add(this.MedicationCountDbcTextBox);
            this.InstrGroupBox.Controls.Add(this.EhrRusA4HN5A96VTVcLibLinkBox);
            this.InstrGroupBox.Controls.Add(this.label10);
            this.InstrGroupBox.Controls.Add(this.EhrRusD4U765T5THVcLibLinkBox);
            this.InstrGroupBox.Controls.Add(this.label8);
            this.InstrGroupBox.Controls.Add(this.DrugSeriesDbcTextBox);
            this.InstrGroupBox.Controls.Add(this.label5);
            this.InstrGroupBox.Controls.Add(this.label6);
            this.InstrGroupBox.Controls.Add(this.TimeLabel);
            this.InstrGroupBox.Controls.Add(this.label2);
            this.InstrGroupBox.Controls.Add(this.label3);
            this.InstrGroupBox.Controls.Add(this.label4);
            this.InstrGroupBox.Controls.Add(this.CdaDrugSpecInstrsVcLibListView);
            this.InstrGroupBox.Controls.Add(this.label9);
            this.InstrGroupBox.Location = new System.Drawing.Point(13, 0x3f);
            this.InstrGroupBox.Name = "InstrGroupBox";
            this.InstrGroupBox.Size = new System.Drawing.Size(0x310, 0x132);
            this.InstrGroupBox.TabIndex = 5;
            this.InstrGroupBox.TabStop = false;
            this.InstrGroupBox.Text = "Инструкция по применению препарата";
            this.groupBox1.Controls.Add(this.InjectionEndDateVcLibDateBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.ReactionToInjectionDbcTextBox);
            this.groupBox1.Controls.Add(this.InjectionStartDateVcLibDateBox);
            this.groupBox1.Controls.Add(this.InjectionSpeedDbcTextBox);
            this.groupBox1.Controls.Add(this.InjectionEndTimeVcLibDateBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.InjectionStartTimeVcLibDateBox);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new System.Drawing.Point(400, 0x1d);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x180, 0x115);
            this.groupBox1.TabIndex = 0x10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Параметры инфузии";
            this.InjectionEndDateVcLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.InjectionEndDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.InjectionEndDateVcLibDateBox.Location = new System.Drawing.Point(6, 0x54);
            this.InjectionEndDateVcLibDateBox.Name = "InjectionEndDateVcLibDateBox";
            this.InjectionEndDateVcLibDateBox.Size = new System.Drawing.Size(300, 20);
            this.InjectionEndDateVcLibDateBox.TabIndex = 4;
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(3, 0x41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0x96, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Время окончания введения:";
            this.ReactionToInjectionDbcTextBox.Location = new System.Drawing.Point(6, 0xb1);
            this.ReactionToInjectionDbcTextBox.Multiline = true;
            this.ReactionToInjectionDbcTextBox.Name = "ReactionToInjectionDbcTextBox";
            this.ReactionToInjectionDbcTextBox.Size = new System.Drawing.Size(0x174, 0x55);
            this.ReactionToInjectionDbcTextBox.TabIndex = 10;
            this.InjectionStartDateVcLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.InjectionStartDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.InjectionStartDateVcLibDateBox.Location = new System.Drawing.Point(6, 0x2a);
            this.InjectionStartDateVcLibDateBox.Name = "InjectionStartDateVcLibDateBox";
            this.InjectionStartDateVcLibDateBox.Size = new System.Drawing.Size(300, 20);
            this.InjectionStartDateVcLibDateBox.TabIndex = 1;
            this.InjectionSpeedDbcTextBox.Location = new System.Drawing.Point(6, 0x7e);
            this.InjectionSpeedDbcTextBox.Name = "InjectionSpeedDbcTextBox";
            this.InjectionSpeedDbcTextBox.OnlyNumber = true;
            this.InjectionSpeedDbcTextBox.Size = new System.Drawing.Size(0x6a, 20);
            this.InjectionSpeedDbcTextBox.TabIndex = 7;
            this.InjectionSpeedDbcTextBox.OnEdited += new EventHandler(this.MedicationCountDbcTextBox_OnEdited);
            this.InjectionEndTimeVcLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.InjectionEndTimeVcLibDateBox.ButtonVisible = false;
            this.InjectionEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.InjectionEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.InjectionEndTimeVcLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.DateTime;
            this.InjectionEndTimeVcLibDateBox.Location = new System.Drawing.Point(0x138, 0x54);
            this.InjectionEndTimeVcLibDateBox.Name = "InjectionEndTimeVcLibDateBox";
            this.InjectionEndTimeVcLibDateBox.Size = new System.Drawing.Size(0x42, 20);
            this.InjectionEndTimeVcLibDateBox.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(3, 0x17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x84, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Время начала введения:";
            this.InjectionStartTimeVcLibDateBox.BorderStyle = BorderStyle.FixedSingle;
            this.InjectionStartTimeVcLibDateBox.ButtonVisible = false;
            this.InjectionStartTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.InjectionStartTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.InjectionStartTimeVcLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.DateTime;
            this.InjectionStartTimeVcLibDateBox.Location = new System.Drawing.Point(0x138, 0x2a);
            this.InjectionStartTimeVcLibDateBox.Name = "InjectionStartTimeVcLibDateBox";
            this.InjectionStartTimeVcLibDateBox.Size = new System.Drawing.Size(0x42, 20);
            this.InjectionStartTimeVcLibDateBox.TabIndex = 2;
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(3, 0x6b);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x6d, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Скорость введения:";
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(0x76, 0x81);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x2e, 13);
            this.label13.TabIndex = 8;
            this.label13.Text = "мл/мин";
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(3, 0x9a);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0x104, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Реакции на введение лекарственного препарата:";
            this.IssuedDoseDbcTextBox.Location = new System.Drawing.Point(0xba, 80);
            this.IssuedDoseDbcTextBox.Name = "IssuedDoseDbcTextBox";
            this.IssuedDoseDbcTextBox.OnlyNumber = true;
            this.IssuedDoseDbcTextBox.Size = new System.Drawing.Size(0x65, 20);
            this.IssuedDoseDbcTextBox.TabIndex = 8;
            this.DrugBatchDbcTextBox.Location = new System.Drawing.Point(0xba, 0x26);
            this.DrugBatchDbcTextBox.Name = "DrugBatchDbcTextBox";
            this.DrugBatchDbcTextBox.Size = new System.Drawing.Size(0xc0, 20);
            this.DrugBatchDbcTextBox.TabIndex = 3;
            this.MedicationCountDbcTextBox.Location = new System.Drawing.Point(6, 80);
            this.MedicationCountDbcTextBox.Name = "MedicationCountDbcTextBox";
            this.MedicationCountDbcTextBox.OnlyNumber = true;
            this.MedicationCountDbcTextBox.Size = new System.Drawing.Size(0x65, 20);
            this.MedicationCountDbcTextBox.TabIndex = 5;
            this.MedicationCountDbcTextBox.OnEdited += new EventHandler(this.MedicationCountDbcTextBox_OnEdited);
            this.EhrRusA4HN5A96VTVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusA4HN5A96VTVcLibLinkBox.EnteredText = "";
            this.EhrRusA4HN5A96VTVcLibLinkBox.Location = new System.Drawing.Point(6, 0xa4);
            this.EhrRusA4HN5A96VTVcLibLinkBox.Name = "EhrRusA4HN5A96VTVcLibLinkBox";
            this.EhrRusA4HN5A96VTVcLibLinkBox.Size = new System.Drawing.Size(0x174, 20);
            this.EhrRusA4HN5A96VTVcLibLinkBox.TabIndex = 13;
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(3, 0x91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0x116, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Причины отмены выдачи лекарственного препарата:";
            this.EhrRusD4U765T5THVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            this.EhrRusD4U765T5THVcLibLinkBox.EnteredText = "";
            this.EhrRusD4U765T5THVcLibLinkBox.Location = new System.Drawing.Point(6, 0x7a);
            this.EhrRusD4U765T5THVcLibLinkBox.Name = "EhrRusD4U765T5THVcLibLinkBox";
            this.EhrRusD4U765T5THVcLibLinkBox.Size = new System.Drawing.Size(0x174, 20);
            this.EhrRusD4U765T5THVcLibLinkBox.TabIndex = 11;
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(3, 0x67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x8d, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Путь введения препарата:";
            this.DrugSeriesDbcTextBox.Location = new System.Drawing.Point(6, 0x26);
            this.DrugSeriesDbcTextBox.Name = "DrugSeriesDbcTextBox";
            this.DrugSeriesDbcTextBox.Size = new System.Drawing.Size(0x9f, 20);
            this.DrugSeriesDbcTextBox.TabIndex = 1;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0xb7, 0x3d);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x58, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Выданная доза:";
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(0x125, 0x53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "мг";
            this.TimeLabel.AutoSize = true;
            this.TimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TimeLabel.Location = new System.Drawing.Point(0x71, 0x53);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Size = new System.Drawing.Size(0x24, 13);
            this.TimeLabel.TabIndex = 6;
            this.TimeLabel.Text = "часов";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 0x3d);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x68, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Кратность приема:";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0xb7, 0x13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x2f, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Партия:";
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 0x13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x29, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Серия:";
            this.CdaDrugSpecInstrsVcLibListView.BorderStyle = BorderStyle.FixedSingle;
            this.CdaDrugSpecInstrsVcLibListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader3 });
            this.CdaDrugSpecInstrsVcLibListView.FullRowSelect = true;
            this.CdaDrugSpecInstrsVcLibListView.GridLines = true;
            this.CdaDrugSpecInstrsVcLibListView.HideSelection = false;
            this.CdaDrugSpecInstrsVcLibListView.Location = new System.Drawing.Point(6, 0xce);
            this.CdaDrugSpecInstrsVcLibListView.MultiSelect = false;
            this.CdaDrugSpecInstrsVcLibListView.Name = "CdaDrugSpecInstrsVcLibListView";
            this.CdaDrugSpecInstrsVcLibListView.SelectedObject = null;
            this.CdaDrugSpecInstrsVcLibListView.Size = new System.Drawing.Size(0x174, 0x55);
            this.CdaDrugSpecInstrsVcLibListView.StyleType = null;
            this.CdaDrugSpecInstrsVcLibListView.TabIndex = 15;
            this.CdaDrugSpecInstrsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDrugSpecInstrsVcLibListView.View = View.Details;
            this.CdaDrugSpecInstrsVcLibListView.ViewFilter = null;
            this.columnHeader3.Text = "Особое указание";
            this.columnHeader3.Width = 0x177;
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(3, 0xbb);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Особые указания:";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.Controls.Add(this.InstrGroupBox);
            base.Controls.Add(this.DiagnosisDateLabel);
            base.Controls.Add(this.DispOfMedicinalProductTimeDateBox);
            base.Controls.Add(this.DispOfMedicinalProductDateVCLibDateBox);
            base.Controls.Add(this.EhrRus9a9g09e8klVcLibLinkBox);
            base.Controls.Add(this.label1);
            base.FetchMode = FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(800, 0x179);
            this.MinimumSize = new System.Drawing.Size(800, 0x179);
            base.Name = "CdaSectionDrugMedprescriptionsForm";
            base.Size = new System.Drawing.Size(800, 0x179);
            ((System.ComponentModel.ISupportInitialize) (this.errorProvider)).EndInit();
            this.InstrGroupBox.ResumeLayout(false);
            this.InstrGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
