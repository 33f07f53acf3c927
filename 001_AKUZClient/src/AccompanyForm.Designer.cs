namespace AKUZ.Client
{
    partial class AccompanyForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален.</param>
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
			this.DateFluorographiLabel = new System.Windows.Forms.Label();
			this.JobLabel = new System.Windows.Forms.Label();
			this.SexLabel = new System.Windows.Forms.Label();
			this.JobDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DocIssueDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.label25 = new System.Windows.Forms.Label();
			this.DocTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.DocIssueOrgTextBox = new PriteTra.UI.DbcTextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.DocNumberTextBox = new PriteTra.UI.DbcTextBox();
			this.DocSerialTextBox = new PriteTra.UI.DbcTextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
			this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TelephoneDbcTextBox1 = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.DateBeginBox = new PriteTra.UI.VCLibDateBox();
			this.label7 = new System.Windows.Forms.Label();
			this.DateEndBox = new PriteTra.UI.VCLibDateBox();
			this.FiliationComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.DateFluorographiVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label8 = new System.Windows.Forms.Label();
			this.RWDateBox = new PriteTra.UI.VCLibDateBox();
			this.label9 = new System.Windows.Forms.Label();
			this.RWComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.EatTableLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label10 = new System.Windows.Forms.Label();
			this.FindOrSaveButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DateFluorographiLabel
			// 
			this.DateFluorographiLabel.AutoSize = true;
			this.DateFluorographiLabel.Location = new System.Drawing.Point(12, 303);
			this.DateFluorographiLabel.Name = "DateFluorographiLabel";
			this.DateFluorographiLabel.Size = new System.Drawing.Size(173, 13);
			this.DateFluorographiLabel.TabIndex = 2;
			this.DateFluorographiLabel.Text = "Дата последней флюорографии:";
			// 
			// JobLabel
			// 
			this.JobLabel.AutoSize = true;
			this.JobLabel.Location = new System.Drawing.Point(11, 280);
			this.JobLabel.Name = "JobLabel";
			this.JobLabel.Size = new System.Drawing.Size(82, 13);
			this.JobLabel.TabIndex = 14;
			this.JobLabel.Text = "Место работы:";
			// 
			// SexLabel
			// 
			this.SexLabel.AutoSize = true;
			this.SexLabel.Location = new System.Drawing.Point(12, 127);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(30, 13);
			this.SexLabel.TabIndex = 22;
			this.SexLabel.Text = "Пол:";
			// 
			// JobDbcTextBox
			// 
			this.JobDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.JobDbcTextBox.ForceReadOnly = true;
			this.JobDbcTextBox.Location = new System.Drawing.Point(104, 277);
			this.JobDbcTextBox.Name = "JobDbcTextBox";
			this.JobDbcTextBox.Size = new System.Drawing.Size(392, 20);
			this.JobDbcTextBox.TabIndex = 11;
			// 
			// SexDbcComboBoxTbl
			// 
			this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
			this.SexDbcComboBoxTbl.ForceReadOnly = true;
			this.SexDbcComboBoxTbl.FormattingEnabled = true;
			this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(105, 119);
			this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
			this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(118, 21);
			this.SexDbcComboBoxTbl.TabIndex = 6;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(249, 150);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(52, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Телефон";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.DocIssueDateDateBox);
			this.groupBox1.Controls.Add(this.label25);
			this.groupBox1.Controls.Add(this.DocTypeComboBox);
			this.groupBox1.Controls.Add(this.DocIssueOrgTextBox);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.DocNumberTextBox);
			this.groupBox1.Controls.Add(this.DocSerialTextBox);
			this.groupBox1.Controls.Add(this.label26);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Location = new System.Drawing.Point(14, 172);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(491, 99);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Удостоверение личности";
			// 
			// DocIssueDateDateBox
			// 
			this.DocIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocIssueDateDateBox.EditTextInShortDateFromat = true;
			this.DocIssueDateDateBox.ForceReadOnly = true;
			this.DocIssueDateDateBox.Location = new System.Drawing.Point(91, 66);
			this.DocIssueDateDateBox.Name = "DocIssueDateDateBox";
			this.DocIssueDateDateBox.Size = new System.Drawing.Size(105, 20);
			this.DocIssueDateDateBox.TabIndex = 3;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(6, 23);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(58, 13);
			this.label25.TabIndex = 0;
			this.label25.Text = "Документ";
			// 
			// DocTypeComboBox
			// 
			this.DocTypeComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "99"});
			this.DocTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DocTypeComboBox.EnumAutoFillMode = true;
			this.DocTypeComboBox.ForceReadOnly = true;
			this.DocTypeComboBox.FormattingEnabled = true;
			this.DocTypeComboBox.Location = new System.Drawing.Point(91, 19);
			this.DocTypeComboBox.Name = "DocTypeComboBox";
			this.DocTypeComboBox.Size = new System.Drawing.Size(172, 21);
			this.DocTypeComboBox.TabIndex = 0;
			// 
			// DocIssueOrgTextBox
			// 
			this.DocIssueOrgTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocIssueOrgTextBox.ForceReadOnly = true;
			this.DocIssueOrgTextBox.Location = new System.Drawing.Point(202, 66);
			this.DocIssueOrgTextBox.Name = "DocIssueOrgTextBox";
			this.DocIssueOrgTextBox.Size = new System.Drawing.Size(280, 20);
			this.DocIssueOrgTextBox.TabIndex = 4;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(6, 69);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(40, 13);
			this.label28.TabIndex = 6;
			this.label28.Text = "Выдан";
			// 
			// DocNumberTextBox
			// 
			this.DocNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocNumberTextBox.ForceReadOnly = true;
			this.DocNumberTextBox.Location = new System.Drawing.Point(361, 43);
			this.DocNumberTextBox.Name = "DocNumberTextBox";
			this.DocNumberTextBox.Size = new System.Drawing.Size(121, 20);
			this.DocNumberTextBox.TabIndex = 2;
			// 
			// DocSerialTextBox
			// 
			this.DocSerialTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocSerialTextBox.ForceReadOnly = true;
			this.DocSerialTextBox.Location = new System.Drawing.Point(361, 20);
			this.DocSerialTextBox.Name = "DocSerialTextBox";
			this.DocSerialTextBox.Size = new System.Drawing.Size(121, 20);
			this.DocSerialTextBox.TabIndex = 1;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(317, 23);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(38, 13);
			this.label26.TabIndex = 2;
			this.label26.Text = "Серия";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(314, 46);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(41, 13);
			this.label27.TabIndex = 4;
			this.label27.Text = "Номер";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(249, 127);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(70, 13);
			this.label30.TabIndex = 32;
			this.label30.Text = "Вид родства";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 151);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(86, 13);
			this.label4.TabIndex = 34;
			this.label4.Text = "Дата рождения";
			// 
			// BirthDayDateBox
			// 
			this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BirthDayDateBox.EditTextInShortDateFromat = true;
			this.BirthDayDateBox.ForceReadOnly = true;
			this.BirthDayDateBox.Location = new System.Drawing.Point(105, 148);
			this.BirthDayDateBox.Name = "BirthDayDateBox";
			this.BirthDayDateBox.Size = new System.Drawing.Size(118, 20);
			this.BirthDayDateBox.TabIndex = 7;
			// 
			// FatherNameTextBox
			// 
			this.FatherNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FatherNameTextBox.ForceReadOnly = true;
			this.FatherNameTextBox.Location = new System.Drawing.Point(104, 93);
			this.FatherNameTextBox.Name = "FatherNameTextBox";
			this.FatherNameTextBox.Size = new System.Drawing.Size(392, 20);
			this.FatherNameTextBox.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 96);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 13);
			this.label3.TabIndex = 30;
			this.label3.Text = "Отчество";
			// 
			// FirstNameTextBox
			// 
			this.FirstNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FirstNameTextBox.ForceReadOnly = true;
			this.FirstNameTextBox.Location = new System.Drawing.Point(104, 67);
			this.FirstNameTextBox.Name = "FirstNameTextBox";
			this.FirstNameTextBox.Size = new System.Drawing.Size(392, 20);
			this.FirstNameTextBox.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 70);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 28;
			this.label2.Text = "Имя";
			// 
			// LastNameTextBox
			// 
			this.LastNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LastNameTextBox.ForceReadOnly = true;
			this.LastNameTextBox.Location = new System.Drawing.Point(104, 41);
			this.LastNameTextBox.Name = "LastNameTextBox";
			this.LastNameTextBox.Size = new System.Drawing.Size(392, 20);
			this.LastNameTextBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 26;
			this.label1.Text = "Фамилия";
			// 
			// TelephoneDbcTextBox1
			// 
			this.TelephoneDbcTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TelephoneDbcTextBox1.ForceReadOnly = true;
			this.TelephoneDbcTextBox1.Location = new System.Drawing.Point(342, 147);
			this.TelephoneDbcTextBox1.Name = "TelephoneDbcTextBox1";
			this.TelephoneDbcTextBox1.Size = new System.Drawing.Size(155, 20);
			this.TelephoneDbcTextBox1.TabIndex = 9;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(11, 385);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(42, 13);
			this.label6.TabIndex = 37;
			this.label6.Text = "Дата c";
			// 
			// DateBeginBox
			// 
			this.DateBeginBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateBeginBox.EditTextInShortDateFromat = true;
			this.DateBeginBox.Location = new System.Drawing.Point(104, 381);
			this.DateBeginBox.Name = "DateBeginBox";
			this.DateBeginBox.Size = new System.Drawing.Size(118, 20);
			this.DateBeginBox.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(288, 385);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 13);
			this.label7.TabIndex = 39;
			this.label7.Text = "Дата по";
			// 
			// DateEndBox
			// 
			this.DateEndBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateEndBox.EditTextInShortDateFromat = true;
			this.DateEndBox.Location = new System.Drawing.Point(342, 381);
			this.DateEndBox.Name = "DateEndBox";
			this.DateEndBox.Size = new System.Drawing.Size(154, 20);
			this.DateEndBox.TabIndex = 2;
			// 
			// FiliationComboBox
			// 
			this.FiliationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FiliationComboBox.EnumAutoFillMode = true;
			this.FiliationComboBox.FormattingEnabled = true;
			this.FiliationComboBox.Location = new System.Drawing.Point(342, 119);
			this.FiliationComboBox.Name = "FiliationComboBox";
			this.FiliationComboBox.Size = new System.Drawing.Size(154, 21);
			this.FiliationComboBox.TabIndex = 8;
			// 
			// DateFluorographiVCLibDateBox
			// 
			this.DateFluorographiVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateFluorographiVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateFluorographiVCLibDateBox.Location = new System.Drawing.Point(191, 303);
			this.DateFluorographiVCLibDateBox.Name = "DateFluorographiVCLibDateBox";
			this.DateFluorographiVCLibDateBox.Size = new System.Drawing.Size(142, 20);
			this.DateFluorographiVCLibDateBox.TabIndex = 12;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(13, 332);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(49, 13);
			this.label8.TabIndex = 40;
			this.label8.Text = "Rw-дата";
			// 
			// RWDateBox
			// 
			this.RWDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RWDateBox.EditTextInShortDateFromat = true;
			this.RWDateBox.Location = new System.Drawing.Point(105, 329);
			this.RWDateBox.Name = "RWDateBox";
			this.RWDateBox.Size = new System.Drawing.Size(142, 20);
			this.RWDateBox.TabIndex = 13;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(256, 332);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(63, 13);
			this.label9.TabIndex = 43;
			this.label9.Text = "Rw-фактор";
			// 
			// RWComboBox
			// 
			this.RWComboBox.ChoiceAttributeMode = true;
			this.RWComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RWComboBox.FormattingEnabled = true;
			this.RWComboBox.Location = new System.Drawing.Point(342, 328);
			this.RWComboBox.Name = "RWComboBox";
			this.RWComboBox.Size = new System.Drawing.Size(154, 21);
			this.RWComboBox.TabIndex = 14;
			// 
			// EatTableLinkBox
			// 
			this.EatTableLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EatTableLinkBox.EnteredText = "";
			this.EatTableLinkBox.Location = new System.Drawing.Point(104, 355);
			this.EatTableLinkBox.Name = "EatTableLinkBox";
			this.EatTableLinkBox.Size = new System.Drawing.Size(393, 20);
			this.EatTableLinkBox.TabIndex = 15;
			this.EatTableLinkBox.OnSelecting += new System.EventHandler(this.EatTableLinkBox_OnSelecting);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(13, 358);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 13);
			this.label10.TabIndex = 78;
			this.label10.Text = "Стол питания";
			// 
			// FindOrSaveButton
			// 
			this.FindOrSaveButton.Location = new System.Drawing.Point(13, 7);
			this.FindOrSaveButton.Name = "FindOrSaveButton";
			this.FindOrSaveButton.Size = new System.Drawing.Size(483, 28);
			this.FindOrSaveButton.TabIndex = 0;
			this.FindOrSaveButton.Text = "Найти в базе данных";
			this.FindOrSaveButton.UseVisualStyleBackColor = true;
			this.FindOrSaveButton.Click += new System.EventHandler(this.GetParentsInfoButton_Click);
			// 
			// AccompanyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.EatTableLinkBox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.RWComboBox);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.RWDateBox);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.DateFluorographiVCLibDateBox);
			this.Controls.Add(this.FiliationComboBox);
			this.Controls.Add(this.FindOrSaveButton);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.DateEndBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.DateBeginBox);
			this.Controls.Add(this.TelephoneDbcTextBox1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.BirthDayDateBox);
			this.Controls.Add(this.FatherNameTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.FirstNameTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.LastNameTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DateFluorographiLabel);
			this.Controls.Add(this.JobLabel);
			this.Controls.Add(this.JobDbcTextBox);
			this.Controls.Add(this.SexLabel);
			this.Controls.Add(this.SexDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(508, 407);
			this.MinimumSize = new System.Drawing.Size(508, 407);
			this.Name = "AccompanyForm";
			this.Size = new System.Drawing.Size(508, 407);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label DateFluorographiLabel;
        private System.Windows.Forms.Label JobLabel;
        private System.Windows.Forms.Label SexLabel;
        private PriteTra.UI.DbcTextBox JobDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label25;
        private PriteTra.UI.DbcComboBoxTbl DocTypeComboBox;
        private PriteTra.UI.DbcTextBox DocIssueOrgTextBox;
        private System.Windows.Forms.Label label28;
        private PriteTra.UI.DbcTextBox DocNumberTextBox;
        private PriteTra.UI.DbcTextBox DocSerialTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox BirthDayDateBox;
        private PriteTra.UI.DbcTextBox FatherNameTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox FirstNameTextBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox LastNameTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox TelephoneDbcTextBox1;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibDateBox DateBeginBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibDateBox DateEndBox;
        private PriteTra.UI.VCLibDateBox DocIssueDateDateBox;
        private PriteTra.UI.DbcComboBoxTbl FiliationComboBox;
        private PriteTra.UI.VCLibDateBox DateFluorographiVCLibDateBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibDateBox RWDateBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcComboBoxTbl RWComboBox;
        private PriteTra.UI.VCLibLinkBox EatTableLinkBox;
        private System.Windows.Forms.Label label10;
	    private System.Windows.Forms.Button FindOrSaveButton;
	}
}
