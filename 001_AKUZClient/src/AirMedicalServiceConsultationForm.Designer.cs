namespace AKUZ.Client
{
    partial class AirMedicalServiceConsultationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AirMedicalServiceConsultationForm));
            this.ResponsibleDoctorLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ResultComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.RecordTimeBox = new PriteTra.UI.VCLibDateBox();
            this.RecordDateBox = new PriteTra.UI.VCLibDateBox();
            this.DoctorsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.ConsultationTypeLabel = new System.Windows.Forms.Label();
            this.AirMedicalServiceBaseRecordPostLinksLabel = new System.Windows.Forms.Label();
            this.RecordDateTimeLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.ConsultationTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.OnsiteVisitGroupBox = new System.Windows.Forms.GroupBox();
            this.RemoveCombinedWithbutton = new System.Windows.Forms.Button();
            this.CombineButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.CombinedAirMedicalServiceConsultationsDbcListView = new PriteTra.UI.DbcListView2();
            this.OnsiteVisitTypeLabel = new PriteTra.UI.DbcLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DeleteOnsiteVisitButton = new System.Windows.Forms.Button();
            this.AddOrSeeOnsiteVisitButton = new System.Windows.Forms.Button();
            this.OnsiteVisitDateLabel = new PriteTra.UI.DbcLabel();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.GetNumberButton = new PriteTra.UI.GlassButton();
            this.label15 = new System.Windows.Forms.Label();
            this.TaskNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.OnsiteVisitRangeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.OnsiteVisitGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ResponsibleDoctorLinkBox
            // 
            this.ResponsibleDoctorLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResponsibleDoctorLinkBox.EnteredText = "";
            this.ResponsibleDoctorLinkBox.Location = new System.Drawing.Point(170, 146);
            this.ResponsibleDoctorLinkBox.Name = "ResponsibleDoctorLinkBox";
            this.ResponsibleDoctorLinkBox.Size = new System.Drawing.Size(455, 20);
            this.ResponsibleDoctorLinkBox.TabIndex = 6;
            this.ResponsibleDoctorLinkBox.OnEdited += new System.EventHandler(this.ResponsibleDoctorLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Ответственный врач:";
            // 
            // ResultComboBox
            // 
            this.ResultComboBox.ChoiceAttributeMode = true;
            this.ResultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultComboBox.Location = new System.Drawing.Point(170, 421);
            this.ResultComboBox.Name = "ResultComboBox";
            this.ResultComboBox.Size = new System.Drawing.Size(210, 21);
            this.ResultComboBox.TabIndex = 10;
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Location = new System.Drawing.Point(6, 424);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(107, 13);
            this.ResultLabel.TabIndex = 17;
            this.ResultLabel.Text = "Итог консультации:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(6, 334);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 16;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(170, 329);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiagnosisTextBox.Size = new System.Drawing.Size(455, 86);
            this.DiagnosisTextBox.TabIndex = 9;
            // 
            // RecordTimeBox
            // 
            this.RecordTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordTimeBox.ButtonVisible = false;
            this.RecordTimeBox.DateTimeFormat = "HH:mm";
            this.RecordTimeBox.EditTextInShortDateFromat = true;
            this.RecordTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.RecordTimeBox.Location = new System.Drawing.Point(286, 113);
            this.RecordTimeBox.Name = "RecordTimeBox";
            this.RecordTimeBox.Size = new System.Drawing.Size(89, 20);
            this.RecordTimeBox.TabIndex = 5;
            this.RecordTimeBox.OnEdited += new System.EventHandler(this.RecordTimeBox_OnEdited);
            // 
            // RecordDateBox
            // 
            this.RecordDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateBox.EditTextInShortDateFromat = true;
            this.RecordDateBox.Location = new System.Drawing.Point(170, 113);
            this.RecordDateBox.Name = "RecordDateBox";
            this.RecordDateBox.Size = new System.Drawing.Size(110, 20);
            this.RecordDateBox.TabIndex = 4;
            this.RecordDateBox.OnEdited += new System.EventHandler(this.RecordDateBox_OnEdited);
            // 
            // DoctorsListView
            // 
            this.DoctorsListView.BackColor = System.Drawing.SystemColors.Window;
            this.DoctorsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader39,
            this.columnHeader40});
            this.DoctorsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.DoctorsListView.FullRowSelect = true;
            this.DoctorsListView.GridLines = true;
            this.DoctorsListView.HideSelection = false;
            this.DoctorsListView.Location = new System.Drawing.Point(170, 179);
            this.DoctorsListView.MultiSelect = false;
            this.DoctorsListView.Name = "DoctorsListView";
            this.DoctorsListView.SelectedObject = null;
            this.DoctorsListView.ShowItemToolTips = true;
            this.DoctorsListView.Size = new System.Drawing.Size(455, 116);
            this.DoctorsListView.StyleType = null;
            this.DoctorsListView.TabIndex = 7;
            this.DoctorsListView.UseCompatibleStateImageBehavior = false;
            this.DoctorsListView.View = System.Windows.Forms.View.Details;
            this.DoctorsListView.ViewFilter = null;
            this.DoctorsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DoctorsListView_OnAdd);
            this.DoctorsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.DoctorsListView_OnDeleted);
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "Специальность";
            this.columnHeader39.Width = 225;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "ФИО";
            this.columnHeader40.Width = 224;
            // 
            // ConsultationTypeLabel
            // 
            this.ConsultationTypeLabel.AutoSize = true;
            this.ConsultationTypeLabel.Location = new System.Drawing.Point(6, 53);
            this.ConsultationTypeLabel.Name = "ConsultationTypeLabel";
            this.ConsultationTypeLabel.Size = new System.Drawing.Size(102, 13);
            this.ConsultationTypeLabel.TabIndex = 11;
            this.ConsultationTypeLabel.Text = "Тип консультации:";
            // 
            // AirMedicalServiceBaseRecordPostLinksLabel
            // 
            this.AirMedicalServiceBaseRecordPostLinksLabel.AutoSize = true;
            this.AirMedicalServiceBaseRecordPostLinksLabel.Location = new System.Drawing.Point(6, 181);
            this.AirMedicalServiceBaseRecordPostLinksLabel.Name = "AirMedicalServiceBaseRecordPostLinksLabel";
            this.AirMedicalServiceBaseRecordPostLinksLabel.Size = new System.Drawing.Size(130, 13);
            this.AirMedicalServiceBaseRecordPostLinksLabel.TabIndex = 14;
            this.AirMedicalServiceBaseRecordPostLinksLabel.Text = "Врачи на консультацию:";
            // 
            // RecordDateTimeLabel
            // 
            this.RecordDateTimeLabel.AutoSize = true;
            this.RecordDateTimeLabel.Location = new System.Drawing.Point(6, 115);
            this.RecordDateTimeLabel.Name = "RecordDateTimeLabel";
            this.RecordDateTimeLabel.Size = new System.Drawing.Size(153, 13);
            this.RecordDateTimeLabel.TabIndex = 12;
            this.RecordDateTimeLabel.Text = "Дата и время консультации:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(6, 305);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(33, 13);
            this.MkbLabel.TabIndex = 15;
            this.MkbLabel.Text = "МКБ:";
            // 
            // ConsultationTypeComboBox
            // 
            this.ConsultationTypeComboBox.ChoiceAttributeMode = true;
            this.ConsultationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConsultationTypeComboBox.Location = new System.Drawing.Point(170, 50);
            this.ConsultationTypeComboBox.Name = "ConsultationTypeComboBox";
            this.ConsultationTypeComboBox.Size = new System.Drawing.Size(205, 21);
            this.ConsultationTypeComboBox.TabIndex = 2;
            // 
            // OnsiteVisitGroupBox
            // 
            this.OnsiteVisitGroupBox.Controls.Add(this.RemoveCombinedWithbutton);
            this.OnsiteVisitGroupBox.Controls.Add(this.CombineButton);
            this.OnsiteVisitGroupBox.Controls.Add(this.label5);
            this.OnsiteVisitGroupBox.Controls.Add(this.CombinedAirMedicalServiceConsultationsDbcListView);
            this.OnsiteVisitGroupBox.Controls.Add(this.OnsiteVisitTypeLabel);
            this.OnsiteVisitGroupBox.Controls.Add(this.label3);
            this.OnsiteVisitGroupBox.Controls.Add(this.label2);
            this.OnsiteVisitGroupBox.Controls.Add(this.DeleteOnsiteVisitButton);
            this.OnsiteVisitGroupBox.Controls.Add(this.AddOrSeeOnsiteVisitButton);
            this.OnsiteVisitGroupBox.Controls.Add(this.OnsiteVisitDateLabel);
            this.OnsiteVisitGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.OnsiteVisitGroupBox.Location = new System.Drawing.Point(6, 448);
            this.OnsiteVisitGroupBox.Name = "OnsiteVisitGroupBox";
            this.OnsiteVisitGroupBox.Size = new System.Drawing.Size(616, 235);
            this.OnsiteVisitGroupBox.TabIndex = 18;
            this.OnsiteVisitGroupBox.TabStop = false;
            this.OnsiteVisitGroupBox.Text = "Информация о выезде";
            // 
            // RemoveCombinedWithbutton
            // 
            this.RemoveCombinedWithbutton.Image = ((System.Drawing.Image)(resources.GetObject("RemoveCombinedWithbutton.Image")));
            this.RemoveCombinedWithbutton.Location = new System.Drawing.Point(262, 22);
            this.RemoveCombinedWithbutton.Name = "RemoveCombinedWithbutton";
            this.RemoveCombinedWithbutton.Size = new System.Drawing.Size(25, 25);
            this.RemoveCombinedWithbutton.TabIndex = 20;
            this.RemoveCombinedWithbutton.UseVisualStyleBackColor = true;
            this.RemoveCombinedWithbutton.Click += new System.EventHandler(this.RemoveCombinedWithbutton_Click);
            // 
            // CombineButton
            // 
            this.CombineButton.Location = new System.Drawing.Point(6, 21);
            this.CombineButton.Name = "CombineButton";
            this.CombineButton.Size = new System.Drawing.Size(250, 27);
            this.CombineButton.TabIndex = 19;
            this.CombineButton.Text = "Совместить вылет";
            this.CombineButton.UseVisualStyleBackColor = true;
            this.CombineButton.Click += new System.EventHandler(this.CombineButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Совмещенные вылеты:";
            // 
            // CombinedAirMedicalServiceConsultationsDbcListView
            // 
            this.CombinedAirMedicalServiceConsultationsDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CombinedAirMedicalServiceConsultationsDbcListView.CanAddObjects = false;
            this.CombinedAirMedicalServiceConsultationsDbcListView.CanDeleteObjects = false;
            this.CombinedAirMedicalServiceConsultationsDbcListView.ForceReadOnly = false;
            this.CombinedAirMedicalServiceConsultationsDbcListView.FullRowSelect = true;
            this.CombinedAirMedicalServiceConsultationsDbcListView.GridLines = true;
            this.CombinedAirMedicalServiceConsultationsDbcListView.HideSelection = false;
            this.CombinedAirMedicalServiceConsultationsDbcListView.Location = new System.Drawing.Point(6, 71);
            this.CombinedAirMedicalServiceConsultationsDbcListView.Name = "CombinedAirMedicalServiceConsultationsDbcListView";
            this.CombinedAirMedicalServiceConsultationsDbcListView.SelectedObject = null;
            this.CombinedAirMedicalServiceConsultationsDbcListView.ShowItemToolTips = true;
            this.CombinedAirMedicalServiceConsultationsDbcListView.Size = new System.Drawing.Size(604, 85);
            this.CombinedAirMedicalServiceConsultationsDbcListView.StyleType = null;
            this.CombinedAirMedicalServiceConsultationsDbcListView.TabIndex = 6;
            this.CombinedAirMedicalServiceConsultationsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CombinedAirMedicalServiceConsultationsDbcListView.View = System.Windows.Forms.View.Details;
            this.CombinedAirMedicalServiceConsultationsDbcListView.ItemActivate += new System.EventHandler(this.CombinedAirMedicalServiceConsultationsDbcListView_ItemActivate);
            // 
            // OnsiteVisitTypeLabel
            // 
            this.OnsiteVisitTypeLabel.AutoSize = true;
            this.OnsiteVisitTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OnsiteVisitTypeLabel.Location = new System.Drawing.Point(69, 200);
            this.OnsiteVisitTypeLabel.Name = "OnsiteVisitTypeLabel";
            this.OnsiteVisitTypeLabel.Size = new System.Drawing.Size(81, 16);
            this.OnsiteVisitTypeLabel.TabIndex = 5;
            this.OnsiteVisitTypeLabel.Text = "dbcLabel1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Тип:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Дата:";
            // 
            // DeleteOnsiteVisitButton
            // 
            this.DeleteOnsiteVisitButton.Enabled = false;
            this.DeleteOnsiteVisitButton.Location = new System.Drawing.Point(360, 195);
            this.DeleteOnsiteVisitButton.Name = "DeleteOnsiteVisitButton";
            this.DeleteOnsiteVisitButton.Size = new System.Drawing.Size(250, 27);
            this.DeleteOnsiteVisitButton.TabIndex = 1;
            this.DeleteOnsiteVisitButton.Text = "Удалить выезд";
            this.DeleteOnsiteVisitButton.UseVisualStyleBackColor = true;
            this.DeleteOnsiteVisitButton.Click += new System.EventHandler(this.DeleteOnsiteVisitButton_Click);
            // 
            // AddOrSeeOnsiteVisitButton
            // 
            this.AddOrSeeOnsiteVisitButton.Location = new System.Drawing.Point(360, 162);
            this.AddOrSeeOnsiteVisitButton.Name = "AddOrSeeOnsiteVisitButton";
            this.AddOrSeeOnsiteVisitButton.Size = new System.Drawing.Size(250, 27);
            this.AddOrSeeOnsiteVisitButton.TabIndex = 0;
            this.AddOrSeeOnsiteVisitButton.Text = "Добавить выезд";
            this.AddOrSeeOnsiteVisitButton.UseVisualStyleBackColor = true;
            this.AddOrSeeOnsiteVisitButton.Click += new System.EventHandler(this.AddOrSeeOnsiteVisitButton_Click);
            // 
            // OnsiteVisitDateLabel
            // 
            this.OnsiteVisitDateLabel.AutoSize = true;
            this.OnsiteVisitDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OnsiteVisitDateLabel.Location = new System.Drawing.Point(69, 167);
            this.OnsiteVisitDateLabel.Name = "OnsiteVisitDateLabel";
            this.OnsiteVisitDateLabel.Size = new System.Drawing.Size(81, 16);
            this.OnsiteVisitDateLabel.TabIndex = 3;
            this.OnsiteVisitDateLabel.Text = "dbcLabel1";
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(170, 301);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(205, 20);
            this.MkbLinkBox.TabIndex = 8;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // GetNumberButton
            // 
            this.GetNumberButton.BackColor = System.Drawing.Color.Transparent;
            this.GetNumberButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GetNumberButton.ForeColor = System.Drawing.Color.Black;
            this.GetNumberButton.GlowColor = System.Drawing.Color.Teal;
            this.GetNumberButton.Location = new System.Drawing.Point(254, 19);
            this.GetNumberButton.Name = "GetNumberButton";
            this.GetNumberButton.Size = new System.Drawing.Size(69, 25);
            this.GetNumberButton.TabIndex = 1;
            this.GetNumberButton.Text = "Получить";
            this.GetNumberButton.Click += new System.EventHandler(this.GetNumberButton_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Номер санзадания ";
            // 
            // TaskNumberTextBox
            // 
            this.TaskNumberTextBox.Location = new System.Drawing.Point(170, 22);
            this.TaskNumberTextBox.Name = "TaskNumberTextBox";
            this.TaskNumberTextBox.Size = new System.Drawing.Size(78, 20);
            this.TaskNumberTextBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.OnsiteVisitRangeDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.ConsultationTypeLabel);
            this.groupBox2.Controls.Add(this.GetNumberButton);
            this.groupBox2.Controls.Add(this.ConsultationTypeComboBox);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.MkbLabel);
            this.groupBox2.Controls.Add(this.TaskNumberTextBox);
            this.groupBox2.Controls.Add(this.RecordDateTimeLabel);
            this.groupBox2.Controls.Add(this.MkbLinkBox);
            this.groupBox2.Controls.Add(this.AirMedicalServiceBaseRecordPostLinksLabel);
            this.groupBox2.Controls.Add(this.OnsiteVisitGroupBox);
            this.groupBox2.Controls.Add(this.DoctorsListView);
            this.groupBox2.Controls.Add(this.ResponsibleDoctorLinkBox);
            this.groupBox2.Controls.Add(this.RecordDateBox);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.RecordTimeBox);
            this.groupBox2.Controls.Add(this.ResultComboBox);
            this.groupBox2.Controls.Add(this.DiagnosisTextBox);
            this.groupBox2.Controls.Add(this.ResultLabel);
            this.groupBox2.Controls.Add(this.DiagnosisLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(635, 689);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Санзадание";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Тип случая:";
            // 
            // OnsiteVisitRangeDbcComboBoxTbl
            // 
            this.OnsiteVisitRangeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OnsiteVisitRangeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OnsiteVisitRangeDbcComboBoxTbl.Location = new System.Drawing.Point(170, 81);
            this.OnsiteVisitRangeDbcComboBoxTbl.Name = "OnsiteVisitRangeDbcComboBoxTbl";
            this.OnsiteVisitRangeDbcComboBoxTbl.Size = new System.Drawing.Size(205, 21);
            this.OnsiteVisitRangeDbcComboBoxTbl.TabIndex = 3;
            // 
            // AirMedicalServiceConsultationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(642, 695);
            this.MinimumSize = new System.Drawing.Size(642, 695);
            this.Name = "AirMedicalServiceConsultationForm";
            this.Size = new System.Drawing.Size(642, 695);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.OnsiteVisitGroupBox.ResumeLayout(false);
            this.OnsiteVisitGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private PriteTra.UI.VCLibLinkBox ResponsibleDoctorLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcComboBoxTbl ResultComboBox;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label DiagnosisLabel;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.VCLibDateBox RecordTimeBox;
        private PriteTra.UI.VCLibDateBox RecordDateBox;
        private PriteTra.UI.VCLibListView DoctorsListView;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.ColumnHeader columnHeader40;
        private System.Windows.Forms.Label ConsultationTypeLabel;
        private System.Windows.Forms.Label AirMedicalServiceBaseRecordPostLinksLabel;
        private System.Windows.Forms.Label RecordDateTimeLabel;
        private System.Windows.Forms.Label MkbLabel;
        private PriteTra.UI.DbcComboBoxTbl ConsultationTypeComboBox;
        private System.Windows.Forms.GroupBox OnsiteVisitGroupBox;
        private PriteTra.UI.DbcLabel OnsiteVisitTypeLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button DeleteOnsiteVisitButton;
        private System.Windows.Forms.Button AddOrSeeOnsiteVisitButton;
        private PriteTra.UI.DbcLabel OnsiteVisitDateLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private PriteTra.UI.GlassButton GetNumberButton;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcTextBox TaskNumberTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcComboBoxTbl OnsiteVisitRangeDbcComboBoxTbl;
        private PriteTra.UI.DbcListView2 CombinedAirMedicalServiceConsultationsDbcListView;
        private System.Windows.Forms.Button CombineButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button RemoveCombinedWithbutton;
    }
}
