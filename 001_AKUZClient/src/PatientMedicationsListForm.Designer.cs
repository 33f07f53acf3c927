namespace AKUZ.Client
{
    partial class PatientMedicationsListForm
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
            this.BillOfGoodsLabel = new System.Windows.Forms.Label();
            this.CMnnLabel = new System.Windows.Forms.Label();
            this.MedicationFormsLabel = new System.Windows.Forms.Label();
            this.RGDoseViewLabel = new System.Windows.Forms.Label();
            this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicationFormsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RGDoseViewDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FillButton = new System.Windows.Forms.Button();
            this.UnitsCountPerTakingDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.TakingCountPerDayDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.TakingDurationDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.SignaTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TRNLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BillOfGoodsVCLibLinkBox = new PriteTra.UI.LinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRus9a9g09e8klLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.InfoTabPage = new System.Windows.Forms.TabPage();
            this.EhrRus6kiqts8t99ComboBox = new PriteTra.UI.SearchComboBox(this.components);
            this.EhrRusD4U765T5THComboBox = new PriteTra.UI.SearchComboBox(this.components);
            this.BeginDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label9 = new System.Windows.Forms.Label();
            this.EndDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.PatientDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.TabControl.SuspendLayout();
            this.InfoTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // BillOfGoodsLabel
            // 
            this.BillOfGoodsLabel.AutoSize = true;
            this.BillOfGoodsLabel.Location = new System.Drawing.Point(8, 32);
            this.BillOfGoodsLabel.Name = "BillOfGoodsLabel";
            this.BillOfGoodsLabel.Size = new System.Drawing.Size(59, 13);
            this.BillOfGoodsLabel.TabIndex = 0;
            this.BillOfGoodsLabel.Text = "Препарат:";
            // 
            // CMnnLabel
            // 
            this.CMnnLabel.AutoSize = true;
            this.CMnnLabel.Location = new System.Drawing.Point(8, 58);
            this.CMnnLabel.Name = "CMnnLabel";
            this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
            this.CMnnLabel.TabIndex = 2;
            this.CMnnLabel.Text = "МНН:";
            // 
            // MedicationFormsLabel
            // 
            this.MedicationFormsLabel.AutoSize = true;
            this.MedicationFormsLabel.Location = new System.Drawing.Point(8, 110);
            this.MedicationFormsLabel.Name = "MedicationFormsLabel";
            this.MedicationFormsLabel.Size = new System.Drawing.Size(126, 13);
            this.MedicationFormsLabel.TabIndex = 4;
            this.MedicationFormsLabel.Text = "Лекарственная форма:";
            // 
            // RGDoseViewLabel
            // 
            this.RGDoseViewLabel.AutoSize = true;
            this.RGDoseViewLabel.Location = new System.Drawing.Point(8, 136);
            this.RGDoseViewLabel.Name = "RGDoseViewLabel";
            this.RGDoseViewLabel.Size = new System.Drawing.Size(67, 13);
            this.RGDoseViewLabel.TabIndex = 8;
            this.RGDoseViewLabel.Text = "Дозировка:";
            // 
            // CMnnVCLibLinkBox
            // 
            this.CMnnVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CMnnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CMnnVCLibLinkBox.EnteredText = "";
            this.CMnnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CMnnVCLibLinkBox.ForceReadOnly = true;
            this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(142, 55);
            this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
            this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(423, 20);
            this.CMnnVCLibLinkBox.TabIndex = 4;
            this.CMnnVCLibLinkBox.OnSelecting += new System.EventHandler(this.CMnnVCLibLinkBox_OnSelecting);
            // 
            // MedicationFormsVCLibLinkBox
            // 
            this.MedicationFormsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicationFormsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicationFormsVCLibLinkBox.EnteredText = "";
            this.MedicationFormsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MedicationFormsVCLibLinkBox.ForceReadOnly = true;
            this.MedicationFormsVCLibLinkBox.Location = new System.Drawing.Point(142, 107);
            this.MedicationFormsVCLibLinkBox.Name = "MedicationFormsVCLibLinkBox";
            this.MedicationFormsVCLibLinkBox.Size = new System.Drawing.Size(423, 20);
            this.MedicationFormsVCLibLinkBox.TabIndex = 6;
            // 
            // RGDoseViewDbcTextBox
            // 
            this.RGDoseViewDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RGDoseViewDbcTextBox.Location = new System.Drawing.Point(142, 133);
            this.RGDoseViewDbcTextBox.Name = "RGDoseViewDbcTextBox";
            this.RGDoseViewDbcTextBox.Size = new System.Drawing.Size(144, 20);
            this.RGDoseViewDbcTextBox.TabIndex = 7;
            // 
            // FillButton
            // 
            this.FillButton.Location = new System.Drawing.Point(141, 33);
            this.FillButton.Name = "FillButton";
            this.FillButton.Size = new System.Drawing.Size(76, 20);
            this.FillButton.TabIndex = 4;
            this.FillButton.Text = "Заполнить";
            this.FillButton.UseVisualStyleBackColor = true;
            this.FillButton.Click += new System.EventHandler(this.FillButton_Click);
            // 
            // UnitsCountPerTakingDbcNumBox
            // 
            this.UnitsCountPerTakingDbcNumBox.CheckRange = true;
            this.UnitsCountPerTakingDbcNumBox.Location = new System.Drawing.Point(307, 7);
            this.UnitsCountPerTakingDbcNumBox.MaxDecimal = 4;
            this.UnitsCountPerTakingDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.UnitsCountPerTakingDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.UnitsCountPerTakingDbcNumBox.Name = "UnitsCountPerTakingDbcNumBox";
            this.UnitsCountPerTakingDbcNumBox.Size = new System.Drawing.Size(55, 20);
            this.UnitsCountPerTakingDbcNumBox.TabIndex = 2;
            // 
            // TakingCountPerDayDbcNumBox
            // 
            this.TakingCountPerDayDbcNumBox.CheckRange = true;
            this.TakingCountPerDayDbcNumBox.Location = new System.Drawing.Point(141, 7);
            this.TakingCountPerDayDbcNumBox.MaxDecimal = 4;
            this.TakingCountPerDayDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TakingCountPerDayDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TakingCountPerDayDbcNumBox.Name = "TakingCountPerDayDbcNumBox";
            this.TakingCountPerDayDbcNumBox.Size = new System.Drawing.Size(52, 20);
            this.TakingCountPerDayDbcNumBox.TabIndex = 0;
            // 
            // TakingDurationDbcNumBox
            // 
            this.TakingDurationDbcNumBox.CheckRange = true;
            this.TakingDurationDbcNumBox.Location = new System.Drawing.Point(497, 7);
            this.TakingDurationDbcNumBox.MaxDecimal = 4;
            this.TakingDurationDbcNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TakingDurationDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TakingDurationDbcNumBox.Name = "TakingDurationDbcNumBox";
            this.TakingDurationDbcNumBox.Size = new System.Drawing.Size(52, 20);
            this.TakingDurationDbcNumBox.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(199, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(105, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "единиц на 1 прием:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(127, 13);
            this.label23.TabIndex = 21;
            this.label23.Text = "Кол-во приемов в день:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(368, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(126, 13);
            this.label22.TabIndex = 22;
            this.label22.Text = "Продолжительность(д):";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SignaTextBox
            // 
            this.SignaTextBox.Location = new System.Drawing.Point(221, 34);
            this.SignaTextBox.Multiline = true;
            this.SignaTextBox.Name = "SignaTextBox";
            this.SignaTextBox.Size = new System.Drawing.Size(328, 44);
            this.SignaTextBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Signa:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "ТРН:";
            // 
            // TRNLinkBox
            // 
            this.TRNLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TRNLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TRNLinkBox.EnteredText = "";
            this.TRNLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TRNLinkBox.Location = new System.Drawing.Point(142, 81);
            this.TRNLinkBox.Name = "TRNLinkBox";
            this.TRNLinkBox.Size = new System.Drawing.Size(423, 20);
            this.TRNLinkBox.TabIndex = 5;
            this.TRNLinkBox.OnSelecting += new System.EventHandler(this.TRNLinkBox_OnSelecting);
            // 
            // BillOfGoodsVCLibLinkBox
            // 
            this.BillOfGoodsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BillOfGoodsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BillOfGoodsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BillOfGoodsVCLibLinkBox.Location = new System.Drawing.Point(142, 29);
            this.BillOfGoodsVCLibLinkBox.Name = "BillOfGoodsVCLibLinkBox";
            this.BillOfGoodsVCLibLinkBox.Size = new System.Drawing.Size(423, 20);
            this.BillOfGoodsVCLibLinkBox.TabIndex = 3;
            this.BillOfGoodsVCLibLinkBox.Tag = "";
            this.BillOfGoodsVCLibLinkBox.OnEdited += new System.EventHandler(this.BillOfGoodsVCLibLinkBox_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 304);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 125;
            this.label2.Text = "Узлы СМНН. ЕСКЛП:";
            // 
            // EhrRus9a9g09e8klLinkBox
            // 
            this.EhrRus9a9g09e8klLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus9a9g09e8klLinkBox.EnteredText = "";
            this.EhrRus9a9g09e8klLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus9a9g09e8klLinkBox.ForceReadOnly = true;
            this.EhrRus9a9g09e8klLinkBox.Location = new System.Drawing.Point(142, 301);
            this.EhrRus9a9g09e8klLinkBox.Name = "EhrRus9a9g09e8klLinkBox";
            this.EhrRus9a9g09e8klLinkBox.Size = new System.Drawing.Size(423, 20);
            this.EhrRus9a9g09e8klLinkBox.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(293, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 127;
            this.label4.Text = "Потреб. единицы:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 162);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 131;
            this.label6.Text = "Пути введения ЛП:";
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.InfoTabPage);
            this.TabControl.Location = new System.Drawing.Point(3, 185);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(563, 110);
            this.TabControl.TabIndex = 10;
            // 
            // InfoTabPage
            // 
            this.InfoTabPage.Controls.Add(this.label3);
            this.InfoTabPage.Controls.Add(this.SignaTextBox);
            this.InfoTabPage.Controls.Add(this.label22);
            this.InfoTabPage.Controls.Add(this.label23);
            this.InfoTabPage.Controls.Add(this.label24);
            this.InfoTabPage.Controls.Add(this.TakingDurationDbcNumBox);
            this.InfoTabPage.Controls.Add(this.TakingCountPerDayDbcNumBox);
            this.InfoTabPage.Controls.Add(this.UnitsCountPerTakingDbcNumBox);
            this.InfoTabPage.Controls.Add(this.FillButton);
            this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.InfoTabPage.Name = "InfoTabPage";
            this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InfoTabPage.Size = new System.Drawing.Size(555, 84);
            this.InfoTabPage.TabIndex = 0;
            this.InfoTabPage.Text = "Схема приема";
            this.InfoTabPage.UseVisualStyleBackColor = true;
            // 
            // EhrRus6kiqts8t99ComboBox
            // 
            this.EhrRus6kiqts8t99ComboBox.AllowResizeDropDown = true;
            this.EhrRus6kiqts8t99ComboBox.ControlSize = new System.Drawing.Size(150, 146);
            this.EhrRus6kiqts8t99ComboBox.DropSize = new System.Drawing.Size(121, 120);
            this.EhrRus6kiqts8t99ComboBox.FormattingEnabled = true;
            this.EhrRus6kiqts8t99ComboBox.Location = new System.Drawing.Point(399, 133);
            this.EhrRus6kiqts8t99ComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.EhrRus6kiqts8t99ComboBox.Name = "EhrRus6kiqts8t99ComboBox";
            this.EhrRus6kiqts8t99ComboBox.Placeholder = null;
            this.EhrRus6kiqts8t99ComboBox.Size = new System.Drawing.Size(166, 21);
            this.EhrRus6kiqts8t99ComboBox.TabIndex = 8;
            this.EhrRus6kiqts8t99ComboBox.SelectedItemChanged += new System.EventHandler(this.EhrRus6kiqts8t99ComboBox_SelectedIndexChanged);
            this.EhrRus6kiqts8t99ComboBox.SelectedIndexChanged += new System.EventHandler(this.EhrRus6kiqts8t99ComboBox_SelectedIndexChanged);
            // 
            // EhrRusD4U765T5THComboBox
            // 
            this.EhrRusD4U765T5THComboBox.AllowResizeDropDown = true;
            this.EhrRusD4U765T5THComboBox.ControlSize = new System.Drawing.Size(150, 146);
            this.EhrRusD4U765T5THComboBox.DropSize = new System.Drawing.Size(121, 120);
            this.EhrRusD4U765T5THComboBox.FormattingEnabled = true;
            this.EhrRusD4U765T5THComboBox.Location = new System.Drawing.Point(142, 161);
            this.EhrRusD4U765T5THComboBox.Margin = new System.Windows.Forms.Padding(5);
            this.EhrRusD4U765T5THComboBox.Name = "EhrRusD4U765T5THComboBox";
            this.EhrRusD4U765T5THComboBox.Placeholder = null;
            this.EhrRusD4U765T5THComboBox.Size = new System.Drawing.Size(423, 21);
            this.EhrRusD4U765T5THComboBox.TabIndex = 9;
            this.EhrRusD4U765T5THComboBox.SelectedItemChanged += new System.EventHandler(this.EhrRusD4U765T5THComboBox_SelectedIndexChanged);
            this.EhrRusD4U765T5THComboBox.SelectedIndexChanged += new System.EventHandler(this.EhrRusD4U765T5THComboBox_SelectedIndexChanged);
            // 
            // BeginDateDateBox
            // 
            this.BeginDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateDateBox.EditTextInShortDateFromat = true;
            this.BeginDateDateBox.Location = new System.Drawing.Point(142, 4);
            this.BeginDateDateBox.Name = "BeginDateDateBox";
            this.BeginDateDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateDateBox.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 134;
            this.label9.Text = "Период действия";
            // 
            // EndDateDateBox
            // 
            this.EndDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateDateBox.EditTextInShortDateFromat = true;
            this.EndDateDateBox.Location = new System.Drawing.Point(268, 4);
            this.EndDateDateBox.Name = "EndDateDateBox";
            this.EndDateDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateDateBox.TabIndex = 1;
            // 
            // PatientDbcCheckBox
            // 
            this.PatientDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientDbcCheckBox.AutoSize = true;
            this.PatientDbcCheckBox.Location = new System.Drawing.Point(449, 5);
            this.PatientDbcCheckBox.Name = "PatientDbcCheckBox";
            this.PatientDbcCheckBox.Size = new System.Drawing.Size(116, 17);
            this.PatientDbcCheckBox.TabIndex = 2;
            this.PatientDbcCheckBox.Text = "Со слов пациента";
            this.PatientDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // PatientMedicationsListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PatientDbcCheckBox);
            this.Controls.Add(this.BeginDateDateBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.EndDateDateBox);
            this.Controls.Add(this.EhrRus6kiqts8t99ComboBox);
            this.Controls.Add(this.EhrRusD4U765T5THComboBox);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRus9a9g09e8klLinkBox);
            this.Controls.Add(this.BillOfGoodsVCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TRNLinkBox);
            this.Controls.Add(this.BillOfGoodsLabel);
            this.Controls.Add(this.CMnnLabel);
            this.Controls.Add(this.CMnnVCLibLinkBox);
            this.Controls.Add(this.MedicationFormsLabel);
            this.Controls.Add(this.MedicationFormsVCLibLinkBox);
            this.Controls.Add(this.RGDoseViewLabel);
            this.Controls.Add(this.RGDoseViewDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(569, 325);
            this.MinimumSize = new System.Drawing.Size(569, 325);
            this.Name = "PatientMedicationsListForm";
            this.Size = new System.Drawing.Size(569, 325);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.InfoTabPage.ResumeLayout(false);
            this.InfoTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MedicationFormsVCLibLinkBox;
        private PriteTra.UI.DbcTextBox RGDoseViewDbcTextBox;
        private System.Windows.Forms.Label BillOfGoodsLabel;
        private System.Windows.Forms.Label CMnnLabel;
        private System.Windows.Forms.Label MedicationFormsLabel;
        private System.Windows.Forms.Label RGDoseViewLabel;
        private System.Windows.Forms.Button FillButton;
        private PriteTra.UI.DbcNumBox UnitsCountPerTakingDbcNumBox;
        private PriteTra.UI.DbcNumBox TakingCountPerDayDbcNumBox;
        private PriteTra.UI.DbcNumBox TakingDurationDbcNumBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcTextBox SignaTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox TRNLinkBox;
        private PriteTra.UI.LinkBox BillOfGoodsVCLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klLinkBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage InfoTabPage;
        public PriteTra.UI.SearchComboBox EhrRusD4U765T5THComboBox;
        public PriteTra.UI.SearchComboBox EhrRus6kiqts8t99ComboBox;
        private PriteTra.UI.VCLibDateBox BeginDateDateBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibDateBox EndDateDateBox;
        private PriteTra.UI.DbcCheckBox PatientDbcCheckBox;




    }
}
