namespace AKUZ.Client {
	partial class OnkCytologyRouteForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkCytologyRouteForm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.AnamnesisAdditionalDataLinkLabel = new System.Windows.Forms.LinkLabel();
			this.CutMaterialTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FIOLabel = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.PrintRouteToOnkAnatomicalExaminationButton = new System.Windows.Forms.Button();
			this.MaterialGetDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.MkbDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label4 = new System.Windows.Forms.Label();
			this.SampleCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AnotherWayTextBox = new PriteTra.UI.DbcTextBox();
			this.DelButton = new System.Windows.Forms.Button();
			this.VolumeAndMacroscopicDescriptionTextBox = new PriteTra.UI.DbcTextBox();
			this.ProcesslocalizationTextBox = new PriteTra.UI.DbcTextBox();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.ONKPatientReportButton = new PriteTra.UI.GlassButton();
			this.label1 = new System.Windows.Forms.Label();
			this.IsFirstDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PostLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusNbpeonsbp4VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MkbLabel = new System.Windows.Forms.Label();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.AnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ExaminationDataDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.CutMaterialDateLabel = new System.Windows.Forms.Label();
			this.CutMaterialDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ObtainingMaterialMethodLabel = new System.Windows.Forms.Label();
			this.AnamnesisLabel = new System.Windows.Forms.Label();
			this.ExaminationDataLabel = new System.Windows.Forms.Label();
			this.TreatmentLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.AutoScroll = true;
			this.panel1.AutoScrollMargin = new System.Drawing.Size(0, 10);
			this.panel1.Controls.Add(this.AnamnesisAdditionalDataLinkLabel);
			this.panel1.Controls.Add(this.CutMaterialTimeVcLibDateBox);
			this.panel1.Controls.Add(this.FIOLabel);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.PrintRouteToOnkAnatomicalExaminationButton);
			this.panel1.Controls.Add(this.MaterialGetDbcComboBoxTbl);
			this.panel1.Controls.Add(this.MkbDbcTextBox);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.SampleCountDbcTextBox);
			this.panel1.Controls.Add(this.AnotherWayTextBox);
			this.panel1.Controls.Add(this.DelButton);
			this.panel1.Controls.Add(this.VolumeAndMacroscopicDescriptionTextBox);
			this.panel1.Controls.Add(this.ProcesslocalizationTextBox);
			this.panel1.Controls.Add(this.DivisionLabel);
			this.panel1.Controls.Add(this.ONKPatientReportButton);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.IsFirstDbcCheckBox);
			this.panel1.Controls.Add(this.PostLabel);
			this.panel1.Controls.Add(this.EhrRusS0JLHGTLBJVcLibLinkBox);
			this.panel1.Controls.Add(this.EhrRusNbpeonsbp4VcLibLinkBox);
			this.panel1.Controls.Add(this.PostVCLibLinkBox);
			this.panel1.Controls.Add(this.MkbLabel);
			this.panel1.Controls.Add(this.DiagnosisDbcTextBox);
			this.panel1.Controls.Add(this.AnamnesisDbcTextBox);
			this.panel1.Controls.Add(this.ExaminationDataDbcTextBox);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.CutMaterialDateLabel);
			this.panel1.Controls.Add(this.CutMaterialDateVCLibDateBox);
			this.panel1.Controls.Add(this.NumberLabel);
			this.panel1.Controls.Add(this.NumberDbcTextBox);
			this.panel1.Controls.Add(this.TreatmentDbcTextBox);
			this.panel1.Controls.Add(this.ObtainingMaterialMethodLabel);
			this.panel1.Controls.Add(this.AnamnesisLabel);
			this.panel1.Controls.Add(this.ExaminationDataLabel);
			this.panel1.Controls.Add(this.TreatmentLabel);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(591, 461);
			this.panel1.TabIndex = 0;
			// 
			// AnamnesisAdditionalDataLinkLabel
			// 
			this.AnamnesisAdditionalDataLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AnamnesisAdditionalDataLinkLabel.AutoSize = true;
			this.AnamnesisAdditionalDataLinkLabel.Location = new System.Drawing.Point(450, 104);
			this.AnamnesisAdditionalDataLinkLabel.Name = "AnamnesisAdditionalDataLinkLabel";
			this.AnamnesisAdditionalDataLinkLabel.Size = new System.Drawing.Size(121, 13);
			this.AnamnesisAdditionalDataLinkLabel.TabIndex = 77;
			this.AnamnesisAdditionalDataLinkLabel.TabStop = true;
			this.AnamnesisAdditionalDataLinkLabel.Text = "Анамнез заболевания";
			this.AnamnesisAdditionalDataLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AnamnesisAdditionalDataLinkLabel_LinkClicked);
			// 
			// CutMaterialTimeVcLibDateBox
			// 
			this.CutMaterialTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CutMaterialTimeVcLibDateBox.ButtonVisible = false;
			this.CutMaterialTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.CutMaterialTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.CutMaterialTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.CutMaterialTimeVcLibDateBox.Location = new System.Drawing.Point(457, 615);
			this.CutMaterialTimeVcLibDateBox.Name = "CutMaterialTimeVcLibDateBox";
			this.CutMaterialTimeVcLibDateBox.Size = new System.Drawing.Size(74, 20);
			this.CutMaterialTimeVcLibDateBox.TabIndex = 73;
			// 
			// FIOLabel
			// 
			this.FIOLabel.AutoSize = true;
			this.FIOLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FIOLabel.Location = new System.Drawing.Point(96, 61);
			this.FIOLabel.Name = "FIOLabel";
			this.FIOLabel.Size = new System.Drawing.Size(0, 13);
			this.FIOLabel.TabIndex = 47;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 58);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(87, 13);
			this.label5.TabIndex = 46;
			this.label5.Text = "ФИО пациента:";
			// 
			// PrintRouteToOnkAnatomicalExaminationButton
			// 
			this.PrintRouteToOnkAnatomicalExaminationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintRouteToOnkAnatomicalExaminationButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrintRouteToOnkAnatomicalExaminationButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintRouteToOnkAnatomicalExaminationButton.Image")));
			this.PrintRouteToOnkAnatomicalExaminationButton.Location = new System.Drawing.Point(547, 642);
			this.PrintRouteToOnkAnatomicalExaminationButton.Name = "PrintRouteToOnkAnatomicalExaminationButton";
			this.PrintRouteToOnkAnatomicalExaminationButton.Size = new System.Drawing.Size(29, 25);
			this.PrintRouteToOnkAnatomicalExaminationButton.TabIndex = 76;
			this.PrintRouteToOnkAnatomicalExaminationButton.UseVisualStyleBackColor = true;
			this.PrintRouteToOnkAnatomicalExaminationButton.Click += new System.EventHandler(this.PrintRouteToOnkAnatomicalExaminationButton_Click);
			// 
			// MaterialGetDbcComboBoxTbl
			// 
			this.MaterialGetDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MaterialGetDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.MaterialGetDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MaterialGetDbcComboBoxTbl.FormattingEnabled = true;
			this.MaterialGetDbcComboBoxTbl.Location = new System.Drawing.Point(166, 347);
			this.MaterialGetDbcComboBoxTbl.Name = "MaterialGetDbcComboBoxTbl";
			this.MaterialGetDbcComboBoxTbl.Size = new System.Drawing.Size(217, 21);
			this.MaterialGetDbcComboBoxTbl.TabIndex = 58;
			this.MaterialGetDbcComboBoxTbl.OnEdited += new System.EventHandler(this.EhrRusPcge4j8t6tVCLibLinkBox_OnEdited);
			// 
			// MkbDbcTextBox
			// 
			this.MkbDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbDbcTextBox.EnteredText = "";
			this.MkbDbcTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MkbDbcTextBox.Location = new System.Drawing.Point(65, 81);
			this.MkbDbcTextBox.Name = "MkbDbcTextBox";
			this.MkbDbcTextBox.Size = new System.Drawing.Size(95, 20);
			this.MkbDbcTextBox.TabIndex = 49;
			this.MkbDbcTextBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(88, 376);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 13);
			this.label4.TabIndex = 59;
			this.label4.Text = "Иной способ";
			// 
			// SampleCountDbcTextBox
			// 
			this.SampleCountDbcTextBox.Location = new System.Drawing.Point(6, 615);
			this.SampleCountDbcTextBox.Name = "SampleCountDbcTextBox";
			this.SampleCountDbcTextBox.Size = new System.Drawing.Size(154, 20);
			this.SampleCountDbcTextBox.TabIndex = 68;
			// 
			// AnotherWayTextBox
			// 
			this.AnotherWayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AnotherWayTextBox.Enabled = false;
			this.AnotherWayTextBox.Location = new System.Drawing.Point(166, 373);
			this.AnotherWayTextBox.Name = "AnotherWayTextBox";
			this.AnotherWayTextBox.Size = new System.Drawing.Size(410, 20);
			this.AnotherWayTextBox.TabIndex = 60;
			// 
			// DelButton
			// 
			this.DelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DelButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DelButton.Image = ((System.Drawing.Image)(resources.GetObject("DelButton.Image")));
			this.DelButton.Location = new System.Drawing.Point(547, 8);
			this.DelButton.Name = "DelButton";
			this.DelButton.Size = new System.Drawing.Size(29, 25);
			this.DelButton.TabIndex = 43;
			this.DelButton.UseVisualStyleBackColor = true;
			this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
			// 
			// VolumeAndMacroscopicDescriptionTextBox
			// 
			this.VolumeAndMacroscopicDescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.VolumeAndMacroscopicDescriptionTextBox.Location = new System.Drawing.Point(3, 491);
			this.VolumeAndMacroscopicDescriptionTextBox.Multiline = true;
			this.VolumeAndMacroscopicDescriptionTextBox.Name = "VolumeAndMacroscopicDescriptionTextBox";
			this.VolumeAndMacroscopicDescriptionTextBox.Size = new System.Drawing.Size(573, 60);
			this.VolumeAndMacroscopicDescriptionTextBox.TabIndex = 64;
			// 
			// ProcesslocalizationTextBox
			// 
			this.ProcesslocalizationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ProcesslocalizationTextBox.Location = new System.Drawing.Point(3, 412);
			this.ProcesslocalizationTextBox.Multiline = true;
			this.ProcesslocalizationTextBox.Name = "ProcesslocalizationTextBox";
			this.ProcesslocalizationTextBox.Size = new System.Drawing.Size(573, 60);
			this.ProcesslocalizationTextBox.TabIndex = 62;
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DivisionLabel.Location = new System.Drawing.Point(74, 35);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(0, 13);
			this.DivisionLabel.TabIndex = 45;
			// 
			// ONKPatientReportButton
			// 
			this.ONKPatientReportButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ONKPatientReportButton.BackColor = System.Drawing.Color.Transparent;
			this.ONKPatientReportButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ONKPatientReportButton.ForeColor = System.Drawing.Color.Black;
			this.ONKPatientReportButton.GlowColor = System.Drawing.Color.Teal;
			this.ONKPatientReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ONKPatientReportButton.Location = new System.Drawing.Point(357, 8);
			this.ONKPatientReportButton.Name = "ONKPatientReportButton";
			this.ONKPatientReportButton.Size = new System.Drawing.Size(187, 25);
			this.ONKPatientReportButton.TabIndex = 42;
			this.ONKPatientReportButton.Text = "Провести исследование";
			this.ONKPatientReportButton.Click += new System.EventHandler(this.ONKPatientReportButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 13);
			this.label1.TabIndex = 44;
			this.label1.Text = "Отделение:";
			// 
			// IsFirstDbcCheckBox
			// 
			this.IsFirstDbcCheckBox.AutoSize = true;
			this.IsFirstDbcCheckBox.Location = new System.Drawing.Point(219, 8);
			this.IsFirstDbcCheckBox.Name = "IsFirstDbcCheckBox";
			this.IsFirstDbcCheckBox.Size = new System.Drawing.Size(75, 17);
			this.IsFirstDbcCheckBox.TabIndex = 41;
			this.IsFirstDbcCheckBox.Text = "Первично";
			this.IsFirstDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(3, 648);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(31, 13);
			this.PostLabel.TabIndex = 74;
			this.PostLabel.Text = "Врач";
			// 
			// EhrRusS0JLHGTLBJVcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Location = new System.Drawing.Point(166, 615);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Name = "EhrRusS0JLHGTLBJVcLibLinkBox";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Size = new System.Drawing.Size(128, 20);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.TabIndex = 70;
			this.EhrRusS0JLHGTLBJVcLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
			// 
			// EhrRusNbpeonsbp4VcLibLinkBox
			// 
			this.EhrRusNbpeonsbp4VcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusNbpeonsbp4VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNbpeonsbp4VcLibLinkBox.EnteredText = "";
			this.EhrRusNbpeonsbp4VcLibLinkBox.Location = new System.Drawing.Point(6, 573);
			this.EhrRusNbpeonsbp4VcLibLinkBox.Name = "EhrRusNbpeonsbp4VcLibLinkBox";
			this.EhrRusNbpeonsbp4VcLibLinkBox.Size = new System.Drawing.Size(570, 20);
			this.EhrRusNbpeonsbp4VcLibLinkBox.TabIndex = 66;
			this.EhrRusNbpeonsbp4VcLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(40, 646);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(488, 20);
			this.PostVCLibLinkBox.TabIndex = 75;
			this.PostVCLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.Location = new System.Drawing.Point(3, 84);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(51, 13);
			this.MkbLabel.TabIndex = 48;
			this.MkbLabel.Text = "Диагноз";
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(166, 81);
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(410, 20);
			this.DiagnosisDbcTextBox.TabIndex = 50;
			// 
			// AnamnesisDbcTextBox
			// 
			this.AnamnesisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AnamnesisDbcTextBox.Location = new System.Drawing.Point(3, 123);
			this.AnamnesisDbcTextBox.Multiline = true;
			this.AnamnesisDbcTextBox.Name = "AnamnesisDbcTextBox";
			this.AnamnesisDbcTextBox.Size = new System.Drawing.Size(573, 60);
			this.AnamnesisDbcTextBox.TabIndex = 52;
			// 
			// ExaminationDataDbcTextBox
			// 
			this.ExaminationDataDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ExaminationDataDbcTextBox.Location = new System.Drawing.Point(3, 202);
			this.ExaminationDataDbcTextBox.Multiline = true;
			this.ExaminationDataDbcTextBox.Name = "ExaminationDataDbcTextBox";
			this.ExaminationDataDbcTextBox.Size = new System.Drawing.Size(573, 60);
			this.ExaminationDataDbcTextBox.TabIndex = 54;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(163, 596);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(114, 13);
			this.label8.TabIndex = 69;
			this.label8.Text = "Единицы измерения:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 596);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(114, 13);
			this.label7.TabIndex = 67;
			this.label7.Text = "Количество образца:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 554);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(126, 13);
			this.label6.TabIndex = 65;
			this.label6.Text = "Материал или образец:";
			// 
			// CutMaterialDateLabel
			// 
			this.CutMaterialDateLabel.AutoSize = true;
			this.CutMaterialDateLabel.Location = new System.Drawing.Point(297, 596);
			this.CutMaterialDateLabel.Name = "CutMaterialDateLabel";
			this.CutMaterialDateLabel.Size = new System.Drawing.Size(176, 13);
			this.CutMaterialDateLabel.TabIndex = 71;
			this.CutMaterialDateLabel.Text = "Дата и время взятия материала:";
			// 
			// CutMaterialDateVCLibDateBox
			// 
			this.CutMaterialDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CutMaterialDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CutMaterialDateVCLibDateBox.Location = new System.Drawing.Point(300, 615);
			this.CutMaterialDateVCLibDateBox.Name = "CutMaterialDateVCLibDateBox";
			this.CutMaterialDateVCLibDateBox.Size = new System.Drawing.Size(151, 20);
			this.CutMaterialDateVCLibDateBox.TabIndex = 72;
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(3, 9);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(130, 13);
			this.NumberLabel.TabIndex = 39;
			this.NumberLabel.Text = "Номер истории болезни";
			// 
			// NumberDbcTextBox
			// 
			this.NumberDbcTextBox.Location = new System.Drawing.Point(139, 6);
			this.NumberDbcTextBox.Name = "NumberDbcTextBox";
			this.NumberDbcTextBox.Size = new System.Drawing.Size(74, 20);
			this.NumberDbcTextBox.TabIndex = 40;
			// 
			// TreatmentDbcTextBox
			// 
			this.TreatmentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TreatmentDbcTextBox.Location = new System.Drawing.Point(3, 281);
			this.TreatmentDbcTextBox.Multiline = true;
			this.TreatmentDbcTextBox.Name = "TreatmentDbcTextBox";
			this.TreatmentDbcTextBox.Size = new System.Drawing.Size(573, 60);
			this.TreatmentDbcTextBox.TabIndex = 56;
			// 
			// ObtainingMaterialMethodLabel
			// 
			this.ObtainingMaterialMethodLabel.AutoSize = true;
			this.ObtainingMaterialMethodLabel.Location = new System.Drawing.Point(3, 349);
			this.ObtainingMaterialMethodLabel.Name = "ObtainingMaterialMethodLabel";
			this.ObtainingMaterialMethodLabel.Size = new System.Drawing.Size(157, 13);
			this.ObtainingMaterialMethodLabel.TabIndex = 57;
			this.ObtainingMaterialMethodLabel.Text = "Способ получения материала";
			// 
			// AnamnesisLabel
			// 
			this.AnamnesisLabel.AutoSize = true;
			this.AnamnesisLabel.Location = new System.Drawing.Point(3, 107);
			this.AnamnesisLabel.Name = "AnamnesisLabel";
			this.AnamnesisLabel.Size = new System.Drawing.Size(284, 13);
			this.AnamnesisLabel.TabIndex = 51;
			this.AnamnesisLabel.Text = "Краткий анамнез и важнейшие клиничекие симптомы";
			// 
			// ExaminationDataLabel
			// 
			this.ExaminationDataLabel.AutoSize = true;
			this.ExaminationDataLabel.Location = new System.Drawing.Point(3, 186);
			this.ExaminationDataLabel.Name = "ExaminationDataLabel";
			this.ExaminationDataLabel.Size = new System.Drawing.Size(226, 13);
			this.ExaminationDataLabel.TabIndex = 53;
			this.ExaminationDataLabel.Text = "Данные инструментального обследования";
			// 
			// TreatmentLabel
			// 
			this.TreatmentLabel.AutoSize = true;
			this.TreatmentLabel.Location = new System.Drawing.Point(3, 265);
			this.TreatmentLabel.Name = "TreatmentLabel";
			this.TreatmentLabel.Size = new System.Drawing.Size(520, 13);
			this.TreatmentLabel.TabIndex = 55;
			this.TreatmentLabel.Text = "Проведённое лечение (оперативное, лучевое, химиотерапия; доза, дата начала и окончания лечения";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 396);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(126, 13);
			this.label2.TabIndex = 61;
			this.label2.Text = "Локализация процесса";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 475);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(356, 13);
			this.label3.TabIndex = 63;
			this.label3.Text = "Объем  и  макроскопическое  описание  биологического материала";
			// 
			// OnkCytologyRouteForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(0, 10);
			this.Controls.Add(this.panel1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1350, 706);
			this.MinimumSize = new System.Drawing.Size(600, 474);
			this.Name = "OnkCytologyRouteForm";
			this.Size = new System.Drawing.Size(600, 474);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.LinkLabel AnamnesisAdditionalDataLinkLabel;
		private PriteTra.UI.VCLibDateBox CutMaterialTimeVcLibDateBox;
		private System.Windows.Forms.Label FIOLabel;
		private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Button PrintRouteToOnkAnatomicalExaminationButton;
    private PriteTra.UI.DbcComboBoxTbl MaterialGetDbcComboBoxTbl;
    private PriteTra.UI.MKBCodeLinkBox MkbDbcTextBox;
    private System.Windows.Forms.Label label4;
    private PriteTra.UI.DbcTextBox SampleCountDbcTextBox;
    private PriteTra.UI.DbcTextBox AnotherWayTextBox;
    private System.Windows.Forms.Button DelButton;
    private PriteTra.UI.DbcTextBox VolumeAndMacroscopicDescriptionTextBox;
    private PriteTra.UI.DbcTextBox ProcesslocalizationTextBox;
    private System.Windows.Forms.Label DivisionLabel;
    private PriteTra.UI.GlassButton ONKPatientReportButton;
    private System.Windows.Forms.Label label1;
    private PriteTra.UI.DbcCheckBox IsFirstDbcCheckBox;
		private System.Windows.Forms.Label PostLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
    private System.Windows.Forms.Label MkbLabel;
    private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
    private PriteTra.UI.DbcTextBox AnamnesisDbcTextBox;
    private PriteTra.UI.DbcTextBox ExaminationDataDbcTextBox;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label CutMaterialDateLabel;
		private PriteTra.UI.VCLibDateBox CutMaterialDateVCLibDateBox;
    private System.Windows.Forms.Label NumberLabel;
    private PriteTra.UI.DbcTextBox NumberDbcTextBox;
    private PriteTra.UI.DbcTextBox TreatmentDbcTextBox;
    private System.Windows.Forms.Label ObtainingMaterialMethodLabel;
    private System.Windows.Forms.Label AnamnesisLabel;
    private System.Windows.Forms.Label ExaminationDataLabel;
    private System.Windows.Forms.Label TreatmentLabel;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
	}
}
