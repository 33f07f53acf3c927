namespace AKUZ.Client
{
    partial class CdaPrescribeMedappForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus9a9g09e8klVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.DispOfMedicinalProductTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.DispOfMedicinalProductDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.InstrGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.InjectionEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ReactionToInjectionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InjectionStartDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.InjectionSpeedDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InjectionEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusS0JLHGTLBJinjectionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.InjectionStartTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.IssuedDoseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DrugBatchDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MedicationCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusA4HN5A96VTVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS0JLHGTLBJdosevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusD4U765T5THVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DrugSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CdaDrugSpecInstrsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.InstrGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRus9a9g09e8klVcLibLinkBox
            // 
            this.EhrRus9a9g09e8klVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus9a9g09e8klVcLibLinkBox.EnteredText = "";
            this.EhrRus9a9g09e8klVcLibLinkBox.Location = new System.Drawing.Point(13, 25);
            this.EhrRus9a9g09e8klVcLibLinkBox.Name = "EhrRus9a9g09e8klVcLibLinkBox";
            this.EhrRus9a9g09e8klVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus9a9g09e8klVcLibLinkBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Лекарственный препарат:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(410, 6);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(261, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата и время выдачи лекарственного препарата:";
            // 
            // DispOfMedicinalProductTimeDateBox
            // 
            this.DispOfMedicinalProductTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DispOfMedicinalProductTimeDateBox.ButtonVisible = false;
            this.DispOfMedicinalProductTimeDateBox.DateTimeFormat = "HH:mm";
            this.DispOfMedicinalProductTimeDateBox.EditTextInShortDateFromat = true;
            this.DispOfMedicinalProductTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.DispOfMedicinalProductTimeDateBox.Location = new System.Drawing.Point(725, 25);
            this.DispOfMedicinalProductTimeDateBox.Name = "DispOfMedicinalProductTimeDateBox";
            this.DispOfMedicinalProductTimeDateBox.Size = new System.Drawing.Size(66, 20);
            this.DispOfMedicinalProductTimeDateBox.TabIndex = 4;
            // 
            // DispOfMedicinalProductDateVCLibDateBox
            // 
            this.DispOfMedicinalProductDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DispOfMedicinalProductDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DispOfMedicinalProductDateVCLibDateBox.Location = new System.Drawing.Point(413, 25);
            this.DispOfMedicinalProductDateVCLibDateBox.Name = "DispOfMedicinalProductDateVCLibDateBox";
            this.DispOfMedicinalProductDateVCLibDateBox.Size = new System.Drawing.Size(306, 20);
            this.DispOfMedicinalProductDateVCLibDateBox.TabIndex = 3;
            // 
            // InstrGroupBox
            // 
            this.InstrGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.InstrGroupBox.Controls.Add(this.groupBox1);
            this.InstrGroupBox.Controls.Add(this.IssuedDoseDbcTextBox);
            this.InstrGroupBox.Controls.Add(this.DrugBatchDbcTextBox);
            this.InstrGroupBox.Controls.Add(this.MedicationCountDbcTextBox);
            this.InstrGroupBox.Controls.Add(this.EhrRusA4HN5A96VTVcLibLinkBox);
            this.InstrGroupBox.Controls.Add(this.label10);
            this.InstrGroupBox.Controls.Add(this.EhrRusS0JLHGTLBJvcLibLinkBox);
            this.InstrGroupBox.Controls.Add(this.EhrRusS0JLHGTLBJdosevcLibLinkBox);
            this.InstrGroupBox.Controls.Add(this.EhrRusD4U765T5THVcLibLinkBox);
            this.InstrGroupBox.Controls.Add(this.label8);
            this.InstrGroupBox.Controls.Add(this.DrugSeriesDbcTextBox);
            this.InstrGroupBox.Controls.Add(this.label5);
            this.InstrGroupBox.Controls.Add(this.label2);
            this.InstrGroupBox.Controls.Add(this.label3);
            this.InstrGroupBox.Controls.Add(this.label4);
            this.InstrGroupBox.Controls.Add(this.CdaDrugSpecInstrsVcLibListView);
            this.InstrGroupBox.Controls.Add(this.label9);
            this.InstrGroupBox.Location = new System.Drawing.Point(7, 51);
            this.InstrGroupBox.Name = "InstrGroupBox";
            this.InstrGroupBox.Size = new System.Drawing.Size(784, 306);
            this.InstrGroupBox.TabIndex = 2;
            this.InstrGroupBox.TabStop = false;
            this.InstrGroupBox.Text = "Инструкция по применению препарата";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.InjectionEndDateVcLibDateBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.ReactionToInjectionDbcTextBox);
            this.groupBox1.Controls.Add(this.InjectionStartDateVcLibDateBox);
            this.groupBox1.Controls.Add(this.InjectionSpeedDbcTextBox);
            this.groupBox1.Controls.Add(this.InjectionEndTimeVcLibDateBox);
            this.groupBox1.Controls.Add(this.EhrRusS0JLHGTLBJinjectionvcLibLinkBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.InjectionStartTimeVcLibDateBox);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new System.Drawing.Point(400, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(378, 289);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Параметры инфузии";
            // 
            // InjectionEndDateVcLibDateBox
            // 
            this.InjectionEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InjectionEndDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.InjectionEndDateVcLibDateBox.Location = new System.Drawing.Point(6, 89);
            this.InjectionEndDateVcLibDateBox.Name = "InjectionEndDateVcLibDateBox";
            this.InjectionEndDateVcLibDateBox.Size = new System.Drawing.Size(294, 20);
            this.InjectionEndDateVcLibDateBox.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(3, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Время окончания введения:";
            // 
            // ReactionToInjectionDbcTextBox
            // 
            this.ReactionToInjectionDbcTextBox.Location = new System.Drawing.Point(6, 195);
            this.ReactionToInjectionDbcTextBox.Multiline = true;
            this.ReactionToInjectionDbcTextBox.Name = "ReactionToInjectionDbcTextBox";
            this.ReactionToInjectionDbcTextBox.Size = new System.Drawing.Size(366, 82);
            this.ReactionToInjectionDbcTextBox.TabIndex = 10;
            // 
            // InjectionStartDateVcLibDateBox
            // 
            this.InjectionStartDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InjectionStartDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.InjectionStartDateVcLibDateBox.Location = new System.Drawing.Point(6, 36);
            this.InjectionStartDateVcLibDateBox.Name = "InjectionStartDateVcLibDateBox";
            this.InjectionStartDateVcLibDateBox.Size = new System.Drawing.Size(294, 20);
            this.InjectionStartDateVcLibDateBox.TabIndex = 1;
            // 
            // InjectionSpeedDbcTextBox
            // 
            this.InjectionSpeedDbcTextBox.Location = new System.Drawing.Point(8, 142);
            this.InjectionSpeedDbcTextBox.Name = "InjectionSpeedDbcTextBox";
            this.InjectionSpeedDbcTextBox.OnlyNumber = true;
            this.InjectionSpeedDbcTextBox.Size = new System.Drawing.Size(106, 20);
            this.InjectionSpeedDbcTextBox.TabIndex = 7;
            // 
            // InjectionEndTimeVcLibDateBox
            // 
            this.InjectionEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InjectionEndTimeVcLibDateBox.ButtonVisible = false;
            this.InjectionEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.InjectionEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.InjectionEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.InjectionEndTimeVcLibDateBox.Location = new System.Drawing.Point(306, 89);
            this.InjectionEndTimeVcLibDateBox.Name = "InjectionEndTimeVcLibDateBox";
            this.InjectionEndTimeVcLibDateBox.Size = new System.Drawing.Size(66, 20);
            this.InjectionEndTimeVcLibDateBox.TabIndex = 5;
            // 
            // EhrRusS0JLHGTLBJinjectionvcLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJinjectionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJinjectionvcLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJinjectionvcLibLinkBox.Location = new System.Drawing.Point(120, 142);
            this.EhrRusS0JLHGTLBJinjectionvcLibLinkBox.Name = "EhrRusS0JLHGTLBJinjectionvcLibLinkBox";
            this.EhrRusS0JLHGTLBJinjectionvcLibLinkBox.Size = new System.Drawing.Size(85, 20);
            this.EhrRusS0JLHGTLBJinjectionvcLibLinkBox.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(3, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(132, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Время начала введения:";
            // 
            // InjectionStartTimeVcLibDateBox
            // 
            this.InjectionStartTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InjectionStartTimeVcLibDateBox.ButtonVisible = false;
            this.InjectionStartTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.InjectionStartTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.InjectionStartTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.InjectionStartTimeVcLibDateBox.Location = new System.Drawing.Point(306, 36);
            this.InjectionStartTimeVcLibDateBox.Name = "InjectionStartTimeVcLibDateBox";
            this.InjectionStartTimeVcLibDateBox.Size = new System.Drawing.Size(66, 20);
            this.InjectionStartTimeVcLibDateBox.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(5, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Скорость введения:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(3, 176);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(260, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Реакции на введение лекарственного препарата:";
            // 
            // IssuedDoseDbcTextBox
            // 
            this.IssuedDoseDbcTextBox.Location = new System.Drawing.Point(186, 80);
            this.IssuedDoseDbcTextBox.Name = "IssuedDoseDbcTextBox";
            this.IssuedDoseDbcTextBox.OnlyNumber = true;
            this.IssuedDoseDbcTextBox.Size = new System.Drawing.Size(101, 20);
            this.IssuedDoseDbcTextBox.TabIndex = 8;
            // 
            // DrugBatchDbcTextBox
            // 
            this.DrugBatchDbcTextBox.Location = new System.Drawing.Point(186, 38);
            this.DrugBatchDbcTextBox.Name = "DrugBatchDbcTextBox";
            this.DrugBatchDbcTextBox.Size = new System.Drawing.Size(192, 20);
            this.DrugBatchDbcTextBox.TabIndex = 3;
            // 
            // MedicationCountDbcTextBox
            // 
            this.MedicationCountDbcTextBox.Location = new System.Drawing.Point(6, 80);
            this.MedicationCountDbcTextBox.Name = "MedicationCountDbcTextBox";
            this.MedicationCountDbcTextBox.OnlyNumber = true;
            this.MedicationCountDbcTextBox.Size = new System.Drawing.Size(73, 20);
            this.MedicationCountDbcTextBox.TabIndex = 5;
            // 
            // EhrRusA4HN5A96VTVcLibLinkBox
            // 
            this.EhrRusA4HN5A96VTVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusA4HN5A96VTVcLibLinkBox.EnteredText = "";
            this.EhrRusA4HN5A96VTVcLibLinkBox.Location = new System.Drawing.Point(6, 164);
            this.EhrRusA4HN5A96VTVcLibLinkBox.Name = "EhrRusA4HN5A96VTVcLibLinkBox";
            this.EhrRusA4HN5A96VTVcLibLinkBox.Size = new System.Drawing.Size(372, 20);
            this.EhrRusA4HN5A96VTVcLibLinkBox.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(3, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(278, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Причины отмены выдачи лекарственного препарата:";
            // 
            // EhrRusS0JLHGTLBJvcLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJvcLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJvcLibLinkBox.Location = new System.Drawing.Point(80, 80);
            this.EhrRusS0JLHGTLBJvcLibLinkBox.Name = "EhrRusS0JLHGTLBJvcLibLinkBox";
            this.EhrRusS0JLHGTLBJvcLibLinkBox.Size = new System.Drawing.Size(85, 20);
            this.EhrRusS0JLHGTLBJvcLibLinkBox.TabIndex = 6;
            // 
            // EhrRusS0JLHGTLBJdosevcLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJdosevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJdosevcLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJdosevcLibLinkBox.Location = new System.Drawing.Point(288, 80);
            this.EhrRusS0JLHGTLBJdosevcLibLinkBox.Name = "EhrRusS0JLHGTLBJdosevcLibLinkBox";
            this.EhrRusS0JLHGTLBJdosevcLibLinkBox.Size = new System.Drawing.Size(85, 20);
            this.EhrRusS0JLHGTLBJdosevcLibLinkBox.TabIndex = 9;
            // 
            // EhrRusD4U765T5THVcLibLinkBox
            // 
            this.EhrRusD4U765T5THVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusD4U765T5THVcLibLinkBox.EnteredText = "";
            this.EhrRusD4U765T5THVcLibLinkBox.Location = new System.Drawing.Point(6, 122);
            this.EhrRusD4U765T5THVcLibLinkBox.Name = "EhrRusD4U765T5THVcLibLinkBox";
            this.EhrRusD4U765T5THVcLibLinkBox.Size = new System.Drawing.Size(372, 20);
            this.EhrRusD4U765T5THVcLibLinkBox.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(3, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Путь введения препарата:";
            // 
            // DrugSeriesDbcTextBox
            // 
            this.DrugSeriesDbcTextBox.Location = new System.Drawing.Point(6, 38);
            this.DrugSeriesDbcTextBox.Name = "DrugSeriesDbcTextBox";
            this.DrugSeriesDbcTextBox.Size = new System.Drawing.Size(159, 20);
            this.DrugSeriesDbcTextBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(183, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Выданная доза:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Кратность приема:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(183, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Партия:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Серия:";
            // 
            // CdaDrugSpecInstrsVcLibListView
            // 
            this.CdaDrugSpecInstrsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDrugSpecInstrsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaDrugSpecInstrsVcLibListView.FullRowSelect = true;
            this.CdaDrugSpecInstrsVcLibListView.GridLines = true;
            this.CdaDrugSpecInstrsVcLibListView.HeaderImages = null;
            this.CdaDrugSpecInstrsVcLibListView.HideSelection = false;
            this.CdaDrugSpecInstrsVcLibListView.Location = new System.Drawing.Point(6, 206);
            this.CdaDrugSpecInstrsVcLibListView.MultiSelect = false;
            this.CdaDrugSpecInstrsVcLibListView.Name = "CdaDrugSpecInstrsVcLibListView";
            this.CdaDrugSpecInstrsVcLibListView.OwnerDraw = true;
            this.CdaDrugSpecInstrsVcLibListView.SelectedObject = null;
            this.CdaDrugSpecInstrsVcLibListView.ShowItemToolTips = true;
            this.CdaDrugSpecInstrsVcLibListView.Size = new System.Drawing.Size(372, 85);
            this.CdaDrugSpecInstrsVcLibListView.StyleType = null;
            this.CdaDrugSpecInstrsVcLibListView.TabIndex = 15;
            this.CdaDrugSpecInstrsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDrugSpecInstrsVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDrugSpecInstrsVcLibListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Особое указание";
            this.columnHeader3.Width = 350;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(3, 187);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Особые указания:";
            // 
            // CdaPrescribeMedappForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.InstrGroupBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.DispOfMedicinalProductTimeDateBox);
            this.Controls.Add(this.DispOfMedicinalProductDateVCLibDateBox);
            this.Controls.Add(this.EhrRus9a9g09e8klVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaPrescribeMedappForm";
            this.Size = new System.Drawing.Size(800, 361);
            this.MaximumSize = new System.Drawing.Size(800, 361);
            this.MinimumSize = new System.Drawing.Size(800, 361);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.InstrGroupBox.ResumeLayout(false);
            this.InstrGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVcLibLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox DispOfMedicinalProductTimeDateBox;
        private PriteTra.UI.VCLibDateBox DispOfMedicinalProductDateVCLibDateBox;
        private System.Windows.Forms.GroupBox InstrGroupBox;
        private PriteTra.UI.DbcTextBox DrugSeriesDbcTextBox;
        private System.Windows.Forms.Label label4;
        protected PriteTra.UI.VCLibListView CdaDrugSpecInstrsVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox DrugBatchDbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox IssuedDoseDbcTextBox;
        private PriteTra.UI.DbcTextBox MedicationCountDbcTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVcLibLinkBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibLinkBox EhrRusA4HN5A96VTVcLibLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibDateBox InjectionStartDateVcLibDateBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibDateBox InjectionStartTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox InjectionEndDateVcLibDateBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.VCLibDateBox InjectionEndTimeVcLibDateBox;
        private PriteTra.UI.DbcTextBox InjectionSpeedDbcTextBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcTextBox ReactionToInjectionDbcTextBox;
        private System.Windows.Forms.Label label14;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJdosevcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJinjectionvcLibLinkBox;

    }
}
