namespace AKUZ.Client
{
    partial class IntoxicationSamplesForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label SampleDiagnosticsLabel;
        private System.Windows.Forms.Label NumberLabel;
        private PriteTra.UI.VCLibLinkBox SampleDiagnosticsVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Label DateTimeLabel;
        private System.Windows.Forms.Label Postlabel;
        private PriteTra.UI.DbcTextBox BiologicalObjCodeDbcTextBox;
        private System.Windows.Forms.Label TestTubeNumberLabel;
        private System.Windows.Forms.Label CharacteristicsLabel;
        private PriteTra.UI.DbcTextBox QuantityTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibDateBox SamplingTimeDateBox;
        private PriteTra.UI.VCLibDateBox SamplingDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox RelativeDensityDbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox PhIndexDbcTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox TemperatureDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcCheckBox CreatinineDbcCheckBox;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SampleDiagnosticsLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.SampleDiagnosticsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.DateTimeLabel = new System.Windows.Forms.Label();
            this.Postlabel = new System.Windows.Forms.Label();
            this.BiologicalObjCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TestTubeNumberLabel = new System.Windows.Forms.Label();
            this.CharacteristicsLabel = new System.Windows.Forms.Label();
            this.QuantityTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RelativeDensityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PhIndexDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TemperatureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SamplingTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.SamplingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CreatinineDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SampleDiagnosticsLabel
            // 
            this.SampleDiagnosticsLabel.AutoSize = true;
            this.SampleDiagnosticsLabel.Location = new System.Drawing.Point(12, 89);
            this.SampleDiagnosticsLabel.Name = "SampleDiagnosticsLabel";
            this.SampleDiagnosticsLabel.Size = new System.Drawing.Size(150, 13);
            this.SampleDiagnosticsLabel.TabIndex = 0;
            this.SampleDiagnosticsLabel.Text = "Образец для исследования:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(12, 11);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(89, 13);
            this.NumberLabel.TabIndex = 4;
            this.NumberLabel.Text = "Номер образца:";
            // 
            // SampleDiagnosticsVCLibLinkBox
            // 
            this.SampleDiagnosticsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SampleDiagnosticsVCLibLinkBox.EnteredText = "";
            this.SampleDiagnosticsVCLibLinkBox.Location = new System.Drawing.Point(171, 86);
            this.SampleDiagnosticsVCLibLinkBox.Name = "SampleDiagnosticsVCLibLinkBox";
            this.SampleDiagnosticsVCLibLinkBox.Size = new System.Drawing.Size(320, 20);
            this.SampleDiagnosticsVCLibLinkBox.TabIndex = 4;
            this.SampleDiagnosticsVCLibLinkBox.OnSelecting += new System.EventHandler(this.SampleDiagnosticsVCLibLinkBox_OnSelecting);
            // 
            // NumberAKUZNumBox
            // 
            this.NumberAKUZNumBox.Editing = false;
            this.NumberAKUZNumBox.Enabled = false;
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(171, 8);
            this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(129, 20);
            this.NumberAKUZNumBox.TabIndex = 1;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(171, 34);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(320, 20);
            this.PostLinkBox.TabIndex = 2;
            // 
            // DateTimeLabel
            // 
            this.DateTimeLabel.AutoSize = true;
            this.DateTimeLabel.Location = new System.Drawing.Point(12, 63);
            this.DateTimeLabel.Name = "DateTimeLabel";
            this.DateTimeLabel.Size = new System.Drawing.Size(118, 13);
            this.DateTimeLabel.TabIndex = 18;
            this.DateTimeLabel.Text = "Дата и время взятия:";
            // 
            // Postlabel
            // 
            this.Postlabel.AutoSize = true;
            this.Postlabel.Location = new System.Drawing.Point(12, 37);
            this.Postlabel.Name = "Postlabel";
            this.Postlabel.Size = new System.Drawing.Size(155, 13);
            this.Postlabel.TabIndex = 19;
            this.Postlabel.Text = "Сотрудник взявший образец:";
            // 
            // BiologicalObjCodeDbcTextBox
            // 
            this.BiologicalObjCodeDbcTextBox.Location = new System.Drawing.Point(171, 112);
            this.BiologicalObjCodeDbcTextBox.Name = "BiologicalObjCodeDbcTextBox";
            this.BiologicalObjCodeDbcTextBox.Size = new System.Drawing.Size(320, 20);
            this.BiologicalObjCodeDbcTextBox.TabIndex = 21;
            // 
            // TestTubeNumberLabel
            // 
            this.TestTubeNumberLabel.AutoSize = true;
            this.TestTubeNumberLabel.Location = new System.Drawing.Point(12, 115);
            this.TestTubeNumberLabel.Name = "TestTubeNumberLabel";
            this.TestTubeNumberLabel.Size = new System.Drawing.Size(158, 13);
            this.TestTubeNumberLabel.TabIndex = 20;
            this.TestTubeNumberLabel.Text = "Код биологического объекта:";
            // 
            // CharacteristicsLabel
            // 
            this.CharacteristicsLabel.AutoSize = true;
            this.CharacteristicsLabel.Location = new System.Drawing.Point(6, 22);
            this.CharacteristicsLabel.Name = "CharacteristicsLabel";
            this.CharacteristicsLabel.Size = new System.Drawing.Size(69, 13);
            this.CharacteristicsLabel.TabIndex = 24;
            this.CharacteristicsLabel.Text = "Количество:";
            // 
            // QuantityTextBox
            // 
            this.QuantityTextBox.Location = new System.Drawing.Point(165, 19);
            this.QuantityTextBox.Name = "QuantityTextBox";
            this.QuantityTextBox.Size = new System.Drawing.Size(314, 20);
            this.QuantityTextBox.TabIndex = 26;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CreatinineDbcCheckBox);
            this.groupBox1.Controls.Add(this.RelativeDensityDbcTextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.PhIndexDbcTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TemperatureDbcTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.QuantityTextBox);
            this.groupBox1.Controls.Add(this.CharacteristicsLabel);
            this.groupBox1.Location = new System.Drawing.Point(6, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(485, 161);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Характеристики образца";
            // 
            // RelativeDensityDbcTextBox
            // 
            this.RelativeDensityDbcTextBox.Location = new System.Drawing.Point(165, 97);
            this.RelativeDensityDbcTextBox.Name = "RelativeDensityDbcTextBox";
            this.RelativeDensityDbcTextBox.Size = new System.Drawing.Size(314, 20);
            this.RelativeDensityDbcTextBox.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Относительная плотность:";
            // 
            // PhIndexDbcTextBox
            // 
            this.PhIndexDbcTextBox.Location = new System.Drawing.Point(165, 71);
            this.PhIndexDbcTextBox.Name = "PhIndexDbcTextBox";
            this.PhIndexDbcTextBox.Size = new System.Drawing.Size(314, 20);
            this.PhIndexDbcTextBox.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Показатель pH:";
            // 
            // TemperatureDbcTextBox
            // 
            this.TemperatureDbcTextBox.Location = new System.Drawing.Point(165, 45);
            this.TemperatureDbcTextBox.Name = "TemperatureDbcTextBox";
            this.TemperatureDbcTextBox.Size = new System.Drawing.Size(314, 20);
            this.TemperatureDbcTextBox.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Температура:";
            // 
            // SamplingTimeDateBox
            // 
            this.SamplingTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SamplingTimeDateBox.ButtonVisible = false;
            this.SamplingTimeDateBox.DateTimeFormat = "HH:mm";
            this.SamplingTimeDateBox.EditTextInShortDateFromat = true;
            this.SamplingTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.SamplingTimeDateBox.Location = new System.Drawing.Point(337, 60);
            this.SamplingTimeDateBox.Name = "SamplingTimeDateBox";
            this.SamplingTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.SamplingTimeDateBox.TabIndex = 30;
            // 
            // SamplingDateVCLibDateBox
            // 
            this.SamplingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SamplingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SamplingDateVCLibDateBox.Location = new System.Drawing.Point(171, 60);
            this.SamplingDateVCLibDateBox.Name = "SamplingDateVCLibDateBox";
            this.SamplingDateVCLibDateBox.Size = new System.Drawing.Size(160, 20);
            this.SamplingDateVCLibDateBox.TabIndex = 29;
            // 
            // CreatinineDbcCheckBox
            // 
            this.CreatinineDbcCheckBox.AutoSize = true;
            this.CreatinineDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.CreatinineDbcCheckBox.Location = new System.Drawing.Point(9, 126);
            this.CreatinineDbcCheckBox.Name = "CreatinineDbcCheckBox";
            this.CreatinineDbcCheckBox.Size = new System.Drawing.Size(387, 17);
            this.CreatinineDbcCheckBox.TabIndex = 27;
            this.CreatinineDbcCheckBox.Text = "Креатинин соответствует диапазону 20-200 мг/дл (4,4-17,7 ммоль/сут)";
            this.CreatinineDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // IntoxicationSamplesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SamplingTimeDateBox);
            this.Controls.Add(this.SamplingDateVCLibDateBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BiologicalObjCodeDbcTextBox);
            this.Controls.Add(this.TestTubeNumberLabel);
            this.Controls.Add(this.Postlabel);
            this.Controls.Add(this.DateTimeLabel);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.SampleDiagnosticsLabel);
            this.Controls.Add(this.SampleDiagnosticsVCLibLinkBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(498, 309);
            this.MinimumSize = new System.Drawing.Size(498, 309);
            this.Name = "IntoxicationSamplesForm";
            this.Size = new System.Drawing.Size(498, 309);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion  
    }
}
