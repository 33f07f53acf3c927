namespace AKUZ.Client
{
    partial class NewbornInformationForm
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
            this.FIOLabel = new System.Windows.Forms.Label();
            this.BirthdateLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.PointApgar1Label = new System.Windows.Forms.Label();
            this.DSAtBirthLabel = new System.Windows.Forms.Label();
            this.HealthCareAmountLabel = new System.Windows.Forms.Label();
            this.UmbilicalResidueDroppedLabel = new System.Windows.Forms.Label();
            this.BCGVaccinationLabel = new System.Windows.Forms.Label();
            this.DischargedTtransferredLabel = new System.Windows.Forms.Label();
            this.WeightAtDischargeLabel = new System.Windows.Forms.Label();
            this.RecommendationsLabel = new System.Windows.Forms.Label();
            this.FIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PointApgar1AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PointApgar2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DSAtBirthDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HealthCareAmountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DSAtDischargeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.WeightAtDischargeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.BirthTimeBox = new PriteTra.UI.VCLibDateBox();
            this.label7 = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label8 = new System.Windows.Forms.Label();
            this.UmbilicalResidueDroppedDateBox = new PriteTra.UI.VCLibDateBox();
            this.BCGVaccinationDateBox = new PriteTra.UI.VCLibDateBox();
            this.DischargedTtransferredDateBox = new PriteTra.UI.VCLibDateBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.ChildNumberComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.MkbAtBirthLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.SexComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label3 = new System.Windows.Forms.Label();
            this.PostTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Location = new System.Drawing.Point(3, 35);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(37, 13);
            this.FIOLabel.TabIndex = 2;
            this.FIOLabel.Text = "ФИО:";
            // 
            // BirthdateLabel
            // 
            this.BirthdateLabel.AutoSize = true;
            this.BirthdateLabel.Location = new System.Drawing.Point(4, 61);
            this.BirthdateLabel.Name = "BirthdateLabel";
            this.BirthdateLabel.Size = new System.Drawing.Size(133, 13);
            this.BirthdateLabel.TabIndex = 4;
            this.BirthdateLabel.Text = "Дата и время рождения:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(4, 87);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 6;
            this.SexLabel.Text = "Пол:";
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(4, 114);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(34, 13);
            this.HeightLabel.TabIndex = 8;
            this.HeightLabel.Text = "Рост:";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(264, 114);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(29, 13);
            this.WeightLabel.TabIndex = 10;
            this.WeightLabel.Text = "Вес:";
            // 
            // PointApgar1Label
            // 
            this.PointApgar1Label.AutoSize = true;
            this.PointApgar1Label.Location = new System.Drawing.Point(4, 228);
            this.PointApgar1Label.Name = "PointApgar1Label";
            this.PointApgar1Label.Size = new System.Drawing.Size(126, 13);
            this.PointApgar1Label.TabIndex = 12;
            this.PointApgar1Label.Text = "Баллы по шкале Апгар:";
            // 
            // DSAtBirthLabel
            // 
            this.DSAtBirthLabel.AutoSize = true;
            this.DSAtBirthLabel.Location = new System.Drawing.Point(4, 166);
            this.DSAtBirthLabel.Name = "DSAtBirthLabel";
            this.DSAtBirthLabel.Size = new System.Drawing.Size(99, 13);
            this.DSAtBirthLabel.TabIndex = 16;
            this.DSAtBirthLabel.Text = "DS при рождении:";
            // 
            // HealthCareAmountLabel
            // 
            this.HealthCareAmountLabel.AutoSize = true;
            this.HealthCareAmountLabel.Location = new System.Drawing.Point(4, 254);
            this.HealthCareAmountLabel.Name = "HealthCareAmountLabel";
            this.HealthCareAmountLabel.Size = new System.Drawing.Size(160, 13);
            this.HealthCareAmountLabel.TabIndex = 18;
            this.HealthCareAmountLabel.Text = "Объем медицинской помощи:";
            // 
            // UmbilicalResidueDroppedLabel
            // 
            this.UmbilicalResidueDroppedLabel.AutoSize = true;
            this.UmbilicalResidueDroppedLabel.Location = new System.Drawing.Point(4, 280);
            this.UmbilicalResidueDroppedLabel.Name = "UmbilicalResidueDroppedLabel";
            this.UmbilicalResidueDroppedLabel.Size = new System.Drawing.Size(148, 13);
            this.UmbilicalResidueDroppedLabel.TabIndex = 20;
            this.UmbilicalResidueDroppedLabel.Text = "Пуповинный остаток отпал:";
            // 
            // BCGVaccinationLabel
            // 
            this.BCGVaccinationLabel.AutoSize = true;
            this.BCGVaccinationLabel.Location = new System.Drawing.Point(4, 306);
            this.BCGVaccinationLabel.Name = "BCGVaccinationLabel";
            this.BCGVaccinationLabel.Size = new System.Drawing.Size(100, 13);
            this.BCGVaccinationLabel.TabIndex = 22;
            this.BCGVaccinationLabel.Text = "Вакцинация БЦЖ:";
            // 
            // DischargedTtransferredLabel
            // 
            this.DischargedTtransferredLabel.AutoSize = true;
            this.DischargedTtransferredLabel.Location = new System.Drawing.Point(4, 332);
            this.DischargedTtransferredLabel.Name = "DischargedTtransferredLabel";
            this.DischargedTtransferredLabel.Size = new System.Drawing.Size(115, 13);
            this.DischargedTtransferredLabel.TabIndex = 24;
            this.DischargedTtransferredLabel.Text = "Выписан(переведен):";
            // 
            // WeightAtDischargeLabel
            // 
            this.WeightAtDischargeLabel.AutoSize = true;
            this.WeightAtDischargeLabel.Location = new System.Drawing.Point(4, 450);
            this.WeightAtDischargeLabel.Name = "WeightAtDischargeLabel";
            this.WeightAtDischargeLabel.Size = new System.Drawing.Size(97, 13);
            this.WeightAtDischargeLabel.TabIndex = 28;
            this.WeightAtDischargeLabel.Text = "Вес при выписке:";
            // 
            // RecommendationsLabel
            // 
            this.RecommendationsLabel.AutoSize = true;
            this.RecommendationsLabel.Location = new System.Drawing.Point(4, 476);
            this.RecommendationsLabel.Name = "RecommendationsLabel";
            this.RecommendationsLabel.Size = new System.Drawing.Size(85, 13);
            this.RecommendationsLabel.TabIndex = 30;
            this.RecommendationsLabel.Text = "Рекомендации:";
            // 
            // FIODbcTextBox
            // 
            this.FIODbcTextBox.Location = new System.Drawing.Point(173, 32);
            this.FIODbcTextBox.Name = "FIODbcTextBox";
            this.FIODbcTextBox.Size = new System.Drawing.Size(282, 20);
            this.FIODbcTextBox.TabIndex = 2;
            // 
            // BirthdateVCLibDateBox
            // 
            this.BirthdateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdateVCLibDateBox.Location = new System.Drawing.Point(173, 58);
            this.BirthdateVCLibDateBox.Name = "BirthdateVCLibDateBox";
            this.BirthdateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthdateVCLibDateBox.TabIndex = 3;
            this.BirthdateVCLibDateBox.OnEdited += new System.EventHandler(this.BirthdateVCLibDateBox_OnEdited);
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(173, 111);
            this.HeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(59, 20);
            this.HeightAKUZNumBox.TabIndex = 6;
            // 
            // WeightAKUZNumBox
            // 
            this.WeightAKUZNumBox.Editing = false;
            this.WeightAKUZNumBox.Location = new System.Drawing.Point(299, 111);
            this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
            this.WeightAKUZNumBox.Size = new System.Drawing.Size(59, 20);
            this.WeightAKUZNumBox.TabIndex = 7;
            // 
            // PointApgar1AKUZNumBox
            // 
            this.PointApgar1AKUZNumBox.Editing = false;
            this.PointApgar1AKUZNumBox.Location = new System.Drawing.Point(173, 225);
            this.PointApgar1AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PointApgar1AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PointApgar1AKUZNumBox.Name = "PointApgar1AKUZNumBox";
            this.PointApgar1AKUZNumBox.Size = new System.Drawing.Size(59, 20);
            this.PointApgar1AKUZNumBox.TabIndex = 10;
            // 
            // PointApgar2AKUZNumBox
            // 
            this.PointApgar2AKUZNumBox.Editing = false;
            this.PointApgar2AKUZNumBox.Location = new System.Drawing.Point(256, 225);
            this.PointApgar2AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PointApgar2AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PointApgar2AKUZNumBox.Name = "PointApgar2AKUZNumBox";
            this.PointApgar2AKUZNumBox.Size = new System.Drawing.Size(59, 20);
            this.PointApgar2AKUZNumBox.TabIndex = 11;
            // 
            // DSAtBirthDbcTextBox
            // 
            this.DSAtBirthDbcTextBox.Location = new System.Drawing.Point(173, 163);
            this.DSAtBirthDbcTextBox.Multiline = true;
            this.DSAtBirthDbcTextBox.Name = "DSAtBirthDbcTextBox";
            this.DSAtBirthDbcTextBox.Size = new System.Drawing.Size(282, 56);
            this.DSAtBirthDbcTextBox.TabIndex = 9;
            // 
            // HealthCareAmountDbcTextBox
            // 
            this.HealthCareAmountDbcTextBox.Location = new System.Drawing.Point(173, 251);
            this.HealthCareAmountDbcTextBox.Name = "HealthCareAmountDbcTextBox";
            this.HealthCareAmountDbcTextBox.Size = new System.Drawing.Size(282, 20);
            this.HealthCareAmountDbcTextBox.TabIndex = 12;
            // 
            // DSAtDischargeDbcTextBox
            // 
            this.DSAtDischargeDbcTextBox.Location = new System.Drawing.Point(173, 381);
            this.DSAtDischargeDbcTextBox.Multiline = true;
            this.DSAtDischargeDbcTextBox.Name = "DSAtDischargeDbcTextBox";
            this.DSAtDischargeDbcTextBox.Size = new System.Drawing.Size(282, 60);
            this.DSAtDischargeDbcTextBox.TabIndex = 17;
            // 
            // WeightAtDischargeAKUZNumBox
            // 
            this.WeightAtDischargeAKUZNumBox.Editing = false;
            this.WeightAtDischargeAKUZNumBox.Location = new System.Drawing.Point(173, 447);
            this.WeightAtDischargeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAtDischargeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAtDischargeAKUZNumBox.Name = "WeightAtDischargeAKUZNumBox";
            this.WeightAtDischargeAKUZNumBox.Size = new System.Drawing.Size(59, 20);
            this.WeightAtDischargeAKUZNumBox.TabIndex = 18;
            // 
            // RecommendationsDbcTextBox
            // 
            this.RecommendationsDbcTextBox.Location = new System.Drawing.Point(173, 473);
            this.RecommendationsDbcTextBox.Multiline = true;
            this.RecommendationsDbcTextBox.Name = "RecommendationsDbcTextBox";
            this.RecommendationsDbcTextBox.Size = new System.Drawing.Size(282, 60);
            this.RecommendationsDbcTextBox.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(238, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "/";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(238, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "см";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(364, 114);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "гр";
            // 
            // BirthTimeBox
            // 
            this.BirthTimeBox.ButtonVisible = false;
            this.BirthTimeBox.DateTimeFormat = "HH:mm";
            this.BirthTimeBox.EditTextInShortDateFromat = true;
            this.BirthTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BirthTimeBox.Location = new System.Drawing.Point(299, 58);
            this.BirthTimeBox.Name = "BirthTimeBox";
            this.BirthTimeBox.Size = new System.Drawing.Size(85, 20);
            this.BirthTimeBox.TabIndex = 4;
            this.BirthTimeBox.OnEdited += new System.EventHandler(this.BirthTimeBox_OnEdited);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(4, 357);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 15);
            this.label7.TabIndex = 139;
            this.label7.Text = "МКБ:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(174, 355);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(119, 20);
            this.MkbLinkBox.TabIndex = 16;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(4, 382);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 15);
            this.label8.TabIndex = 137;
            this.label8.Text = "Диагноз:";
            // 
            // UmbilicalResidueDroppedDateBox
            // 
            this.UmbilicalResidueDroppedDateBox.EditTextInShortDateFromat = true;
            this.UmbilicalResidueDroppedDateBox.Location = new System.Drawing.Point(173, 277);
            this.UmbilicalResidueDroppedDateBox.Name = "UmbilicalResidueDroppedDateBox";
            this.UmbilicalResidueDroppedDateBox.Size = new System.Drawing.Size(120, 20);
            this.UmbilicalResidueDroppedDateBox.TabIndex = 13;
            // 
            // BCGVaccinationDateBox
            // 
            this.BCGVaccinationDateBox.EditTextInShortDateFromat = true;
            this.BCGVaccinationDateBox.Location = new System.Drawing.Point(173, 303);
            this.BCGVaccinationDateBox.Name = "BCGVaccinationDateBox";
            this.BCGVaccinationDateBox.Size = new System.Drawing.Size(120, 20);
            this.BCGVaccinationDateBox.TabIndex = 14;
            // 
            // DischargedTtransferredDateBox
            // 
            this.DischargedTtransferredDateBox.EditTextInShortDateFromat = true;
            this.DischargedTtransferredDateBox.Location = new System.Drawing.Point(173, 329);
            this.DischargedTtransferredDateBox.Name = "DischargedTtransferredDateBox";
            this.DischargedTtransferredDateBox.Size = new System.Drawing.Size(120, 20);
            this.DischargedTtransferredDateBox.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 193;
            this.label12.Text = "Номер плода:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(325, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(130, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Запросить документ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ChildNumberComboBox
            // 
            this.ChildNumberComboBox.ChoiceAttributeMode = true;
            this.ChildNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChildNumberComboBox.FormattingEnabled = true;
            this.ChildNumberComboBox.Location = new System.Drawing.Point(173, 5);
            this.ChildNumberComboBox.Name = "ChildNumberComboBox";
            this.ChildNumberComboBox.Size = new System.Drawing.Size(77, 21);
            this.ChildNumberComboBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(3, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 15);
            this.label2.TabIndex = 199;
            this.label2.Text = "МКБ при рождении:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbAtBirthLinkBox
            // 
            this.MkbAtBirthLinkBox.EnteredText = "";
            this.MkbAtBirthLinkBox.Location = new System.Drawing.Point(173, 137);
            this.MkbAtBirthLinkBox.Name = "MkbAtBirthLinkBox";
            this.MkbAtBirthLinkBox.Size = new System.Drawing.Size(120, 20);
            this.MkbAtBirthLinkBox.TabIndex = 8;
            this.MkbAtBirthLinkBox.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // SexComboBox
            // 
            this.SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexComboBox.EnumAutoFillMode = true;
            this.SexComboBox.FormattingEnabled = true;
            this.SexComboBox.Location = new System.Drawing.Point(173, 84);
            this.SexComboBox.Name = "SexComboBox";
            this.SexComboBox.Size = new System.Drawing.Size(185, 21);
            this.SexComboBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 542);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 202;
            this.label3.Text = "Врач:";
            // 
            // PostTextBox
            // 
            this.PostTextBox.Location = new System.Drawing.Point(173, 539);
            this.PostTextBox.Name = "PostTextBox";
            this.PostTextBox.Size = new System.Drawing.Size(282, 20);
            this.PostTextBox.TabIndex = 20;
            // 
            // NewbornInformationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PostTextBox);
            this.Controls.Add(this.SexComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MkbAtBirthLinkBox);
            this.Controls.Add(this.ChildNumberComboBox);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.DischargedTtransferredDateBox);
            this.Controls.Add(this.BCGVaccinationDateBox);
            this.Controls.Add(this.UmbilicalResidueDroppedDateBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.BirthTimeBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FIOLabel);
            this.Controls.Add(this.FIODbcTextBox);
            this.Controls.Add(this.BirthdateLabel);
            this.Controls.Add(this.BirthdateVCLibDateBox);
            this.Controls.Add(this.SexLabel);
            this.Controls.Add(this.HeightLabel);
            this.Controls.Add(this.HeightAKUZNumBox);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.WeightAKUZNumBox);
            this.Controls.Add(this.PointApgar1Label);
            this.Controls.Add(this.PointApgar1AKUZNumBox);
            this.Controls.Add(this.PointApgar2AKUZNumBox);
            this.Controls.Add(this.DSAtBirthLabel);
            this.Controls.Add(this.DSAtBirthDbcTextBox);
            this.Controls.Add(this.HealthCareAmountLabel);
            this.Controls.Add(this.HealthCareAmountDbcTextBox);
            this.Controls.Add(this.UmbilicalResidueDroppedLabel);
            this.Controls.Add(this.BCGVaccinationLabel);
            this.Controls.Add(this.DischargedTtransferredLabel);
            this.Controls.Add(this.DSAtDischargeDbcTextBox);
            this.Controls.Add(this.WeightAtDischargeLabel);
            this.Controls.Add(this.WeightAtDischargeAKUZNumBox);
            this.Controls.Add(this.RecommendationsLabel);
            this.Controls.Add(this.RecommendationsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(458, 563);
            this.MinimumSize = new System.Drawing.Size(458, 563);
            this.Name = "NewbornInformationForm";
            this.Size = new System.Drawing.Size(458, 563);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox FIODbcTextBox;
        private PriteTra.UI.VCLibDateBox BirthdateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
        private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PointApgar1AKUZNumBox;
        private PriteTra.UI.AKUZNumBox PointApgar2AKUZNumBox;
        private PriteTra.UI.DbcTextBox DSAtBirthDbcTextBox;
        private PriteTra.UI.DbcTextBox HealthCareAmountDbcTextBox;
        private PriteTra.UI.DbcTextBox DSAtDischargeDbcTextBox;
        private PriteTra.UI.AKUZNumBox WeightAtDischargeAKUZNumBox;
        private PriteTra.UI.DbcTextBox RecommendationsDbcTextBox;
        private System.Windows.Forms.Label FIOLabel;
        private System.Windows.Forms.Label BirthdateLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label HeightLabel;
        private System.Windows.Forms.Label WeightLabel;
        private System.Windows.Forms.Label PointApgar1Label;
        private System.Windows.Forms.Label DSAtBirthLabel;
        private System.Windows.Forms.Label HealthCareAmountLabel;
        private System.Windows.Forms.Label UmbilicalResidueDroppedLabel;
        private System.Windows.Forms.Label BCGVaccinationLabel;
        private System.Windows.Forms.Label DischargedTtransferredLabel;
        private System.Windows.Forms.Label WeightAtDischargeLabel;
        private System.Windows.Forms.Label RecommendationsLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibDateBox BirthTimeBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibDateBox UmbilicalResidueDroppedDateBox;
        private PriteTra.UI.VCLibDateBox BCGVaccinationDateBox;
        private PriteTra.UI.VCLibDateBox DischargedTtransferredDateBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button2;
        private PriteTra.UI.DbcComboBoxTbl ChildNumberComboBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.MKBCodeLinkBox MkbAtBirthLinkBox;
        private PriteTra.UI.DbcComboBoxTbl SexComboBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox PostTextBox;
    }
}
