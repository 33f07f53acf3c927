namespace AKUZ.Client
{
    partial class SportsMedicalEventForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SportsMedicalEventForm));
            this.EventDateLabel = new System.Windows.Forms.Label();
            this.EventPerposeLabel = new System.Windows.Forms.Label();
            this.HandingPlaceLabel = new System.Windows.Forms.Label();
            this.MedicalAssistanceProviderLabel = new System.Windows.Forms.Label();
            this.CabinetLabel = new System.Windows.Forms.Label();
            this.PDOLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.ClinicalGroupLabel = new System.Windows.Forms.Label();
            this.EventDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.HandingPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MedicalAssistanceProviderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CabinetDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PDODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DivisionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClinicalGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ClinicalGroupAnotherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.HandlingPlaceAnotherDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContactingReasonDbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.AccreditationCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EventTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SportsCompetitionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EventDateLabel
            // 
            this.EventDateLabel.AutoSize = true;
            this.EventDateLabel.Location = new System.Drawing.Point(3, 32);
            this.EventDateLabel.Name = "EventDateLabel";
            this.EventDateLabel.Size = new System.Drawing.Size(136, 13);
            this.EventDateLabel.TabIndex = 2;
            this.EventDateLabel.Text = "Дата / время обращения";
            // 
            // EventPerposeLabel
            // 
            this.EventPerposeLabel.AutoSize = true;
            this.EventPerposeLabel.Location = new System.Drawing.Point(3, 85);
            this.EventPerposeLabel.Name = "EventPerposeLabel";
            this.EventPerposeLabel.Size = new System.Drawing.Size(99, 13);
            this.EventPerposeLabel.TabIndex = 10;
            this.EventPerposeLabel.Text = "Повод обращения";
            // 
            // HandingPlaceLabel
            // 
            this.HandingPlaceLabel.AutoSize = true;
            this.HandingPlaceLabel.Location = new System.Drawing.Point(3, 112);
            this.HandingPlaceLabel.Name = "HandingPlaceLabel";
            this.HandingPlaceLabel.Size = new System.Drawing.Size(99, 13);
            this.HandingPlaceLabel.TabIndex = 12;
            this.HandingPlaceLabel.Text = "Место обращения";
            // 
            // MedicalAssistanceProviderLabel
            // 
            this.MedicalAssistanceProviderLabel.AutoSize = true;
            this.MedicalAssistanceProviderLabel.Location = new System.Drawing.Point(3, 139);
            this.MedicalAssistanceProviderLabel.Name = "MedicalAssistanceProviderLabel";
            this.MedicalAssistanceProviderLabel.Size = new System.Drawing.Size(120, 13);
            this.MedicalAssistanceProviderLabel.TabIndex = 16;
            this.MedicalAssistanceProviderLabel.Text = "Мед. помощь оказана";
            // 
            // CabinetLabel
            // 
            this.CabinetLabel.AutoSize = true;
            this.CabinetLabel.Location = new System.Drawing.Point(366, 139);
            this.CabinetLabel.Name = "CabinetLabel";
            this.CabinetLabel.Size = new System.Drawing.Size(49, 13);
            this.CabinetLabel.TabIndex = 18;
            this.CabinetLabel.Text = "Кабинет";
            // 
            // PDOLabel
            // 
            this.PDOLabel.AutoSize = true;
            this.PDOLabel.Location = new System.Drawing.Point(3, 166);
            this.PDOLabel.Name = "PDOLabel";
            this.PDOLabel.Size = new System.Drawing.Size(138, 13);
            this.PDOLabel.TabIndex = 20;
            this.PDOLabel.Text = "Приемно-диаг. отделение";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(366, 166);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(62, 13);
            this.DivisionLabel.TabIndex = 22;
            this.DivisionLabel.Text = "Отделение";
            // 
            // ClinicalGroupLabel
            // 
            this.ClinicalGroupLabel.AutoSize = true;
            this.ClinicalGroupLabel.Location = new System.Drawing.Point(3, 58);
            this.ClinicalGroupLabel.Name = "ClinicalGroupLabel";
            this.ClinicalGroupLabel.Size = new System.Drawing.Size(110, 13);
            this.ClinicalGroupLabel.TabIndex = 7;
            this.ClinicalGroupLabel.Text = "Клиническая группа";
            // 
            // EventDateVCLibDateBox
            // 
            this.EventDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EventDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EventDateVCLibDateBox.Location = new System.Drawing.Point(162, 29);
            this.EventDateVCLibDateBox.Name = "EventDateVCLibDateBox";
            this.EventDateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.EventDateVCLibDateBox.TabIndex = 3;
            this.EventDateVCLibDateBox.OnEdited += new System.EventHandler(this.EventDateVCLibDateBox_OnEdited);
            // 
            // HandingPlaceDbcComboBoxTbl
            // 
            this.HandingPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.HandingPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HandingPlaceDbcComboBoxTbl.FormattingEnabled = true;
            this.HandingPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(162, 109);
            this.HandingPlaceDbcComboBoxTbl.Name = "HandingPlaceDbcComboBoxTbl";
            this.HandingPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(198, 21);
            this.HandingPlaceDbcComboBoxTbl.TabIndex = 13;
            this.HandingPlaceDbcComboBoxTbl.OnEdited += new System.EventHandler(this.HandingPlaceDbcComboBoxTbl_OnEdited);
            // 
            // MedicalAssistanceProviderDbcComboBoxTbl
            // 
            this.MedicalAssistanceProviderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.MedicalAssistanceProviderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MedicalAssistanceProviderDbcComboBoxTbl.FormattingEnabled = true;
            this.MedicalAssistanceProviderDbcComboBoxTbl.Location = new System.Drawing.Point(162, 136);
            this.MedicalAssistanceProviderDbcComboBoxTbl.Name = "MedicalAssistanceProviderDbcComboBoxTbl";
            this.MedicalAssistanceProviderDbcComboBoxTbl.Size = new System.Drawing.Size(198, 21);
            this.MedicalAssistanceProviderDbcComboBoxTbl.TabIndex = 17;
            this.MedicalAssistanceProviderDbcComboBoxTbl.OnEdited += new System.EventHandler(this.MedicalAssistanceProviderDbcComboBoxTbl_OnEdited);
            // 
            // CabinetDbcTextBox
            // 
            this.CabinetDbcTextBox.Location = new System.Drawing.Point(472, 137);
            this.CabinetDbcTextBox.Name = "CabinetDbcTextBox";
            this.CabinetDbcTextBox.Size = new System.Drawing.Size(198, 20);
            this.CabinetDbcTextBox.TabIndex = 19;
            // 
            // PDODbcTextBox
            // 
            this.PDODbcTextBox.Location = new System.Drawing.Point(162, 163);
            this.PDODbcTextBox.Name = "PDODbcTextBox";
            this.PDODbcTextBox.Size = new System.Drawing.Size(198, 20);
            this.PDODbcTextBox.TabIndex = 21;
            // 
            // DivisionDbcTextBox
            // 
            this.DivisionDbcTextBox.Location = new System.Drawing.Point(472, 163);
            this.DivisionDbcTextBox.Name = "DivisionDbcTextBox";
            this.DivisionDbcTextBox.Size = new System.Drawing.Size(198, 20);
            this.DivisionDbcTextBox.TabIndex = 23;
            // 
            // ClinicalGroupDbcComboBoxTbl
            // 
            this.ClinicalGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ClinicalGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClinicalGroupDbcComboBoxTbl.FormattingEnabled = true;
            this.ClinicalGroupDbcComboBoxTbl.Location = new System.Drawing.Point(162, 55);
            this.ClinicalGroupDbcComboBoxTbl.Name = "ClinicalGroupDbcComboBoxTbl";
            this.ClinicalGroupDbcComboBoxTbl.Size = new System.Drawing.Size(198, 21);
            this.ClinicalGroupDbcComboBoxTbl.TabIndex = 7;
            this.ClinicalGroupDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ClinicalGroupDbcComboBoxTbl_OnEdited);
            // 
            // ClinicalGroupAnotherDbcTextBox
            // 
            this.ClinicalGroupAnotherDbcTextBox.Location = new System.Drawing.Point(472, 55);
            this.ClinicalGroupAnotherDbcTextBox.Name = "ClinicalGroupAnotherDbcTextBox";
            this.ClinicalGroupAnotherDbcTextBox.Size = new System.Drawing.Size(198, 20);
            this.ClinicalGroupAnotherDbcTextBox.TabIndex = 9;
            // 
            // HandlingPlaceAnotherDbcTextBox
            // 
            this.HandlingPlaceAnotherDbcTextBox.Location = new System.Drawing.Point(472, 109);
            this.HandlingPlaceAnotherDbcTextBox.Name = "HandlingPlaceAnotherDbcTextBox";
            this.HandlingPlaceAnotherDbcTextBox.Size = new System.Drawing.Size(198, 20);
            this.HandlingPlaceAnotherDbcTextBox.TabIndex = 15;
            // 
            // ContactingReasonDbcComboBox
            // 
            this.ContactingReasonDbcComboBox.ChoiceAttributeMode = true;
            this.ContactingReasonDbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContactingReasonDbcComboBox.FormattingEnabled = true;
            this.ContactingReasonDbcComboBox.Location = new System.Drawing.Point(162, 82);
            this.ContactingReasonDbcComboBox.Name = "ContactingReasonDbcComboBox";
            this.ContactingReasonDbcComboBox.Size = new System.Drawing.Size(198, 21);
            this.ContactingReasonDbcComboBox.TabIndex = 11;
            this.ContactingReasonDbcComboBox.OnEdited += new System.EventHandler(this.HandingPlaceDbcComboBoxTbl_OnEdited);
            // 
            // AccreditationCodeDbcTextBox
            // 
            this.AccreditationCodeDbcTextBox.Location = new System.Drawing.Point(472, 29);
            this.AccreditationCodeDbcTextBox.Name = "AccreditationCodeDbcTextBox";
            this.AccreditationCodeDbcTextBox.Size = new System.Drawing.Size(198, 20);
            this.AccreditationCodeDbcTextBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(366, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Код аккредитации";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Наименование компетенции";
            // 
            // EventTimeVCLibDateBox
            // 
            this.EventTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EventTimeVCLibDateBox.ButtonVisible = false;
            this.EventTimeVCLibDateBox.DateTimeFormat = "HH:mm:ss";
            this.EventTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.EventTimeVCLibDateBox.Location = new System.Drawing.Point(285, 29);
            this.EventTimeVCLibDateBox.Name = "EventTimeVCLibDateBox";
            this.EventTimeVCLibDateBox.Size = new System.Drawing.Size(75, 20);
            this.EventTimeVCLibDateBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(366, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Прочее";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(366, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Прочее";
            // 
            // SportsCompetitionVCLibLinkBox
            // 
            this.SportsCompetitionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SportsCompetitionVCLibLinkBox.EnteredText = "";
            this.SportsCompetitionVCLibLinkBox.Location = new System.Drawing.Point(162, 3);
            this.SportsCompetitionVCLibLinkBox.Name = "SportsCompetitionVCLibLinkBox";
            this.SportsCompetitionVCLibLinkBox.Size = new System.Drawing.Size(508, 20);
            this.SportsCompetitionVCLibLinkBox.TabIndex = 1;
            // 
            // SportsMedicalEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SportsCompetitionVCLibLinkBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EventDateLabel);
            this.Controls.Add(this.EventTimeVCLibDateBox);
            this.Controls.Add(this.EventDateVCLibDateBox);
            this.Controls.Add(this.EventPerposeLabel);
            this.Controls.Add(this.HandingPlaceLabel);
            this.Controls.Add(this.ContactingReasonDbcComboBox);
            this.Controls.Add(this.HandingPlaceDbcComboBoxTbl);
            this.Controls.Add(this.MedicalAssistanceProviderLabel);
            this.Controls.Add(this.MedicalAssistanceProviderDbcComboBoxTbl);
            this.Controls.Add(this.CabinetLabel);
            this.Controls.Add(this.AccreditationCodeDbcTextBox);
            this.Controls.Add(this.CabinetDbcTextBox);
            this.Controls.Add(this.PDOLabel);
            this.Controls.Add(this.PDODbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.DivisionDbcTextBox);
            this.Controls.Add(this.ClinicalGroupLabel);
            this.Controls.Add(this.ClinicalGroupDbcComboBoxTbl);
            this.Controls.Add(this.ClinicalGroupAnotherDbcTextBox);
            this.Controls.Add(this.HandlingPlaceAnotherDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(673, 186);
            this.MinimumSize = new System.Drawing.Size(673, 186);
            this.Name = "SportsMedicalEventForm";
            this.Size = new System.Drawing.Size(673, 186);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox EventDateVCLibDateBox;
        private PriteTra.UI.DbcComboBoxTbl HandingPlaceDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl MedicalAssistanceProviderDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox CabinetDbcTextBox;
        private PriteTra.UI.DbcTextBox PDODbcTextBox;
        private PriteTra.UI.DbcTextBox DivisionDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl ClinicalGroupDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ClinicalGroupAnotherDbcTextBox;
        private PriteTra.UI.DbcTextBox HandlingPlaceAnotherDbcTextBox;
        private System.Windows.Forms.Label EventDateLabel;
        private System.Windows.Forms.Label EventPerposeLabel;
        private System.Windows.Forms.Label HandingPlaceLabel;
        private System.Windows.Forms.Label MedicalAssistanceProviderLabel;
        private System.Windows.Forms.Label CabinetLabel;
        private System.Windows.Forms.Label PDOLabel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label ClinicalGroupLabel;
        private PriteTra.UI.DbcComboBoxTbl ContactingReasonDbcComboBox;
        private PriteTra.UI.DbcTextBox AccreditationCodeDbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox EventTimeVCLibDateBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox SportsCompetitionVCLibLinkBox;
    }
}
