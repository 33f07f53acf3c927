namespace AKUZ.Client
{
    partial class CdaDgnDsipandpmoForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.IsObservationEstablishedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusPrk237VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DiagnosisTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.TreatmentDateLabel = new System.Windows.Forms.Label();
            this.DiagnosisDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsNewDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DispensaryObservationDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DispensaryObservationTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsNewObservationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EhrRusStm365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IsObservationEstablishedDbcCheckBox
            // 
            this.IsObservationEstablishedDbcCheckBox.AutoSize = true;
            this.IsObservationEstablishedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsObservationEstablishedDbcCheckBox.Location = new System.Drawing.Point(3, 261);
            this.IsObservationEstablishedDbcCheckBox.Name = "IsObservationEstablishedDbcCheckBox";
            this.IsObservationEstablishedDbcCheckBox.Size = new System.Drawing.Size(303, 17);
            this.IsObservationEstablishedDbcCheckBox.TabIndex = 12;
            this.IsObservationEstablishedDbcCheckBox.Text = "Отметка об установлении диспансерного наблюдения";
            this.IsObservationEstablishedDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusPrk237VcLibLinkBox
            // 
            this.EhrRusPrk237VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk237VcLibLinkBox.EnteredText = "";
            this.EhrRusPrk237VcLibLinkBox.Location = new System.Drawing.Point(3, 193);
            this.EhrRusPrk237VcLibLinkBox.Name = "EhrRusPrk237VcLibLinkBox";
            this.EhrRusPrk237VcLibLinkBox.Size = new System.Drawing.Size(544, 20);
            this.EhrRusPrk237VcLibLinkBox.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Уточнение характера заболевания:";
            // 
            // PostVcLibLinkBox
            // 
            this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVcLibLinkBox.EnteredText = "";
            this.PostVcLibLinkBox.Location = new System.Drawing.Point(3, 300);
            this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
            this.PostVcLibLinkBox.Size = new System.Drawing.Size(544, 20);
            this.PostVcLibLinkBox.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 281);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(373, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Медицинский работник, который установил диспансерное наблюдение:";
            // 
            // DiagnosisTimeDateBox
            // 
            this.DiagnosisTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisTimeDateBox.ButtonVisible = false;
            this.DiagnosisTimeDateBox.DateTimeFormat = "HH:mm";
            this.DiagnosisTimeDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.DiagnosisTimeDateBox.Location = new System.Drawing.Point(477, 151);
            this.DiagnosisTimeDateBox.Name = "DiagnosisTimeDateBox";
            this.DiagnosisTimeDateBox.Size = new System.Drawing.Size(70, 20);
            this.DiagnosisTimeDateBox.TabIndex = 6;
            // 
            // TreatmentDateLabel
            // 
            this.TreatmentDateLabel.AutoSize = true;
            this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentDateLabel.Location = new System.Drawing.Point(0, 132);
            this.TreatmentDateLabel.Name = "TreatmentDateLabel";
            this.TreatmentDateLabel.Size = new System.Drawing.Size(148, 13);
            this.TreatmentDateLabel.TabIndex = 4;
            this.TreatmentDateLabel.Text = "Дата постановки диагноза:";
            // 
            // DiagnosisDateVCLibDateBox
            // 
            this.DiagnosisDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiagnosisDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosisDateVCLibDateBox.Location = new System.Drawing.Point(3, 151);
            this.DiagnosisDateVCLibDateBox.Name = "DiagnosisDateVCLibDateBox";
            this.DiagnosisDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
            this.DiagnosisDateVCLibDateBox.TabIndex = 5;
            // 
            // IsNewDiseaseDbcCheckBox
            // 
            this.IsNewDiseaseDbcCheckBox.AutoSize = true;
            this.IsNewDiseaseDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsNewDiseaseDbcCheckBox.Location = new System.Drawing.Point(3, 326);
            this.IsNewDiseaseDbcCheckBox.Name = "IsNewDiseaseDbcCheckBox";
            this.IsNewDiseaseDbcCheckBox.Size = new System.Drawing.Size(262, 17);
            this.IsNewDiseaseDbcCheckBox.TabIndex = 15;
            this.IsNewDiseaseDbcCheckBox.Text = "Отметка о впервые выявленном заболевании";
            this.IsNewDiseaseDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(0, 45);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 2;
            this.DiagnosisDescriptionLabel.Text = "Описание:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(3, 64);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(544, 65);
            this.MkbDescDbcTextBox.TabIndex = 3;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(3, 22);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(544, 20);
            this.MkbCodeLinkBox.TabIndex = 1;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(0, 3);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(80, 13);
            this.MkbLabel.TabIndex = 0;
            this.MkbLabel.Text = "Шифр МКБ-10:";
            // 
            // DispensaryObservationDateVcLibDateBox
            // 
            this.DispensaryObservationDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DispensaryObservationDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.DispensaryObservationDateVcLibDateBox.Location = new System.Drawing.Point(3, 235);
            this.DispensaryObservationDateVcLibDateBox.Name = "DispensaryObservationDateVcLibDateBox";
            this.DispensaryObservationDateVcLibDateBox.Size = new System.Drawing.Size(468, 20);
            this.DispensaryObservationDateVcLibDateBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 216);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Дата установки диспансерного наблюдения:";
            // 
            // DispensaryObservationTimeVcLibDateBox
            // 
            this.DispensaryObservationTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DispensaryObservationTimeVcLibDateBox.ButtonVisible = false;
            this.DispensaryObservationTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.DispensaryObservationTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.DispensaryObservationTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.DispensaryObservationTimeVcLibDateBox.Location = new System.Drawing.Point(477, 235);
            this.DispensaryObservationTimeVcLibDateBox.Name = "DispensaryObservationTimeVcLibDateBox";
            this.DispensaryObservationTimeVcLibDateBox.Size = new System.Drawing.Size(70, 20);
            this.DispensaryObservationTimeVcLibDateBox.TabIndex = 11;
            // 
            // IsNewObservationDbcCheckBox
            // 
            this.IsNewObservationDbcCheckBox.AutoSize = true;
            this.IsNewObservationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsNewObservationDbcCheckBox.Location = new System.Drawing.Point(3, 349);
            this.IsNewObservationDbcCheckBox.Name = "IsNewObservationDbcCheckBox";
            this.IsNewObservationDbcCheckBox.Size = new System.Drawing.Size(349, 17);
            this.IsNewObservationDbcCheckBox.TabIndex = 16;
            this.IsNewObservationDbcCheckBox.Text = "Отметка о впервые установленном диспансерном наблюдении";
            this.IsNewObservationDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // EhrRusStm365VcLibLinkBox
            // 
            this.EhrRusStm365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusStm365VcLibLinkBox.EnteredText = "";
            this.EhrRusStm365VcLibLinkBox.Location = new System.Drawing.Point(3, 388);
            this.EhrRusStm365VcLibLinkBox.Name = "EhrRusStm365VcLibLinkBox";
            this.EhrRusStm365VcLibLinkBox.Size = new System.Drawing.Size(544, 20);
            this.EhrRusStm365VcLibLinkBox.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 369);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(219, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Уточнение стадии опухолевого процесса:";
            // 
            // CdaDgnDsipandpmoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.DispensaryObservationTimeVcLibDateBox);
            this.Controls.Add(this.DiagnosisTimeDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TreatmentDateLabel);
            this.Controls.Add(this.DispensaryObservationDateVcLibDateBox);
            this.Controls.Add(this.DiagnosisDateVCLibDateBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.IsNewObservationDbcCheckBox);
            this.Controls.Add(this.IsNewDiseaseDbcCheckBox);
            this.Controls.Add(this.IsObservationEstablishedDbcCheckBox);
            this.Controls.Add(this.EhrRusStm365VcLibLinkBox);
            this.Controls.Add(this.PostVcLibLinkBox);
            this.Controls.Add(this.EhrRusPrk237VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(555, 416);
            this.MinimumSize = new System.Drawing.Size(555, 416);
            this.Name = "CdaDgnDsipandpmoForm";
            this.Size = new System.Drawing.Size(555, 416);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcCheckBox IsObservationEstablishedDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237VcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox DiagnosisTimeDateBox;
        private System.Windows.Forms.Label TreatmentDateLabel;
        private PriteTra.UI.VCLibDateBox DiagnosisDateVCLibDateBox;
        private PriteTra.UI.DbcCheckBox IsNewDiseaseDbcCheckBox;
        private System.Windows.Forms.Label DiagnosisDescriptionLabel;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private PriteTra.UI.VCLibDateBox DispensaryObservationDateVcLibDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox DispensaryObservationTimeVcLibDateBox;
        private PriteTra.UI.DbcCheckBox IsNewObservationDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusStm365VcLibLinkBox;
        private System.Windows.Forms.Label label4;
    }
}
