namespace AKUZ.Client
{
    partial class RecipeRegionalForm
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
            this.label3 = new System.Windows.Forms.Label();
            this.SignaTextBox = new PriteTra.UI.DbcTextBox();
            this.TRNLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.PeriodDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DrugFormLinkBox = new PriteTra.UI.LinkBox();
            this.DopFinRadioButton = new System.Windows.Forms.RadioButton();
            this.DrugType2RadioButton = new System.Windows.Forms.RadioButton();
            this.MNNLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DrugType1RadioButton = new System.Windows.Forms.RadioButton();
            this.IsMIDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.UnitCountNumBox = new PriteTra.UI.DbcNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DoseViewLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicationFormLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DoseCountNumBox = new PriteTra.UI.DbcNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DoseTextBox = new PriteTra.UI.DbcTextBox();
            this.PharmacyLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label13 = new System.Windows.Forms.Label();
            this.VolumeViewTextBox = new PriteTra.UI.DbcTextBox();
            this.WeightViewTextBox = new PriteTra.UI.DbcTextBox();
            this.PriceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VolumeTextBox = new PriteTra.UI.DbcTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.WeightTextBox = new PriteTra.UI.DbcTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TRNCheckBox = new System.Windows.Forms.CheckBox();
            this.PalliativCheckBox = new System.Windows.Forms.CheckBox();
            this.DiscountPanel = new PriteTra.UI.DbcRadioPanel();
            this.SecondRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.FirstRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.DiscountPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 238);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Signa";
            // 
            // SignaTextBox
            // 
            this.SignaTextBox.Location = new System.Drawing.Point(153, 235);
            this.SignaTextBox.Name = "SignaTextBox";
            this.SignaTextBox.Size = new System.Drawing.Size(401, 20);
            this.SignaTextBox.TabIndex = 17;
            // 
            // TRNLinkBox
            // 
            this.TRNLinkBox.Enabled = false;
            this.TRNLinkBox.EnteredText = "";
            this.TRNLinkBox.Location = new System.Drawing.Point(137, 19);
            this.TRNLinkBox.Name = "TRNLinkBox";
            this.TRNLinkBox.Size = new System.Drawing.Size(395, 20);
            this.TRNLinkBox.TabIndex = 1;
            this.TRNLinkBox.Tag = "";
            this.TRNLinkBox.OnEdited += new System.EventHandler(this.TRNLinkBox_OnEdited);
            this.TRNLinkBox.OnSelecting += new System.EventHandler(this.TRNLinkBox_OnSelecting);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Количество единиц";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 263);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Процент оплаты";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 287);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Действителен";
            // 
            // PeriodDbcComboBox
            // 
            this.PeriodDbcComboBox.ChoiceAttributeMode = true;
            this.PeriodDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeriodDbcComboBox.FormattingEnabled = true;
            this.PeriodDbcComboBox.Location = new System.Drawing.Point(153, 284);
            this.PeriodDbcComboBox.Name = "PeriodDbcComboBox";
            this.PeriodDbcComboBox.Size = new System.Drawing.Size(164, 21);
            this.PeriodDbcComboBox.TabIndex = 20;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(153, 311);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(401, 20);
            this.PostLinkBox.TabIndex = 21;
            this.PostLinkBox.OnSelecting += new System.EventHandler(this.PostLinkBox_OnSelecting);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 314);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "Врач";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PalliativCheckBox);
            this.groupBox1.Controls.Add(this.DrugFormLinkBox);
            this.groupBox1.Controls.Add(this.DopFinRadioButton);
            this.groupBox1.Controls.Add(this.DrugType2RadioButton);
            this.groupBox1.Controls.Add(this.MNNLinkBox);
            this.groupBox1.Controls.Add(this.DrugType1RadioButton);
            this.groupBox1.Controls.Add(this.TRNLinkBox);
            this.groupBox1.Controls.Add(this.IsMIDbcCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 116);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Препарат";
            // 
            // DrugFormLinkBox
            // 
            this.DrugFormLinkBox.ForceReadOnly = true;
            this.DrugFormLinkBox.Location = new System.Drawing.Point(137, 71);
            this.DrugFormLinkBox.Name = "DrugFormLinkBox";
            this.DrugFormLinkBox.Size = new System.Drawing.Size(395, 20);
            this.DrugFormLinkBox.TabIndex = 5;
            this.DrugFormLinkBox.Tag = "";
            this.DrugFormLinkBox.OnSelecting += new System.EventHandler(this.DrugFormLinkBox_OnSelecting);
            this.DrugFormLinkBox.OnEdited += new System.EventHandler(this.DrugFormLinkBox_OnEdited);
            // 
            // DopFinRadioButton
            // 
            this.DopFinRadioButton.Location = new System.Drawing.Point(6, 67);
            this.DopFinRadioButton.Name = "DopFinRadioButton";
            this.DopFinRadioButton.Size = new System.Drawing.Size(101, 31);
            this.DopFinRadioButton.TabIndex = 4;
            this.DopFinRadioButton.Tag = "DrugType3";
            this.DopFinRadioButton.Text = "Доп.средства фед.бюджета";
            this.DopFinRadioButton.UseVisualStyleBackColor = true;
            this.DopFinRadioButton.CheckedChanged += new System.EventHandler(this.DrugTypeCheckedChanged);
            // 
            // DrugType2RadioButton
            // 
            this.DrugType2RadioButton.AutoSize = true;
            this.DrugType2RadioButton.Location = new System.Drawing.Point(6, 45);
            this.DrugType2RadioButton.Name = "DrugType2RadioButton";
            this.DrugType2RadioButton.Size = new System.Drawing.Size(67, 17);
            this.DrugType2RadioButton.TabIndex = 2;
            this.DrugType2RadioButton.Tag = "DrugType2";
            this.DrugType2RadioButton.Text = "По МНН";
            this.DrugType2RadioButton.UseVisualStyleBackColor = true;
            this.DrugType2RadioButton.CheckedChanged += new System.EventHandler(this.DrugTypeCheckedChanged);
            // 
            // MNNLinkBox
            // 
            this.MNNLinkBox.Enabled = false;
            this.MNNLinkBox.EnteredText = "";
            this.MNNLinkBox.Location = new System.Drawing.Point(137, 45);
            this.MNNLinkBox.Name = "MNNLinkBox";
            this.MNNLinkBox.Size = new System.Drawing.Size(395, 20);
            this.MNNLinkBox.TabIndex = 3;
            this.MNNLinkBox.OnEdited += new System.EventHandler(this.MNNLinkBox_OnEdited);
            this.MNNLinkBox.OnSelecting += new System.EventHandler(this.TRNLinkBox_OnSelecting);
            // 
            // DrugType1RadioButton
            // 
            this.DrugType1RadioButton.AutoSize = true;
            this.DrugType1RadioButton.Location = new System.Drawing.Point(6, 19);
            this.DrugType1RadioButton.Name = "DrugType1RadioButton";
            this.DrugType1RadioButton.Size = new System.Drawing.Size(99, 17);
            this.DrugType1RadioButton.TabIndex = 0;
            this.DrugType1RadioButton.Tag = "DrugType1";
            this.DrugType1RadioButton.Text = "По торг. наим.";
            this.DrugType1RadioButton.UseVisualStyleBackColor = true;
            this.DrugType1RadioButton.CheckedChanged += new System.EventHandler(this.DrugTypeCheckedChanged);
            // 
            // IsMIDbcCheckBox
            // 
            this.IsMIDbcCheckBox.AutoSize = true;
            this.IsMIDbcCheckBox.ForceReadOnly = true;
            this.IsMIDbcCheckBox.Location = new System.Drawing.Point(137, 93);
            this.IsMIDbcCheckBox.Name = "IsMIDbcCheckBox";
            this.IsMIDbcCheckBox.Size = new System.Drawing.Size(140, 17);
            this.IsMIDbcCheckBox.TabIndex = 6;
            this.IsMIDbcCheckBox.TabStop = false;
            this.IsMIDbcCheckBox.Text = "Медицинское изделие";
            this.IsMIDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // UnitCountNumBox
            // 
            this.UnitCountNumBox.CheckRange = true;
            this.UnitCountNumBox.Location = new System.Drawing.Point(153, 209);
            this.UnitCountNumBox.MaxDecimal = 4;
            this.UnitCountNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.UnitCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UnitCountNumBox.Name = "UnitCountNumBox";
            this.UnitCountNumBox.Size = new System.Drawing.Size(54, 20);
            this.UnitCountNumBox.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Доза";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Лекарственная форма";
            // 
            // DoseViewLinkBox
            // 
            this.DoseViewLinkBox.EnteredText = "";
            this.DoseViewLinkBox.Location = new System.Drawing.Point(242, 157);
            this.DoseViewLinkBox.Name = "DoseViewLinkBox";
            this.DoseViewLinkBox.Size = new System.Drawing.Size(113, 20);
            this.DoseViewLinkBox.TabIndex = 9;
            this.DoseViewLinkBox.Tag = "";
            // 
            // MedicationFormLinkBox
            // 
            this.MedicationFormLinkBox.EnteredText = "";
            this.MedicationFormLinkBox.Location = new System.Drawing.Point(153, 131);
            this.MedicationFormLinkBox.Name = "MedicationFormLinkBox";
            this.MedicationFormLinkBox.Size = new System.Drawing.Size(401, 20);
            this.MedicationFormLinkBox.TabIndex = 7;
            this.MedicationFormLinkBox.Tag = "";
            // 
            // DoseCountNumBox
            // 
            this.DoseCountNumBox.CheckRange = true;
            this.DoseCountNumBox.Location = new System.Drawing.Point(153, 183);
            this.DoseCountNumBox.MaxDecimal = 0;
            this.DoseCountNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.DoseCountNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DoseCountNumBox.Name = "DoseCountNumBox";
            this.DoseCountNumBox.Size = new System.Drawing.Size(54, 20);
            this.DoseCountNumBox.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Количество в упаковке (№)";
            // 
            // DoseTextBox
            // 
            this.DoseTextBox.Location = new System.Drawing.Point(153, 157);
            this.DoseTextBox.Name = "DoseTextBox";
            this.DoseTextBox.Size = new System.Drawing.Size(83, 20);
            this.DoseTextBox.TabIndex = 8;
            // 
            // PharmacyLinkBox
            // 
            this.PharmacyLinkBox.EnteredText = "";
            this.PharmacyLinkBox.Location = new System.Drawing.Point(153, 337);
            this.PharmacyLinkBox.Name = "PharmacyLinkBox";
            this.PharmacyLinkBox.Size = new System.Drawing.Size(401, 20);
            this.PharmacyLinkBox.TabIndex = 22;
            this.PharmacyLinkBox.OnSelecting += new System.EventHandler(this.PharmacyLinkBox_OnSelecting);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 340);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "Аптека";
            // 
            // VolumeViewTextBox
            // 
            this.VolumeViewTextBox.ForceReadOnly = true;
            this.VolumeViewTextBox.Location = new System.Drawing.Point(522, 179);
            this.VolumeViewTextBox.Name = "VolumeViewTextBox";
            this.VolumeViewTextBox.Size = new System.Drawing.Size(29, 20);
            this.VolumeViewTextBox.TabIndex = 14;
            this.VolumeViewTextBox.TabStop = false;
            this.VolumeViewTextBox.Visible = false;
            // 
            // WeightViewTextBox
            // 
            this.WeightViewTextBox.ForceReadOnly = true;
            this.WeightViewTextBox.Location = new System.Drawing.Point(522, 153);
            this.WeightViewTextBox.Name = "WeightViewTextBox";
            this.WeightViewTextBox.Size = new System.Drawing.Size(29, 20);
            this.WeightViewTextBox.TabIndex = 11;
            this.WeightViewTextBox.TabStop = false;
            this.WeightViewTextBox.Visible = false;
            // 
            // PriceDbcTextBox
            // 
            this.PriceDbcTextBox.ForceReadOnly = true;
            this.PriceDbcTextBox.Location = new System.Drawing.Point(461, 205);
            this.PriceDbcTextBox.Name = "PriceDbcTextBox";
            this.PriceDbcTextBox.Size = new System.Drawing.Size(55, 20);
            this.PriceDbcTextBox.TabIndex = 16;
            this.PriceDbcTextBox.TabStop = false;
            this.PriceDbcTextBox.Visible = false;
            // 
            // VolumeTextBox
            // 
            this.VolumeTextBox.ForceReadOnly = true;
            this.VolumeTextBox.Location = new System.Drawing.Point(461, 179);
            this.VolumeTextBox.Name = "VolumeTextBox";
            this.VolumeTextBox.Size = new System.Drawing.Size(55, 20);
            this.VolumeTextBox.TabIndex = 13;
            this.VolumeTextBox.TabStop = false;
            this.VolumeTextBox.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(413, 208);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 43;
            this.label21.Text = "Цена";
            this.label21.Visible = false;
            // 
            // WeightTextBox
            // 
            this.WeightTextBox.ForceReadOnly = true;
            this.WeightTextBox.Location = new System.Drawing.Point(461, 153);
            this.WeightTextBox.Name = "WeightTextBox";
            this.WeightTextBox.Size = new System.Drawing.Size(55, 20);
            this.WeightTextBox.TabIndex = 10;
            this.WeightTextBox.TabStop = false;
            this.WeightTextBox.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(413, 182);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.TabIndex = 44;
            this.label18.Text = "Объем";
            this.label18.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(413, 156);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 13);
            this.label17.TabIndex = 42;
            this.label17.Text = "Вес";
            this.label17.Visible = false;
            // 
            // DiscountPanel
            // 
            this.DiscountPanel.Controls.Add(this.SecondRadioButton);
            this.DiscountPanel.Controls.Add(this.FirstRadioButton);
            this.DiscountPanel.Location = new System.Drawing.Point(153, 258);
            this.DiscountPanel.Name = "DiscountPanel";
            this.DiscountPanel.Size = new System.Drawing.Size(115, 24);
            this.DiscountPanel.TabIndex = 46;
            // 
            // SecondRadioButton
            // 
            this.SecondRadioButton.AutoSize = true;
            this.SecondRadioButton.ChoiceIndex = new int?(0);
            this.SecondRadioButton.Location = new System.Drawing.Point(63, 3);
            this.SecondRadioButton.Name = "SecondRadioButton";
            this.SecondRadioButton.Size = new System.Drawing.Size(45, 17);
            this.SecondRadioButton.TabIndex = 1;
            this.SecondRadioButton.TabStop = true;
            this.SecondRadioButton.Text = "50%";
            this.SecondRadioButton.UseVisualStyleBackColor = true;
            // 
            // FirstRadioButton
            // 
            this.FirstRadioButton.AutoSize = true;
            this.FirstRadioButton.ChoiceIndex = new int?(0);
            this.FirstRadioButton.Location = new System.Drawing.Point(3, 4);
            this.FirstRadioButton.Name = "FirstRadioButton";
            this.FirstRadioButton.Size = new System.Drawing.Size(54, 17);
            this.FirstRadioButton.TabIndex = 0;
            this.FirstRadioButton.TabStop = true;
            this.FirstRadioButton.Text = "100 %";
            this.FirstRadioButton.UseVisualStyleBackColor = true;
            // 
            // PalliativCheckBox
            // 
            this.PalliativCheckBox.AutoSize = true;
            this.PalliativCheckBox.Location = new System.Drawing.Point(283, 93);
            this.PalliativCheckBox.Name = "PalliativCheckBox";
            this.PalliativCheckBox.Size = new System.Drawing.Size(143, 17);
            this.PalliativCheckBox.TabIndex = 8;
            this.PalliativCheckBox.Text = "Паллиативная помощь";
            this.PalliativCheckBox.UseVisualStyleBackColor = true;
            this.PalliativCheckBox.CheckedChanged += new System.EventHandler(this.PalliativCheckBox_OnEdited);
            // 
            // RecipeRegionalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DiscountPanel);
            this.Controls.Add(this.VolumeViewTextBox);
            this.Controls.Add(this.WeightViewTextBox);
            this.Controls.Add(this.PriceDbcTextBox);
            this.Controls.Add(this.VolumeTextBox);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.WeightTextBox);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.PharmacyLinkBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.DoseTextBox);
            this.Controls.Add(this.DoseCountNumBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MedicationFormLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DoseViewLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UnitCountNumBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.PeriodDbcComboBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.SignaTextBox);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(557, 360);
            this.MinimumSize = new System.Drawing.Size(557, 360);
            this.Name = "RecipeRegionalForm";
            this.Size = new System.Drawing.Size(557, 360);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.DiscountPanel.ResumeLayout(false);
            this.DiscountPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox SignaTextBox;
        private PriteTra.UI.VCLibLinkBox TRNLinkBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcComboBoxTbl PeriodDbcComboBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton DrugType2RadioButton;
        private PriteTra.UI.VCLibLinkBox MNNLinkBox;
        private System.Windows.Forms.RadioButton DrugType1RadioButton;
        private PriteTra.UI.DbcNumBox UnitCountNumBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox DoseViewLinkBox;
        private PriteTra.UI.VCLibLinkBox MedicationFormLinkBox;
        private PriteTra.UI.DbcNumBox DoseCountNumBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox DoseTextBox;
        private PriteTra.UI.VCLibLinkBox PharmacyLinkBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcTextBox VolumeViewTextBox;
        private PriteTra.UI.DbcTextBox WeightViewTextBox;
        private PriteTra.UI.DbcTextBox PriceDbcTextBox;
        private PriteTra.UI.DbcTextBox VolumeTextBox;
        private System.Windows.Forms.Label label21;
        private PriteTra.UI.DbcTextBox WeightTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.DbcCheckBox IsMIDbcCheckBox;
        private System.Windows.Forms.RadioButton DopFinRadioButton;
        private PriteTra.UI.LinkBox DrugFormLinkBox;
        private System.Windows.Forms.CheckBox TRNCheckBox;
        private System.Windows.Forms.CheckBox PalliativCheckBox;
        private PriteTra.UI.DbcRadioPanel DiscountPanel;
        private PriteTra.UI.DbcRadioPanelButton SecondRadioButton;
        private PriteTra.UI.DbcRadioPanelButton FirstRadioButton;
    }
}
