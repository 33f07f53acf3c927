namespace VMP.Client
{
    partial class PatientInfoForm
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
            this.FIOLabel = new System.Windows.Forms.Label();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.SnilsLabel = new System.Windows.Forms.Label();
            this.PlaceOfBirthLabel = new System.Windows.Forms.Label();
            this.AddressRealLabel = new System.Windows.Forms.Label();
            this.AddressLegalLabel = new System.Windows.Forms.Label();
            this.EnpLabel = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdayRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DocTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIssueOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocIssueDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.PlaceOfBirthDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressRealDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressLegalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EnpDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DopInfoTabControl = new System.Windows.Forms.TabControl();
            this.PatientTabPage = new System.Windows.Forms.TabPage();
            this.SnilsDbcTextBox = new PriteTra.UI.DbcMaskBox2();
            this.PhoneMaskBox = new PriteTra.UI.DbcMaskBox2();
            this.label12 = new System.Windows.Forms.Label();
            this.DocTabPage = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PodrNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.AdressTabPage = new System.Windows.Forms.TabPage();
            this.InnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InnLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.DopInfoTabControl.SuspendLayout();
            this.PatientTabPage.SuspendLayout();
            this.DocTabPage.SuspendLayout();
            this.AdressTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // FIOLabel
            // 
            this.FIOLabel.AutoSize = true;
            this.FIOLabel.Location = new System.Drawing.Point(6, 9);
            this.FIOLabel.Name = "FIOLabel";
            this.FIOLabel.Size = new System.Drawing.Size(37, 13);
            this.FIOLabel.TabIndex = 2;
            this.FIOLabel.Text = "ФИО:";
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(6, 35);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 8;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Location = new System.Drawing.Point(6, 61);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 10;
            this.SexLabel.Text = "Пол:";
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new System.Drawing.Point(238, 61);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(41, 13);
            this.SnilsLabel.TabIndex = 12;
            this.SnilsLabel.Text = "Снилс:";
            // 
            // PlaceOfBirthLabel
            // 
            this.PlaceOfBirthLabel.AutoSize = true;
            this.PlaceOfBirthLabel.Location = new System.Drawing.Point(4, 63);
            this.PlaceOfBirthLabel.Name = "PlaceOfBirthLabel";
            this.PlaceOfBirthLabel.Size = new System.Drawing.Size(95, 13);
            this.PlaceOfBirthLabel.TabIndex = 26;
            this.PlaceOfBirthLabel.Text = "Место рождения:";
            // 
            // AddressRealLabel
            // 
            this.AddressRealLabel.AutoSize = true;
            this.AddressRealLabel.Location = new System.Drawing.Point(6, 9);
            this.AddressRealLabel.Name = "AddressRealLabel";
            this.AddressRealLabel.Size = new System.Drawing.Size(110, 13);
            this.AddressRealLabel.TabIndex = 28;
            this.AddressRealLabel.Text = "Адрес фактический:";
            // 
            // AddressLegalLabel
            // 
            this.AddressLegalLabel.AutoSize = true;
            this.AddressLegalLabel.Location = new System.Drawing.Point(6, 35);
            this.AddressLegalLabel.Name = "AddressLegalLabel";
            this.AddressLegalLabel.Size = new System.Drawing.Size(107, 13);
            this.AddressLegalLabel.TabIndex = 30;
            this.AddressLegalLabel.Text = "Адрес по прописке:";
            // 
            // EnpLabel
            // 
            this.EnpLabel.AutoSize = true;
            this.EnpLabel.Location = new System.Drawing.Point(238, 35);
            this.EnpLabel.Name = "EnpLabel";
            this.EnpLabel.Size = new System.Drawing.Size(39, 13);
            this.EnpLabel.TabIndex = 32;
            this.EnpLabel.Text = "Полис";
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(285, 6);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(243, 20);
            this.FirstNameDbcTextBox.TabIndex = 1;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(55, 6);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LastNameDbcTextBox.TabIndex = 0;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(534, 6);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(214, 20);
            this.FatherNameDbcTextBox.TabIndex = 2;
            // 
            // BirthdayRaldaViaDateBox
            // 
            this.BirthdayRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.BirthdayRaldaViaDateBox.Location = new System.Drawing.Point(107, 32);
            this.BirthdayRaldaViaDateBox.Name = "BirthdayRaldaViaDateBox";
            this.BirthdayRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthdayRaldaViaDateBox.TabIndex = 3;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(107, 58);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.SexDbcComboBoxTbl.TabIndex = 5;
            // 
            // DocTypeDbcComboBoxTbl
            // 
            this.DocTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocTypeDbcComboBoxTbl.EnumAutoFillMode = true;
            this.DocTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DocTypeDbcComboBoxTbl.Location = new System.Drawing.Point(67, 6);
            this.DocTypeDbcComboBoxTbl.Name = "DocTypeDbcComboBoxTbl";
            this.DocTypeDbcComboBoxTbl.Size = new System.Drawing.Size(262, 21);
            this.DocTypeDbcComboBoxTbl.TabIndex = 0;
            this.DocTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DocTypeComboBox_OnEdited);
            // 
            // DocSeriesDbcTextBox
            // 
            this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(381, 6);
            this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
            this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(103, 20);
            this.DocSeriesDbcTextBox.TabIndex = 1;
            this.DocSeriesDbcTextBox.Leave += new System.EventHandler(this.DocSerialTextBox_Leave);
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(537, 6);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(211, 20);
            this.DocNumberDbcTextBox.TabIndex = 2;
            // 
            // DocIssueOrgDbcTextBox
            // 
            this.DocIssueOrgDbcTextBox.Location = new System.Drawing.Point(67, 35);
            this.DocIssueOrgDbcTextBox.Name = "DocIssueOrgDbcTextBox";
            this.DocIssueOrgDbcTextBox.Size = new System.Drawing.Size(262, 20);
            this.DocIssueOrgDbcTextBox.TabIndex = 3;
            // 
            // DocIssueDateRaldaViaDateBox
            // 
            this.DocIssueDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocIssueDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateRaldaViaDateBox.Location = new System.Drawing.Point(381, 35);
            this.DocIssueDateRaldaViaDateBox.Name = "DocIssueDateRaldaViaDateBox";
            this.DocIssueDateRaldaViaDateBox.Size = new System.Drawing.Size(103, 20);
            this.DocIssueDateRaldaViaDateBox.TabIndex = 4;
            // 
            // PlaceOfBirthDbcTextBox
            // 
            this.PlaceOfBirthDbcTextBox.Location = new System.Drawing.Point(105, 60);
            this.PlaceOfBirthDbcTextBox.Name = "PlaceOfBirthDbcTextBox";
            this.PlaceOfBirthDbcTextBox.Size = new System.Drawing.Size(643, 20);
            this.PlaceOfBirthDbcTextBox.TabIndex = 8;
            // 
            // AddressRealDbcTextBox
            // 
            this.AddressRealDbcTextBox.Location = new System.Drawing.Point(119, 6);
            this.AddressRealDbcTextBox.Name = "AddressRealDbcTextBox";
            this.AddressRealDbcTextBox.Size = new System.Drawing.Size(629, 20);
            this.AddressRealDbcTextBox.TabIndex = 29;
            // 
            // AddressLegalDbcTextBox
            // 
            this.AddressLegalDbcTextBox.Location = new System.Drawing.Point(119, 32);
            this.AddressLegalDbcTextBox.Name = "AddressLegalDbcTextBox";
            this.AddressLegalDbcTextBox.Size = new System.Drawing.Size(629, 20);
            this.AddressLegalDbcTextBox.TabIndex = 31;
            // 
            // EnpDbcTextBox
            // 
            this.EnpDbcTextBox.Location = new System.Drawing.Point(285, 32);
            this.EnpDbcTextBox.Name = "EnpDbcTextBox";
            this.EnpDbcTextBox.Size = new System.Drawing.Size(243, 20);
            this.EnpDbcTextBox.TabIndex = 4;
            // 
            // DopInfoTabControl
            // 
            this.DopInfoTabControl.Controls.Add(this.PatientTabPage);
            this.DopInfoTabControl.Controls.Add(this.DocTabPage);
            this.DopInfoTabControl.Controls.Add(this.AdressTabPage);
            this.DopInfoTabControl.Location = new System.Drawing.Point(4, 3);
            this.DopInfoTabControl.Name = "DopInfoTabControl";
            this.DopInfoTabControl.SelectedIndex = 0;
            this.DopInfoTabControl.Size = new System.Drawing.Size(762, 114);
            this.DopInfoTabControl.TabIndex = 7;
            // 
            // PatientTabPage
            // 
            this.PatientTabPage.Controls.Add(this.InnDbcTextBox);
            this.PatientTabPage.Controls.Add(this.InnLabel);
            this.PatientTabPage.Controls.Add(this.SnilsDbcTextBox);
            this.PatientTabPage.Controls.Add(this.PhoneMaskBox);
            this.PatientTabPage.Controls.Add(this.LastNameDbcTextBox);
            this.PatientTabPage.Controls.Add(this.SexLabel);
            this.PatientTabPage.Controls.Add(this.label12);
            this.PatientTabPage.Controls.Add(this.SexDbcComboBoxTbl);
            this.PatientTabPage.Controls.Add(this.SnilsLabel);
            this.PatientTabPage.Controls.Add(this.BirthdayRaldaViaDateBox);
            this.PatientTabPage.Controls.Add(this.FIOLabel);
            this.PatientTabPage.Controls.Add(this.BirthdayLabel);
            this.PatientTabPage.Controls.Add(this.FirstNameDbcTextBox);
            this.PatientTabPage.Controls.Add(this.FatherNameDbcTextBox);
            this.PatientTabPage.Controls.Add(this.EnpLabel);
            this.PatientTabPage.Controls.Add(this.EnpDbcTextBox);
            this.PatientTabPage.Location = new System.Drawing.Point(4, 22);
            this.PatientTabPage.Name = "PatientTabPage";
            this.PatientTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PatientTabPage.Size = new System.Drawing.Size(754, 88);
            this.PatientTabPage.TabIndex = 3;
            this.PatientTabPage.Text = "Данные о пациенте";
            this.PatientTabPage.UseVisualStyleBackColor = true;
            // 
            // SnilsDbcTextBox
            // 
            this.SnilsDbcTextBox.Location = new System.Drawing.Point(285, 58);
            this.SnilsDbcTextBox.Mask = "999-999-999 99";
            this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            this.SnilsDbcTextBox.Size = new System.Drawing.Size(100, 20);
            this.SnilsDbcTextBox.TabIndex = 6;
            this.SnilsDbcTextBox.OnEdited += new System.EventHandler(this.SnilsDbcTextBox_OnEdited);
            // 
            // PhoneMaskBox
            // 
            this.PhoneMaskBox.Location = new System.Drawing.Point(652, 32);
            this.PhoneMaskBox.Mask = "+7 (000) 000-00-00";
            this.PhoneMaskBox.Name = "PhoneMaskBox";
            this.PhoneMaskBox.Size = new System.Drawing.Size(96, 20);
            this.PhoneMaskBox.TabIndex = 33;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(534, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Мобильный телефон:";
            // 
            // DocTabPage
            // 
            this.DocTabPage.Controls.Add(this.label2);
            this.DocTabPage.Controls.Add(this.label1);
            this.DocTabPage.Controls.Add(this.PodrNumberTextBox);
            this.DocTabPage.Controls.Add(this.label14);
            this.DocTabPage.Controls.Add(this.label24);
            this.DocTabPage.Controls.Add(this.PlaceOfBirthLabel);
            this.DocTabPage.Controls.Add(this.label15);
            this.DocTabPage.Controls.Add(this.PlaceOfBirthDbcTextBox);
            this.DocTabPage.Controls.Add(this.label16);
            this.DocTabPage.Controls.Add(this.DocTypeDbcComboBoxTbl);
            this.DocTabPage.Controls.Add(this.DocSeriesDbcTextBox);
            this.DocTabPage.Controls.Add(this.DocNumberDbcTextBox);
            this.DocTabPage.Controls.Add(this.DocIssueOrgDbcTextBox);
            this.DocTabPage.Controls.Add(this.DocIssueDateRaldaViaDateBox);
            this.DocTabPage.Location = new System.Drawing.Point(4, 22);
            this.DocTabPage.Name = "DocTabPage";
            this.DocTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DocTabPage.Size = new System.Drawing.Size(754, 88);
            this.DocTabPage.TabIndex = 0;
            this.DocTabPage.Text = "Документ";
            this.DocTabPage.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(337, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "Дата";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(490, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Код подразделения";
            // 
            // PodrNumberTextBox
            // 
            this.PodrNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PodrNumberTextBox.Location = new System.Drawing.Point(603, 33);
            this.PodrNumberTextBox.Name = "PodrNumberTextBox";
            this.PodrNumberTextBox.Size = new System.Drawing.Size(145, 21);
            this.PodrNumberTextBox.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 38);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "Выдан";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(490, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 30;
            this.label24.Text = "Номер";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(337, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "Серия";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Документ";
            // 
            // AdressTabPage
            // 
            this.AdressTabPage.Controls.Add(this.AddressRealDbcTextBox);
            this.AdressTabPage.Controls.Add(this.AddressLegalDbcTextBox);
            this.AdressTabPage.Controls.Add(this.AddressLegalLabel);
            this.AdressTabPage.Controls.Add(this.AddressRealLabel);
            this.AdressTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdressTabPage.Name = "AdressTabPage";
            this.AdressTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdressTabPage.Size = new System.Drawing.Size(754, 88);
            this.AdressTabPage.TabIndex = 2;
            this.AdressTabPage.Text = "Адрес";
            this.AdressTabPage.UseVisualStyleBackColor = true;
            // 
            // InnDbcTextBox
            // 
            this.InnDbcTextBox.Location = new System.Drawing.Point(652, 59);
            this.InnDbcTextBox.Name = "InnDbcTextBox";
            this.InnDbcTextBox.Size = new System.Drawing.Size(96, 20);
            this.InnDbcTextBox.TabIndex = 36;
            // 
            // InnLabel
            // 
            this.InnLabel.AutoSize = true;
            this.InnLabel.Location = new System.Drawing.Point(534, 62);
            this.InnLabel.Name = "InnLabel";
            this.InnLabel.Size = new System.Drawing.Size(34, 13);
            this.InnLabel.TabIndex = 35;
            this.InnLabel.Text = "ИНН:";
            // 
            // PatientInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DopInfoTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(766, 119);
            this.MinimumSize = new System.Drawing.Size(766, 119);
            this.Name = "PatientInfoForm";
            this.Size = new System.Drawing.Size(766, 119);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.DopInfoTabControl.ResumeLayout(false);
            this.PatientTabPage.ResumeLayout(false);
            this.PatientTabPage.PerformLayout();
            this.DocTabPage.ResumeLayout(false);
            this.DocTabPage.PerformLayout();
            this.AdressTabPage.ResumeLayout(false);
            this.AdressTabPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.VCLibDateBox BirthdayRaldaViaDateBox;
        private PriteTra.UI.DbcComboBoxTbl SexDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl DocTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DocSeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox DocIssueOrgDbcTextBox;
        private PriteTra.UI.VCLibDateBox DocIssueDateRaldaViaDateBox;
        private PriteTra.UI.DbcTextBox PlaceOfBirthDbcTextBox;
        private PriteTra.UI.DbcTextBox AddressRealDbcTextBox;
        private PriteTra.UI.DbcTextBox AddressLegalDbcTextBox;
        private PriteTra.UI.DbcTextBox EnpDbcTextBox;
        private System.Windows.Forms.Label FIOLabel;
        private System.Windows.Forms.Label BirthdayLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label SnilsLabel;
        private System.Windows.Forms.Label PlaceOfBirthLabel;
        private System.Windows.Forms.Label AddressRealLabel;
        private System.Windows.Forms.Label AddressLegalLabel;
        private System.Windows.Forms.Label EnpLabel;
        private System.Windows.Forms.TabControl DopInfoTabControl;
        private System.Windows.Forms.TabPage DocTabPage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox PodrNumberTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage AdressTabPage;
        private PriteTra.UI.DbcMaskBox2 SnilsDbcTextBox;
        private PriteTra.UI.DbcMaskBox2 PhoneMaskBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage PatientTabPage;
        private PriteTra.UI.DbcTextBox InnDbcTextBox;
        private System.Windows.Forms.Label InnLabel;
    }
}
