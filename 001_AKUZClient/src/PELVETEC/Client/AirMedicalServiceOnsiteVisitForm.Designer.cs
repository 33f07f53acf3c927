namespace AKUZ.Client
{
	partial class AirMedicalServiceOnsiteVisitForm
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

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{

            this.KilometrageNumBox = new PriteTra.UI.DbcNumBox();
            this.KilometrageLabel = new System.Windows.Forms.Label();
            this.ResponsibleDoctorLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.VisitEndTimeBox = new PriteTra.UI.VCLibDateBox();
            this.VisitEndLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.RecordTimeBox = new PriteTra.UI.VCLibDateBox();
            this.RecordDateBox = new PriteTra.UI.VCLibDateBox();
            this.DoctorsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.AirMedicalServiceBaseRecordPostLinksLabel = new System.Windows.Forms.Label();
            this.RecordDateTimeLabel = new System.Windows.Forms.Label();
            this.HospitalOutcomeLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.EmergencyVehicleVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EmergencyVehicleLabel = new System.Windows.Forms.Label();
            this.VisitEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.HospitalOutcomeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.EvacuationToLpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HospitalizationToLpuLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathTimeBox = new PriteTra.UI.VCLibDateBox();
            this.DeathDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ResultComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label3 = new System.Windows.Forms.Label();
            this.MissionComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.TaskPrepareTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // KilometrageNumBox
            // 
            this.KilometrageNumBox.CheckRange = true;
            this.KilometrageNumBox.Location = new System.Drawing.Point(505, 11);
            this.KilometrageNumBox.MaxDecimal = 0;
            this.KilometrageNumBox.MaxValue = new decimal(new int[] {
            40000,
            0,
            0,
            0});
            this.KilometrageNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.KilometrageNumBox.Name = "KilometrageNumBox";
            this.KilometrageNumBox.Size = new System.Drawing.Size(155, 20);
            this.KilometrageNumBox.TabIndex = 1;
            // 
            // KilometrageLabel
            // 
            this.KilometrageLabel.AutoSize = true;
            this.KilometrageLabel.Location = new System.Drawing.Point(425, 15);
            this.KilometrageLabel.Name = "KilometrageLabel";
            this.KilometrageLabel.Size = new System.Drawing.Size(74, 13);
            this.KilometrageLabel.TabIndex = 88;
            this.KilometrageLabel.Text = "Километраж:";
            // 
            // ResponsibleDoctorLinkBox
            // 
            this.ResponsibleDoctorLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResponsibleDoctorLinkBox.EnteredText = "";
            this.ResponsibleDoctorLinkBox.Location = new System.Drawing.Point(205, 90);
            this.ResponsibleDoctorLinkBox.Name = "ResponsibleDoctorLinkBox";
            this.ResponsibleDoctorLinkBox.Size = new System.Drawing.Size(455, 20);
            this.ResponsibleDoctorLinkBox.TabIndex = 6;
            this.ResponsibleDoctorLinkBox.OnEdited += new System.EventHandler(this.ResponsibleDoctorLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 86;
            this.label1.Text = "Ответственный врач:";
            // 
            // VisitEndTimeBox
            // 
            this.VisitEndTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitEndTimeBox.ButtonVisible = false;
            this.VisitEndTimeBox.DateTimeFormat = "HH:mm";
            this.VisitEndTimeBox.EditTextInShortDateFromat = true;
            this.VisitEndTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.VisitEndTimeBox.Location = new System.Drawing.Point(321, 64);
            this.VisitEndTimeBox.Name = "VisitEndTimeBox";
            this.VisitEndTimeBox.Size = new System.Drawing.Size(89, 20);
            this.VisitEndTimeBox.TabIndex = 5;
            this.VisitEndTimeBox.OnEdited += new System.EventHandler(this.VisitEndTimeBox_OnEdited);
            // 
            // VisitEndLabel
            // 
            this.VisitEndLabel.AutoSize = true;
            this.VisitEndLabel.Location = new System.Drawing.Point(13, 66);
            this.VisitEndLabel.Name = "VisitEndLabel";
            this.VisitEndLabel.Size = new System.Drawing.Size(186, 13);
            this.VisitEndLabel.TabIndex = 85;
            this.VisitEndLabel.Text = "Дата и время завершения выезда:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(13, 272);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 83;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular);
            this.DiagnosisTextBox.Location = new System.Drawing.Point(205, 267);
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
            this.RecordTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.RecordTimeBox.Location = new System.Drawing.Point(321, 38);
            this.RecordTimeBox.Name = "RecordTimeBox";
            this.RecordTimeBox.Size = new System.Drawing.Size(89, 20);
            this.RecordTimeBox.TabIndex = 3;
            this.RecordTimeBox.OnEdited += new System.EventHandler(this.RecordTimeBox_OnEdited);
            // 
            // RecordDateBox
            // 
            this.RecordDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateBox.EditTextInShortDateFromat = true;
            this.RecordDateBox.Location = new System.Drawing.Point(205, 38);
            this.RecordDateBox.Name = "RecordDateBox";
            this.RecordDateBox.Size = new System.Drawing.Size(110, 20);
            this.RecordDateBox.TabIndex = 2;
            this.RecordDateBox.OnEdited += new System.EventHandler(this.RecordDateTime_OnEdited);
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
            this.DoctorsListView.Location = new System.Drawing.Point(205, 117);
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
            // AirMedicalServiceBaseRecordPostLinksLabel
            // 
            this.AirMedicalServiceBaseRecordPostLinksLabel.AutoSize = true;
            this.AirMedicalServiceBaseRecordPostLinksLabel.Location = new System.Drawing.Point(13, 118);
            this.AirMedicalServiceBaseRecordPostLinksLabel.Name = "AirMedicalServiceBaseRecordPostLinksLabel";
            this.AirMedicalServiceBaseRecordPostLinksLabel.Size = new System.Drawing.Size(90, 13);
            this.AirMedicalServiceBaseRecordPostLinksLabel.TabIndex = 68;
            this.AirMedicalServiceBaseRecordPostLinksLabel.Text = "Врачи на выезд:";
            // 
            // RecordDateTimeLabel
            // 
            this.RecordDateTimeLabel.AutoSize = true;
            this.RecordDateTimeLabel.Location = new System.Drawing.Point(13, 40);
            this.RecordDateTimeLabel.Name = "RecordDateTimeLabel";
            this.RecordDateTimeLabel.Size = new System.Drawing.Size(159, 13);
            this.RecordDateTimeLabel.TabIndex = 70;
            this.RecordDateTimeLabel.Text = "Дата и время начала выезда:";
            // 
            // HospitalOutcomeLabel
            // 
            this.HospitalOutcomeLabel.AutoSize = true;
            this.HospitalOutcomeLabel.Location = new System.Drawing.Point(13, 362);
            this.HospitalOutcomeLabel.Name = "HospitalOutcomeLabel";
            this.HospitalOutcomeLabel.Size = new System.Drawing.Size(41, 13);
            this.HospitalOutcomeLabel.TabIndex = 74;
            this.HospitalOutcomeLabel.Text = "Исход:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(13, 243);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(33, 13);
            this.MkbLabel.TabIndex = 76;
            this.MkbLabel.Text = "МКБ:";
            // 
            // EmergencyVehicleVcLibLinkBox
            // 
            this.EmergencyVehicleVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EmergencyVehicleVcLibLinkBox.EnteredText = "";
            this.EmergencyVehicleVcLibLinkBox.Location = new System.Drawing.Point(205, 12);
            this.EmergencyVehicleVcLibLinkBox.Name = "EmergencyVehicleVcLibLinkBox";
            this.EmergencyVehicleVcLibLinkBox.Size = new System.Drawing.Size(205, 20);
            this.EmergencyVehicleVcLibLinkBox.TabIndex = 0;
            // 
            // EmergencyVehicleLabel
            // 
            this.EmergencyVehicleLabel.AutoSize = true;
            this.EmergencyVehicleLabel.Location = new System.Drawing.Point(13, 15);
            this.EmergencyVehicleLabel.Name = "EmergencyVehicleLabel";
            this.EmergencyVehicleLabel.Size = new System.Drawing.Size(132, 13);
            this.EmergencyVehicleLabel.TabIndex = 82;
            this.EmergencyVehicleLabel.Text = "Транспортное средство:";
            // 
            // VisitEndDateBox
            // 
            this.VisitEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VisitEndDateBox.EditTextInShortDateFromat = true;
            this.VisitEndDateBox.Location = new System.Drawing.Point(205, 64);
            this.VisitEndDateBox.Name = "VisitEndDateBox";
            this.VisitEndDateBox.Size = new System.Drawing.Size(110, 20);
            this.VisitEndDateBox.TabIndex = 4;
            this.VisitEndDateBox.OnEdited += new System.EventHandler(this.VisitEndDateBox_OnEdited);
            // 
            // HospitalOutcomeComboBox
            // 
            this.HospitalOutcomeComboBox.ChoiceAttributeMode = true;
            this.HospitalOutcomeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HospitalOutcomeComboBox.Location = new System.Drawing.Point(205, 359);
            this.HospitalOutcomeComboBox.Name = "HospitalOutcomeComboBox";
            this.HospitalOutcomeComboBox.Size = new System.Drawing.Size(205, 21);
            this.HospitalOutcomeComboBox.TabIndex = 10;
            this.HospitalOutcomeComboBox.SelectedIndexChanged += new System.EventHandler(this.HospitalOutcomeComboBox_SelectedIndexChanged);
            // 
            // EvacuationToLpuLinkBox
            // 
            this.EvacuationToLpuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EvacuationToLpuLinkBox.EnteredText = "";
            this.EvacuationToLpuLinkBox.Location = new System.Drawing.Point(416, 360);
            this.EvacuationToLpuLinkBox.Name = "EvacuationToLpuLinkBox";
            this.EvacuationToLpuLinkBox.Size = new System.Drawing.Size(244, 20);
            this.EvacuationToLpuLinkBox.TabIndex = 13;
            this.EvacuationToLpuLinkBox.Visible = false;
            // 
            // HospitalizationToLpuLinkBox
            // 
            this.HospitalizationToLpuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HospitalizationToLpuLinkBox.EnteredText = "";
            this.HospitalizationToLpuLinkBox.Location = new System.Drawing.Point(416, 360);
            this.HospitalizationToLpuLinkBox.Name = "HospitalizationToLpuLinkBox";
            this.HospitalizationToLpuLinkBox.Size = new System.Drawing.Size(244, 20);
            this.HospitalizationToLpuLinkBox.TabIndex = 91;
            this.HospitalizationToLpuLinkBox.Visible = false;
            // 
            // DeathTimeBox
            // 
            this.DeathTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathTimeBox.ButtonVisible = false;
            this.DeathTimeBox.DateTimeFormat = "HH:mm";
            this.DeathTimeBox.EditTextInShortDateFromat = true;
            this.DeathTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.DeathTimeBox.Location = new System.Drawing.Point(571, 360);
            this.DeathTimeBox.Name = "DeathTimeBox";
            this.DeathTimeBox.Size = new System.Drawing.Size(89, 20);
            this.DeathTimeBox.TabIndex = 15;
            this.DeathTimeBox.Visible = false;
            // 
            // DeathDateBox
            // 
            this.DeathDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateBox.EditTextInShortDateFromat = true;
            this.DeathDateBox.Location = new System.Drawing.Point(455, 360);
            this.DeathDateBox.Name = "DeathDateBox";
            this.DeathDateBox.Size = new System.Drawing.Size(110, 20);
            this.DeathDateBox.TabIndex = 14;
            this.DeathDateBox.Visible = false;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(205, 239);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(205, 20);
            this.MkbLinkBox.TabIndex = 8;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 389);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 74;
            this.label2.Text = "Результат:";
            // 
            // ResultComboBox
            // 
            this.ResultComboBox.ChoiceAttributeMode = true;
            this.ResultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultComboBox.Location = new System.Drawing.Point(205, 386);
            this.ResultComboBox.Name = "ResultComboBox";
            this.ResultComboBox.Size = new System.Drawing.Size(205, 21);
            this.ResultComboBox.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 416);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 74;
            this.label3.Text = "Цель:";
            // 
            // MissionComboBox
            // 
            this.MissionComboBox.ChoiceAttributeMode = true;
            this.MissionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MissionComboBox.Location = new System.Drawing.Point(205, 413);
            this.MissionComboBox.Name = "MissionComboBox";
            this.MissionComboBox.Size = new System.Drawing.Size(205, 21);
            this.MissionComboBox.TabIndex = 12;
            // 
            // TaskPrepareTextBox
            // 
            this.TaskPrepareTextBox.ForceReadOnly = true;
            this.TaskPrepareTextBox.Location = new System.Drawing.Point(559, 38);
            this.TaskPrepareTextBox.Name = "TaskPrepareTextBox";
            this.TaskPrepareTextBox.Size = new System.Drawing.Size(68, 20);
            this.TaskPrepareTextBox.TabIndex = 92;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(425, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 13);
            this.label4.TabIndex = 93;
            this.label4.Text = "Время сборки бригады:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(633, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 94;
            this.label5.Text = "ч:м";
            // 
            // AirMedicalServiceOnsiteVisitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TaskPrepareTextBox);
            this.Controls.Add(this.MkbLinkBox);
            this.Controls.Add(this.DeathTimeBox);
            this.Controls.Add(this.DeathDateBox);
            this.Controls.Add(this.EvacuationToLpuLinkBox);
            this.Controls.Add(this.MissionComboBox);
            this.Controls.Add(this.ResultComboBox);
            this.Controls.Add(this.HospitalOutcomeComboBox);
            this.Controls.Add(this.VisitEndDateBox);
            this.Controls.Add(this.KilometrageNumBox);
            this.Controls.Add(this.KilometrageLabel);
            this.Controls.Add(this.ResponsibleDoctorLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VisitEndTimeBox);
            this.Controls.Add(this.VisitEndLabel);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisTextBox);
            this.Controls.Add(this.RecordTimeBox);
            this.Controls.Add(this.RecordDateBox);
            this.Controls.Add(this.DoctorsListView);
            this.Controls.Add(this.AirMedicalServiceBaseRecordPostLinksLabel);
            this.Controls.Add(this.RecordDateTimeLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HospitalOutcomeLabel);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.EmergencyVehicleVcLibLinkBox);
            this.Controls.Add(this.EmergencyVehicleLabel);
            this.Controls.Add(this.HospitalizationToLpuLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(678, 441);
            this.MinimumSize = new System.Drawing.Size(678, 441);
            this.Name = "AirMedicalServiceOnsiteVisitForm";
            this.Size = new System.Drawing.Size(678, 441);
            
        
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
			
		#endregion

		private PriteTra.UI.DbcNumBox KilometrageNumBox;
		private System.Windows.Forms.Label KilometrageLabel;
		private PriteTra.UI.VCLibLinkBox ResponsibleDoctorLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibDateBox VisitEndTimeBox;
		private System.Windows.Forms.Label VisitEndLabel;
		private System.Windows.Forms.Label DiagnosisLabel;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private PriteTra.UI.VCLibDateBox RecordTimeBox;
		private PriteTra.UI.VCLibDateBox RecordDateBox;
		private PriteTra.UI.VCLibListView DoctorsListView;
		private System.Windows.Forms.ColumnHeader columnHeader39;
		private System.Windows.Forms.ColumnHeader columnHeader40;
		private System.Windows.Forms.Label AirMedicalServiceBaseRecordPostLinksLabel;
		private System.Windows.Forms.Label RecordDateTimeLabel;
		private System.Windows.Forms.Label HospitalOutcomeLabel;
		private System.Windows.Forms.Label MkbLabel;
		private PriteTra.UI.VCLibLinkBox EmergencyVehicleVcLibLinkBox;
		private System.Windows.Forms.Label EmergencyVehicleLabel;
		private PriteTra.UI.VCLibDateBox VisitEndDateBox;
		private PriteTra.UI.DbcComboBoxTbl HospitalOutcomeComboBox;
        private PriteTra.UI.VCLibLinkBox EvacuationToLpuLinkBox;
        private PriteTra.UI.VCLibLinkBox HospitalizationToLpuLinkBox;
		private PriteTra.UI.VCLibDateBox DeathTimeBox;
		private PriteTra.UI.VCLibDateBox DeathDateBox;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl ResultComboBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcComboBoxTbl MissionComboBox;
        private PriteTra.UI.DbcTextBox TaskPrepareTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
