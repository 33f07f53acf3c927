namespace AKUZ.Client
{
    partial class GynecologicalBottomExaminationForm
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
            this.components = new System.ComponentModel.Container();
            this.label33 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.MKBPanel = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.AddFromAnamnesisWinUIButton = new VCLib.WinForms.Controls.WinUIButton();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDescrTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SummonDiagnosisRichTextBox = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.ArterialHighPressureBoxRight = new PriteTra.UI.DbcNumBox();
            this.ArterialLowPressureBoxRight = new PriteTra.UI.DbcNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.WeightNumBox = new PriteTra.UI.DbcNumBox();
            this.label38 = new System.Windows.Forms.Label();
            this.stomachLabel2 = new System.Windows.Forms.Label();
            this.stomachLabel = new System.Windows.Forms.Label();
            this.StomachVolumeNumBox = new PriteTra.UI.DbcNumBox();
            this.uterusLabel2 = new System.Windows.Forms.Label();
            this.uterusLabel = new System.Windows.Forms.Label();
            this.UterusHeightNumBox = new PriteTra.UI.DbcNumBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pregnancyParametersPanel = new System.Windows.Forms.Panel();
            this.DischargeLabel = new System.Windows.Forms.Label();
            this.GenitalDischargeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ExtraWeightTextBox = new VCLib.WinForms.Controls.UI.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.bottomPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.ExtraTempListBorderPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.MainTempListPanel.SuspendLayout();
            this.mainTopPanel.SuspendLayout();
            this.ScrollablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.pregnancyParametersPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(931, 17);
            // 
            // VisitPlaceComboBox
            // 
            this.VisitPlaceComboBox.Location = new System.Drawing.Point(1024, 13);
            this.VisitPlaceComboBox.Size = new System.Drawing.Size(118, 23);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(0, 218);
            // 
            // MainPanel
            // 
            this.MainPanel.Location = new System.Drawing.Point(0, 106);
            this.MainPanel.Size = new System.Drawing.Size(1148, 112);
            // 
            // ExtraTempListBorderPanel
            // 
            this.ExtraTempListBorderPanel.Size = new System.Drawing.Size(939, 39);
            // 
            // ExtraTempListPanel
            // 
            this.ExtraTempListPanel.Size = new System.Drawing.Size(938, 38);
            // 
            // topPanel
            // 
            this.topPanel.Size = new System.Drawing.Size(1148, 106);
            // 
            // MainTempListPanel
            // 
            this.MainTempListPanel.Controls.Add(this.label16);
            this.MainTempListPanel.Controls.Add(this.pregnancyParametersPanel);
            this.MainTempListPanel.Controls.Add(this.label14);
            this.MainTempListPanel.Controls.Add(this.label13);
            this.MainTempListPanel.Controls.Add(this.ArterialHighPressureBoxRight);
            this.MainTempListPanel.Controls.Add(this.ArterialLowPressureBoxRight);
            this.MainTempListPanel.Controls.Add(this.label15);
            this.MainTempListPanel.Controls.Add(this.label11);
            this.MainTempListPanel.Size = new System.Drawing.Size(1148, 70);
            this.MainTempListPanel.Controls.SetChildIndex(this.label11, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label15, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.ArterialLowPressureBoxRight, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.ArterialHighPressureBoxRight, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label13, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label14, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.pregnancyParametersPanel, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label16, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label8, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.BreathFrequenceBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label22, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.ArterialLowPressureBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label2, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label20, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.TemperatureNumBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.SaturationNumBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.HeartRetractionFrequenceBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.ArterialHighPressureBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label25, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label26, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label4, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label21, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label5, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label24, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.VisitPlaceComboBox, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label23, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label3, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.label18, 0);
            this.MainTempListPanel.Controls.SetChildIndex(this.OpenExtraParamsButton, 0);
            // 
            // OpenExtraParamsButton
            // 
            this.OpenExtraParamsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OpenExtraParamsButton.Location = new System.Drawing.Point(5, 42);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(4, 17);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(815, 18);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(690, 17);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(220, 17);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(878, 18);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(645, 16);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(460, 17);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(151, 17);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(402, 15);
            // 
            // ArterialHighPressureBox
            // 
            this.ArterialHighPressureBox.Location = new System.Drawing.Point(179, 13);
            this.ArterialHighPressureBox.TabIndex = 0;
            this.ArterialHighPressureBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // HeartRetractionFrequenceBox
            // 
            this.HeartRetractionFrequenceBox.Location = new System.Drawing.Point(724, 13);
            this.HeartRetractionFrequenceBox.Size = new System.Drawing.Size(40, 23);
            this.HeartRetractionFrequenceBox.TabIndex = 6;
            this.HeartRetractionFrequenceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SaturationNumBox
            // 
            this.SaturationNumBox.Location = new System.Drawing.Point(499, 13);
            this.SaturationNumBox.Size = new System.Drawing.Size(40, 23);
            this.SaturationNumBox.TabIndex = 4;
            this.SaturationNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TemperatureNumBox
            // 
            this.TemperatureNumBox.Location = new System.Drawing.Point(834, 13);
            this.TemperatureNumBox.Size = new System.Drawing.Size(40, 23);
            this.TemperatureNumBox.TabIndex = 7;
            this.TemperatureNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(566, 16);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(543, 17);
            // 
            // ArterialLowPressureBox
            // 
            this.ArterialLowPressureBox.Location = new System.Drawing.Point(238, 13);
            this.ArterialLowPressureBox.TabIndex = 1;
            this.ArterialLowPressureBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(768, 17);
            // 
            // BreathFrequenceBox
            // 
            this.BreathFrequenceBox.Location = new System.Drawing.Point(601, 13);
            this.BreathFrequenceBox.Size = new System.Drawing.Size(40, 23);
            this.BreathFrequenceBox.TabIndex = 5;
            this.BreathFrequenceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.TabIndex = 0;
            // 
            // ScrollablePanel
            // 
            this.ScrollablePanel.Size = new System.Drawing.Size(1148, 218);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 23);
            this.label33.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(339, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(12, 15);
            this.label11.TabIndex = 150;
            this.label11.Text = "/";
            // 
            // MKBPanel
            // 
            this.MKBPanel.Location = new System.Drawing.Point(0, 0);
            this.MKBPanel.Name = "MKBPanel";
            this.MKBPanel.Size = new System.Drawing.Size(200, 100);
            this.MKBPanel.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(100, 23);
            this.label39.TabIndex = 0;
            // 
            // AddFromAnamnesisWinUIButton
            // 
            this.AddFromAnamnesisWinUIButton.ActionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.AddFromAnamnesisWinUIButton.ActionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddFromAnamnesisWinUIButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.AddFromAnamnesisWinUIButton.Border = true;
            this.AddFromAnamnesisWinUIButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.AddFromAnamnesisWinUIButton.BorderSize = 1F;
            this.AddFromAnamnesisWinUIButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.AddFromAnamnesisWinUIButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.AddFromAnamnesisWinUIButton.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.AddFromAnamnesisWinUIButton.FocusedBorder = false;
            this.AddFromAnamnesisWinUIButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.AddFromAnamnesisWinUIButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(27)))), ((int)(((byte)(27)))));
            this.AddFromAnamnesisWinUIButton.Location = new System.Drawing.Point(0, 0);
            this.AddFromAnamnesisWinUIButton.Name = "AddFromAnamnesisWinUIButton";
            this.AddFromAnamnesisWinUIButton.Radius = 4;
            this.AddFromAnamnesisWinUIButton.Size = new System.Drawing.Size(150, 35);
            this.AddFromAnamnesisWinUIButton.TabIndex = 0;
            this.AddFromAnamnesisWinUIButton.UseVisualStyleBackColor = false;
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Location = new System.Drawing.Point(0, 0);
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(100, 20);
            this.DiagnosisTextBox.TabIndex = 0;
            // 
            // DiagnosisDescrTextBox
            // 
            this.DiagnosisDescrTextBox.Location = new System.Drawing.Point(0, 0);
            this.DiagnosisDescrTextBox.Name = "DiagnosisDescrTextBox";
            this.DiagnosisDescrTextBox.Size = new System.Drawing.Size(100, 20);
            this.DiagnosisDescrTextBox.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 23);
            this.label6.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 23);
            this.label7.TabIndex = 0;
            // 
            // SummonDiagnosisRichTextBox
            // 
            this.SummonDiagnosisRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.SummonDiagnosisRichTextBox.Name = "SummonDiagnosisRichTextBox";
            this.SummonDiagnosisRichTextBox.Size = new System.Drawing.Size(100, 96);
            this.SummonDiagnosisRichTextBox.TabIndex = 0;
            this.SummonDiagnosisRichTextBox.Text = "";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(100, 96);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // ArterialHighPressureBoxRight
            // 
            this.ArterialHighPressureBoxRight.BackColor = System.Drawing.SystemColors.Info;
            this.ArterialHighPressureBoxRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArterialHighPressureBoxRight.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArterialHighPressureBoxRight.Location = new System.Drawing.Point(298, 13);
            this.ArterialHighPressureBoxRight.MaxLength = 3;
            this.ArterialHighPressureBoxRight.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ArterialHighPressureBoxRight.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ArterialHighPressureBoxRight.Name = "ArterialHighPressureBoxRight";
            this.ArterialHighPressureBoxRight.Size = new System.Drawing.Size(40, 23);
            this.ArterialHighPressureBoxRight.TabIndex = 2;
            // 
            // ArterialLowPressureBoxRight
            // 
            this.ArterialLowPressureBoxRight.BackColor = System.Drawing.SystemColors.Info;
            this.ArterialLowPressureBoxRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArterialLowPressureBoxRight.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ArterialLowPressureBoxRight.Location = new System.Drawing.Point(357, 13);
            this.ArterialLowPressureBoxRight.MaxLength = 3;
            this.ArterialLowPressureBoxRight.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ArterialLowPressureBoxRight.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ArterialLowPressureBoxRight.Name = "ArterialLowPressureBoxRight";
            this.ArterialLowPressureBoxRight.Size = new System.Drawing.Size(40, 23);
            this.ArterialLowPressureBoxRight.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.Location = new System.Drawing.Point(286, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(10, 15);
            this.label13.TabIndex = 2;
            this.label13.Text = ";";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(191, -3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 15);
            this.label14.TabIndex = 152;
            this.label14.Text = "(левая рука)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.Location = new System.Drawing.Point(304, -3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 15);
            this.label15.TabIndex = 153;
            this.label15.Text = "(правая рука)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.Location = new System.Drawing.Point(83, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 15);
            this.label17.TabIndex = 169;
            this.label17.Text = "кг";
            // 
            // WeightNumBox
            // 
            this.WeightNumBox.BackColor = System.Drawing.SystemColors.Info;
            this.WeightNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WeightNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WeightNumBox.Location = new System.Drawing.Point(36, 5);
            this.WeightNumBox.MaxLength = 5;
            this.WeightNumBox.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.WeightNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightNumBox.Name = "WeightNumBox";
            this.WeightNumBox.Size = new System.Drawing.Size(40, 23);
            this.WeightNumBox.TabIndex = 8;
            this.WeightNumBox.OnEdited += new System.EventHandler(this.WeightNumBox_OnEdited);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label38.Location = new System.Drawing.Point(11, 10);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(26, 15);
            this.label38.TabIndex = 167;
            this.label38.Text = "Вес";
            // 
            // stomachLabel2
            // 
            this.stomachLabel2.AutoSize = true;
            this.stomachLabel2.BackColor = System.Drawing.Color.Transparent;
            this.stomachLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stomachLabel2.Location = new System.Drawing.Point(789, 10);
            this.stomachLabel2.Name = "stomachLabel2";
            this.stomachLabel2.Size = new System.Drawing.Size(22, 15);
            this.stomachLabel2.TabIndex = 165;
            this.stomachLabel2.Text = "см";
            // 
            // stomachLabel
            // 
            this.stomachLabel.AutoSize = true;
            this.stomachLabel.BackColor = System.Drawing.Color.Transparent;
            this.stomachLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stomachLabel.Location = new System.Drawing.Point(628, 10);
            this.stomachLabel.Name = "stomachLabel";
            this.stomachLabel.Size = new System.Drawing.Size(118, 15);
            this.stomachLabel.TabIndex = 164;
            this.stomachLabel.Text = "Окружность живота";
            // 
            // StomachVolumeNumBox
            // 
            this.StomachVolumeNumBox.BackColor = System.Drawing.SystemColors.Info;
            this.StomachVolumeNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StomachVolumeNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StomachVolumeNumBox.Location = new System.Drawing.Point(748, 5);
            this.StomachVolumeNumBox.MaxLength = 3;
            this.StomachVolumeNumBox.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.StomachVolumeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.StomachVolumeNumBox.Name = "StomachVolumeNumBox";
            this.StomachVolumeNumBox.Size = new System.Drawing.Size(40, 23);
            this.StomachVolumeNumBox.TabIndex = 9;
            // 
            // uterusLabel2
            // 
            this.uterusLabel2.AutoSize = true;
            this.uterusLabel2.BackColor = System.Drawing.Color.Transparent;
            this.uterusLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.uterusLabel2.Location = new System.Drawing.Point(966, 10);
            this.uterusLabel2.Name = "uterusLabel2";
            this.uterusLabel2.Size = new System.Drawing.Size(22, 15);
            this.uterusLabel2.TabIndex = 162;
            this.uterusLabel2.Text = "см";
            // 
            // uterusLabel
            // 
            this.uterusLabel.AutoSize = true;
            this.uterusLabel.BackColor = System.Drawing.Color.Transparent;
            this.uterusLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.uterusLabel.Location = new System.Drawing.Point(813, 10);
            this.uterusLabel.Name = "uterusLabel";
            this.uterusLabel.Size = new System.Drawing.Size(105, 15);
            this.uterusLabel.TabIndex = 161;
            this.uterusLabel.Text = "Высота дна матки";
            // 
            // UterusHeightNumBox
            // 
            this.UterusHeightNumBox.BackColor = System.Drawing.SystemColors.Info;
            this.UterusHeightNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UterusHeightNumBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.UterusHeightNumBox.Location = new System.Drawing.Point(921, 5);
            this.UterusHeightNumBox.MaxLength = 3;
            this.UterusHeightNumBox.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.UterusHeightNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UterusHeightNumBox.Name = "UterusHeightNumBox";
            this.UterusHeightNumBox.Size = new System.Drawing.Size(40, 23);
            this.UterusHeightNumBox.TabIndex = 10;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label27.Location = new System.Drawing.Point(260, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(18, 15);
            this.label27.TabIndex = 159;
            this.label27.Text = "кг";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(115, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(97, 15);
            this.label19.TabIndex = 157;
            this.label19.Text = "Прибавка в весе";
            // 
            // pregnancyParametersPanel
            // 
            this.pregnancyParametersPanel.Controls.Add(this.DischargeLabel);
            this.pregnancyParametersPanel.Controls.Add(this.GenitalDischargeComboBox);
            this.pregnancyParametersPanel.Controls.Add(this.WeightNumBox);
            this.pregnancyParametersPanel.Controls.Add(this.ExtraWeightTextBox);
            this.pregnancyParametersPanel.Controls.Add(this.label19);
            this.pregnancyParametersPanel.Controls.Add(this.label38);
            this.pregnancyParametersPanel.Controls.Add(this.StomachVolumeNumBox);
            this.pregnancyParametersPanel.Controls.Add(this.stomachLabel);
            this.pregnancyParametersPanel.Controls.Add(this.stomachLabel2);
            this.pregnancyParametersPanel.Controls.Add(this.label17);
            this.pregnancyParametersPanel.Controls.Add(this.UterusHeightNumBox);
            this.pregnancyParametersPanel.Controls.Add(this.uterusLabel);
            this.pregnancyParametersPanel.Controls.Add(this.uterusLabel2);
            this.pregnancyParametersPanel.Controls.Add(this.label27);
            this.pregnancyParametersPanel.Location = new System.Drawing.Point(143, 36);
            this.pregnancyParametersPanel.Name = "pregnancyParametersPanel";
            this.pregnancyParametersPanel.Size = new System.Drawing.Size(999, 31);
            this.pregnancyParametersPanel.TabIndex = 170;
            // 
            // DischargeLabel
            // 
            this.DischargeLabel.AutoSize = true;
            this.DischargeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DischargeLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DischargeLabel.Location = new System.Drawing.Point(285, 10);
            this.DischargeLabel.Name = "DischargeLabel";
            this.DischargeLabel.Size = new System.Drawing.Size(169, 15);
            this.DischargeLabel.TabIndex = 173;
            this.DischargeLabel.Text = "Выделения из половых путей";
            // 
            // GenitalDischargeComboBox
            // 
            this.GenitalDischargeComboBox.ChoiceAttributeMode = true;
            this.GenitalDischargeComboBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.GenitalDischargeComboBox.FormattingEnabled = true;
            this.GenitalDischargeComboBox.Location = new System.Drawing.Point(458, 5);
            this.GenitalDischargeComboBox.Name = "GenitalDischargeComboBox";
            this.GenitalDischargeComboBox.Size = new System.Drawing.Size(163, 23);
            this.GenitalDischargeComboBox.TabIndex = 172;
            // 
            // ExtraWeightTextBox
            // 
            this.ExtraWeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExtraWeightTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExtraWeightTextBox.Location = new System.Drawing.Point(213, 5);
            this.ExtraWeightTextBox.Name = "ExtraWeightTextBox";
            this.ExtraWeightTextBox.ReadOnly = true;
            this.ExtraWeightTextBox.Size = new System.Drawing.Size(42, 23);
            this.ExtraWeightTextBox.TabIndex = 171;
            this.ExtraWeightTextBox.WatermarkText = null;
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Динамика";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(26, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 13);
            this.label16.TabIndex = 172;
            this.label16.Text = "Вит.пар-ры беременной";
            // 
            // GynecologicalBottomExaminationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(1148, 200);
            this.Name = "GynecologicalBottomExaminationForm";
            this.Size = new System.Drawing.Size(1148, 250);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.ExtraTempListBorderPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.MainTempListPanel.ResumeLayout(false);
            this.MainTempListPanel.PerformLayout();
            this.mainTopPanel.ResumeLayout(false);
            this.mainTopPanel.PerformLayout();
            this.ScrollablePanel.ResumeLayout(false);
            this.ScrollablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.pregnancyParametersPanel.ResumeLayout(false);
            this.pregnancyParametersPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RichTextBox SummonDiagnosisRichTextBox;
        private System.Windows.Forms.Panel MKBPanel;
        private VCLib.WinForms.Controls.WinUIButton AddFromAnamnesisWinUIButton;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.DbcTextBox DiagnosisDescrTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.RichTextBox richTextBox1;
        protected System.Windows.Forms.Label label15;
        protected System.Windows.Forms.Label label14;
        protected System.Windows.Forms.Label label13;
        protected PriteTra.UI.DbcNumBox ArterialHighPressureBoxRight;
        protected PriteTra.UI.DbcNumBox ArterialLowPressureBoxRight;
        protected System.Windows.Forms.Label stomachLabel2;
        protected System.Windows.Forms.Label stomachLabel;
        protected PriteTra.UI.DbcNumBox StomachVolumeNumBox;
        protected System.Windows.Forms.Label uterusLabel2;
        protected System.Windows.Forms.Label uterusLabel;
        protected PriteTra.UI.DbcNumBox UterusHeightNumBox;
        protected System.Windows.Forms.Label label27;
        protected System.Windows.Forms.Label label19;
        protected System.Windows.Forms.Label label17;
        protected PriteTra.UI.DbcNumBox WeightNumBox;
        protected System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel pregnancyParametersPanel;
        private System.Windows.Forms.ToolTip toolTip;
        private VCLib.WinForms.Controls.UI.TextBox ExtraWeightTextBox;
        protected System.Windows.Forms.Label label16;
        protected System.Windows.Forms.Label DischargeLabel;
        private PriteTra.UI.DbcComboBoxTbl GenitalDischargeComboBox;

    }
}
