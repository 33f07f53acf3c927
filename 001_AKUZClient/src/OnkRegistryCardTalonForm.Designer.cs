namespace AKUZ.Client
{
	partial class OnkRegistryCardTalonForm
	{
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Освобождает все используемые ресурсы.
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
		
		#region Код, автоматически созданный конструктором форм
		/// <summary>
		/// Требуемый метод для поддержки конструктора - не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkRegistryCardTalonForm));
            this.RecordDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.UpdateDateLabel = new System.Windows.Forms.Label();
            this.PatientConditionLabel = new System.Windows.Forms.Label();
            this.TumorConditionLabel = new System.Windows.Forms.Label();
            this.AppointedDateLabel = new System.Windows.Forms.Label();
            this.AppearDateLabel = new System.Windows.Forms.Label();
            this.DispDeregistrationLabel = new System.Windows.Forms.Label();
            this.TreatLpuLabel = new System.Windows.Forms.Label();
            this.LateTreatmentComplLabel = new System.Windows.Forms.Label();
            this.InvalidGroupLabel = new System.Windows.Forms.Label();
            this.DeathDateLabel = new System.Windows.Forms.Label();
            this.AutopsyInfoLabel = new System.Windows.Forms.Label();
            this.AutopsyResultLabel = new System.Windows.Forms.Label();
            this.ExaminationDateLabel = new System.Windows.Forms.Label();
            this.IsTreatmentExecutedLabel = new System.Windows.Forms.Label();
            this.IsReabilitationExecutedLabel = new System.Windows.Forms.Label();
            this.ClinicalGroupLabel = new System.Windows.Forms.Label();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PatientConditionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TumorConditionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.AppointedDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AppearDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DispDeregistrationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatLpuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LateTreatmentComplDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.TreatmentComplVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.InvalidGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathDiagDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AutopsyInfoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AutopsyResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ExaminationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IsTreatmentExecutedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.IsReabilitationExecutedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ExecutedReabilitationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClinicalGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ExecutedTreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.UpdateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathMKBDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.PrintFirstPatExamButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(3, 487);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(75, 13);
            this.RecordDateLabel.TabIndex = 32;
            this.RecordDateLabel.Text = "Дата записи:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(194, 487);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 34;
            this.PostLabel.Text = "Должность:";
            // 
            // UpdateDateLabel
            // 
            this.UpdateDateLabel.AutoSize = true;
            this.UpdateDateLabel.Location = new System.Drawing.Point(3, 48);
            this.UpdateDateLabel.Name = "UpdateDateLabel";
            this.UpdateDateLabel.Size = new System.Drawing.Size(304, 13);
            this.UpdateDateLabel.TabIndex = 6;
            this.UpdateDateLabel.Text = "Дата последнего поступления данных в раковый регистр:";
            // 
            // PatientConditionLabel
            // 
            this.PatientConditionLabel.AutoSize = true;
            this.PatientConditionLabel.Location = new System.Drawing.Point(3, 101);
            this.PatientConditionLabel.Name = "PatientConditionLabel";
            this.PatientConditionLabel.Size = new System.Drawing.Size(148, 13);
            this.PatientConditionLabel.TabIndex = 10;
            this.PatientConditionLabel.Text = "Общее состояние пациента";
            // 
            // TumorConditionLabel
            // 
            this.TumorConditionLabel.AutoSize = true;
            this.TumorConditionLabel.Location = new System.Drawing.Point(3, 74);
            this.TumorConditionLabel.Name = "TumorConditionLabel";
            this.TumorConditionLabel.Size = new System.Drawing.Size(178, 13);
            this.TumorConditionLabel.TabIndex = 8;
            this.TumorConditionLabel.Text = "Состояние опухолевого процесса";
            // 
            // AppointedDateLabel
            // 
            this.AppointedDateLabel.AutoSize = true;
            this.AppointedDateLabel.Location = new System.Drawing.Point(476, 3);
            this.AppointedDateLabel.Name = "AppointedDateLabel";
            this.AppointedDateLabel.Size = new System.Drawing.Size(106, 13);
            this.AppointedDateLabel.TabIndex = 4;
            this.AppointedDateLabel.Text = "Назначено явиться";
            // 
            // AppearDateLabel
            // 
            this.AppearDateLabel.AutoSize = true;
            this.AppearDateLabel.Location = new System.Drawing.Point(240, 3);
            this.AppearDateLabel.Name = "AppearDateLabel";
            this.AppearDateLabel.Size = new System.Drawing.Size(60, 13);
            this.AppearDateLabel.TabIndex = 2;
            this.AppearDateLabel.Text = "Дата явки";
            // 
            // DispDeregistrationLabel
            // 
            this.DispDeregistrationLabel.AutoSize = true;
            this.DispDeregistrationLabel.Location = new System.Drawing.Point(3, 128);
            this.DispDeregistrationLabel.Name = "DispDeregistrationLabel";
            this.DispDeregistrationLabel.Size = new System.Drawing.Size(162, 13);
            this.DispDeregistrationLabel.TabIndex = 12;
            this.DispDeregistrationLabel.Text = "Причины снятия с дисп. учета:";
            // 
            // TreatLpuLabel
            // 
            this.TreatLpuLabel.AutoSize = true;
            this.TreatLpuLabel.Location = new System.Drawing.Point(6, 76);
            this.TreatLpuLabel.Name = "TreatLpuLabel";
            this.TreatLpuLabel.Size = new System.Drawing.Size(160, 13);
            this.TreatLpuLabel.TabIndex = 2;
            this.TreatLpuLabel.Text = "МО, где проводилось лечение";
            // 
            // LateTreatmentComplLabel
            // 
            this.LateTreatmentComplLabel.AutoSize = true;
            this.LateTreatmentComplLabel.Location = new System.Drawing.Point(6, 102);
            this.LateTreatmentComplLabel.Name = "LateTreatmentComplLabel";
            this.LateTreatmentComplLabel.Size = new System.Drawing.Size(160, 13);
            this.LateTreatmentComplLabel.TabIndex = 4;
            this.LateTreatmentComplLabel.Text = "Поздние осложнения лечения";
            // 
            // InvalidGroupLabel
            // 
            this.InvalidGroupLabel.AutoSize = true;
            this.InvalidGroupLabel.Location = new System.Drawing.Point(3, 356);
            this.InvalidGroupLabel.Name = "InvalidGroupLabel";
            this.InvalidGroupLabel.Size = new System.Drawing.Size(224, 13);
            this.InvalidGroupLabel.TabIndex = 21;
            this.InvalidGroupLabel.Text = "Инвалидность по основному заболеванию";
            // 
            // DeathDateLabel
            // 
            this.DeathDateLabel.AutoSize = true;
            this.DeathDateLabel.Location = new System.Drawing.Point(3, 382);
            this.DeathDateLabel.Name = "DeathDateLabel";
            this.DeathDateLabel.Size = new System.Drawing.Size(90, 13);
            this.DeathDateLabel.TabIndex = 23;
            this.DeathDateLabel.Text = "Причина смерти";
            // 
            // AutopsyInfoLabel
            // 
            this.AutopsyInfoLabel.AutoSize = true;
            this.AutopsyInfoLabel.Location = new System.Drawing.Point(3, 434);
            this.AutopsyInfoLabel.Name = "AutopsyInfoLabel";
            this.AutopsyInfoLabel.Size = new System.Drawing.Size(180, 13);
            this.AutopsyInfoLabel.TabIndex = 28;
            this.AutopsyInfoLabel.Text = "Сведения о проведении аутопсии:";
            // 
            // AutopsyResultLabel
            // 
            this.AutopsyResultLabel.AutoSize = true;
            this.AutopsyResultLabel.Location = new System.Drawing.Point(3, 460);
            this.AutopsyResultLabel.Name = "AutopsyResultLabel";
            this.AutopsyResultLabel.Size = new System.Drawing.Size(190, 13);
            this.AutopsyResultLabel.TabIndex = 30;
            this.AutopsyResultLabel.Text = "Результат аутопсии данной опухоли";
            // 
            // ExaminationDateLabel
            // 
            this.ExaminationDateLabel.AutoSize = true;
            this.ExaminationDateLabel.Location = new System.Drawing.Point(3, 3);
            this.ExaminationDateLabel.Name = "ExaminationDateLabel";
            this.ExaminationDateLabel.Size = new System.Drawing.Size(206, 13);
            this.ExaminationDateLabel.TabIndex = 0;
            this.ExaminationDateLabel.Text = "Дата осмотра или получения сведений";
            // 
            // IsTreatmentExecutedLabel
            // 
            this.IsTreatmentExecutedLabel.AutoSize = true;
            this.IsTreatmentExecutedLabel.Location = new System.Drawing.Point(6, 30);
            this.IsTreatmentExecutedLabel.Name = "IsTreatmentExecutedLabel";
            this.IsTreatmentExecutedLabel.Size = new System.Drawing.Size(175, 13);
            this.IsTreatmentExecutedLabel.TabIndex = 0;
            this.IsTreatmentExecutedLabel.Text = "Лечение основного заболевания";
            // 
            // IsReabilitationExecutedLabel
            // 
            this.IsReabilitationExecutedLabel.AutoSize = true;
            this.IsReabilitationExecutedLabel.Location = new System.Drawing.Point(3, 283);
            this.IsReabilitationExecutedLabel.Name = "IsReabilitationExecutedLabel";
            this.IsReabilitationExecutedLabel.Size = new System.Drawing.Size(175, 13);
            this.IsReabilitationExecutedLabel.TabIndex = 16;
            this.IsReabilitationExecutedLabel.Text = "Реабилитационные мероприятия";
            // 
            // ClinicalGroupLabel
            // 
            this.ClinicalGroupLabel.AutoSize = true;
            this.ClinicalGroupLabel.Location = new System.Drawing.Point(3, 329);
            this.ClinicalGroupLabel.Name = "ClinicalGroupLabel";
            this.ClinicalGroupLabel.Size = new System.Drawing.Size(171, 13);
            this.ClinicalGroupLabel.TabIndex = 19;
            this.ClinicalGroupLabel.Text = "Клиническая группа на осмотре";
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(84, 484);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(104, 20);
            this.RecordDateVCLibDateBox.TabIndex = 33;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(268, 484);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(321, 20);
            this.PostVCLibLinkBox.TabIndex = 35;
            // 
            // PatientConditionDbcComboBoxTbl
            // 
            this.PatientConditionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PatientConditionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PatientConditionDbcComboBoxTbl.FormattingEnabled = true;
            this.PatientConditionDbcComboBoxTbl.Location = new System.Drawing.Point(194, 98);
            this.PatientConditionDbcComboBoxTbl.Name = "PatientConditionDbcComboBoxTbl";
            this.PatientConditionDbcComboBoxTbl.Size = new System.Drawing.Size(428, 21);
            this.PatientConditionDbcComboBoxTbl.TabIndex = 11;
            // 
            // TumorConditionDbcComboBoxTbl
            // 
            this.TumorConditionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TumorConditionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TumorConditionDbcComboBoxTbl.FormattingEnabled = true;
            this.TumorConditionDbcComboBoxTbl.Location = new System.Drawing.Point(194, 71);
            this.TumorConditionDbcComboBoxTbl.Name = "TumorConditionDbcComboBoxTbl";
            this.TumorConditionDbcComboBoxTbl.Size = new System.Drawing.Size(428, 21);
            this.TumorConditionDbcComboBoxTbl.TabIndex = 9;
            // 
            // AppointedDateVCLibDateBox
            // 
            this.AppointedDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AppointedDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AppointedDateVCLibDateBox.Location = new System.Drawing.Point(479, 19);
            this.AppointedDateVCLibDateBox.Name = "AppointedDateVCLibDateBox";
            this.AppointedDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.AppointedDateVCLibDateBox.TabIndex = 5;
            // 
            // AppearDateVCLibDateBox
            // 
            this.AppearDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AppearDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.AppearDateVCLibDateBox.Location = new System.Drawing.Point(243, 19);
            this.AppearDateVCLibDateBox.Name = "AppearDateVCLibDateBox";
            this.AppearDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.AppearDateVCLibDateBox.TabIndex = 3;
            // 
            // DispDeregistrationVCLibLinkBox
            // 
            this.DispDeregistrationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispDeregistrationVCLibLinkBox.EnteredText = "";
            this.DispDeregistrationVCLibLinkBox.Location = new System.Drawing.Point(194, 125);
            this.DispDeregistrationVCLibLinkBox.Name = "DispDeregistrationVCLibLinkBox";
            this.DispDeregistrationVCLibLinkBox.Size = new System.Drawing.Size(428, 20);
            this.DispDeregistrationVCLibLinkBox.TabIndex = 13;
            // 
            // TreatLpuVCLibLinkBox
            // 
            this.TreatLpuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TreatLpuVCLibLinkBox.EnteredText = "";
            this.TreatLpuVCLibLinkBox.Location = new System.Drawing.Point(188, 73);
            this.TreatLpuVCLibLinkBox.Name = "TreatLpuVCLibLinkBox";
            this.TreatLpuVCLibLinkBox.Size = new System.Drawing.Size(422, 20);
            this.TreatLpuVCLibLinkBox.TabIndex = 3;
            // 
            // LateTreatmentComplDbcComboBoxTbl
            // 
            this.LateTreatmentComplDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.LateTreatmentComplDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LateTreatmentComplDbcComboBoxTbl.FormattingEnabled = true;
            this.LateTreatmentComplDbcComboBoxTbl.Location = new System.Drawing.Point(188, 99);
            this.LateTreatmentComplDbcComboBoxTbl.Name = "LateTreatmentComplDbcComboBoxTbl";
            this.LateTreatmentComplDbcComboBoxTbl.Size = new System.Drawing.Size(105, 21);
            this.LateTreatmentComplDbcComboBoxTbl.TabIndex = 5;
            // 
            // TreatmentComplVCLibLinkBox
            // 
            this.TreatmentComplVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TreatmentComplVCLibLinkBox.EnteredText = "";
            this.TreatmentComplVCLibLinkBox.Location = new System.Drawing.Point(299, 99);
            this.TreatmentComplVCLibLinkBox.Name = "TreatmentComplVCLibLinkBox";
            this.TreatmentComplVCLibLinkBox.Size = new System.Drawing.Size(311, 20);
            this.TreatmentComplVCLibLinkBox.TabIndex = 6;
            // 
            // InvalidGroupVCLibLinkBox
            // 
            this.InvalidGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InvalidGroupVCLibLinkBox.EnteredText = "";
            this.InvalidGroupVCLibLinkBox.Location = new System.Drawing.Point(398, 353);
            this.InvalidGroupVCLibLinkBox.Name = "InvalidGroupVCLibLinkBox";
            this.InvalidGroupVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.InvalidGroupVCLibLinkBox.TabIndex = 22;
            // 
            // DeathDateVCLibDateBox
            // 
            this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(45, 405);
            this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
            this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DeathDateVCLibDateBox.TabIndex = 27;
            // 
            // DeathDiagDbcTextBox
            // 
            this.DeathDiagDbcTextBox.Location = new System.Drawing.Point(194, 379);
            this.DeathDiagDbcTextBox.Multiline = true;
            this.DeathDiagDbcTextBox.Name = "DeathDiagDbcTextBox";
            this.DeathDiagDbcTextBox.Size = new System.Drawing.Size(428, 46);
            this.DeathDiagDbcTextBox.TabIndex = 25;
            // 
            // AutopsyInfoVCLibLinkBox
            // 
            this.AutopsyInfoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AutopsyInfoVCLibLinkBox.EnteredText = "";
            this.AutopsyInfoVCLibLinkBox.Location = new System.Drawing.Point(194, 431);
            this.AutopsyInfoVCLibLinkBox.Name = "AutopsyInfoVCLibLinkBox";
            this.AutopsyInfoVCLibLinkBox.Size = new System.Drawing.Size(428, 20);
            this.AutopsyInfoVCLibLinkBox.TabIndex = 29;
            // 
            // AutopsyResultDbcComboBoxTbl
            // 
            this.AutopsyResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AutopsyResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutopsyResultDbcComboBoxTbl.FormattingEnabled = true;
            this.AutopsyResultDbcComboBoxTbl.Location = new System.Drawing.Point(194, 457);
            this.AutopsyResultDbcComboBoxTbl.Name = "AutopsyResultDbcComboBoxTbl";
            this.AutopsyResultDbcComboBoxTbl.Size = new System.Drawing.Size(428, 21);
            this.AutopsyResultDbcComboBoxTbl.TabIndex = 31;
            // 
            // ExaminationDateVCLibDateBox
            // 
            this.ExaminationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExaminationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExaminationDateVCLibDateBox.Location = new System.Drawing.Point(6, 19);
            this.ExaminationDateVCLibDateBox.Name = "ExaminationDateVCLibDateBox";
            this.ExaminationDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.ExaminationDateVCLibDateBox.TabIndex = 1;
            // 
            // IsTreatmentExecutedDbcComboBoxTbl
            // 
            this.IsTreatmentExecutedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.IsTreatmentExecutedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IsTreatmentExecutedDbcComboBoxTbl.FormattingEnabled = true;
            this.IsTreatmentExecutedDbcComboBoxTbl.Location = new System.Drawing.Point(453, 154);
            this.IsTreatmentExecutedDbcComboBoxTbl.Name = "IsTreatmentExecutedDbcComboBoxTbl";
            this.IsTreatmentExecutedDbcComboBoxTbl.Size = new System.Drawing.Size(169, 21);
            this.IsTreatmentExecutedDbcComboBoxTbl.TabIndex = 15;
            // 
            // IsReabilitationExecutedDbcComboBoxTbl
            // 
            this.IsReabilitationExecutedDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.IsReabilitationExecutedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IsReabilitationExecutedDbcComboBoxTbl.FormattingEnabled = true;
            this.IsReabilitationExecutedDbcComboBoxTbl.Location = new System.Drawing.Point(6, 299);
            this.IsReabilitationExecutedDbcComboBoxTbl.Name = "IsReabilitationExecutedDbcComboBoxTbl";
            this.IsReabilitationExecutedDbcComboBoxTbl.Size = new System.Drawing.Size(182, 21);
            this.IsReabilitationExecutedDbcComboBoxTbl.TabIndex = 18;
            // 
            // ExecutedReabilitationDbcTextBox
            // 
            this.ExecutedReabilitationDbcTextBox.Location = new System.Drawing.Point(194, 280);
            this.ExecutedReabilitationDbcTextBox.Multiline = true;
            this.ExecutedReabilitationDbcTextBox.Name = "ExecutedReabilitationDbcTextBox";
            this.ExecutedReabilitationDbcTextBox.Size = new System.Drawing.Size(428, 40);
            this.ExecutedReabilitationDbcTextBox.TabIndex = 17;
            // 
            // ClinicalGroupDbcComboBoxTbl
            // 
            this.ClinicalGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ClinicalGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClinicalGroupDbcComboBoxTbl.FormattingEnabled = true;
            this.ClinicalGroupDbcComboBoxTbl.Location = new System.Drawing.Point(398, 326);
            this.ClinicalGroupDbcComboBoxTbl.Name = "ClinicalGroupDbcComboBoxTbl";
            this.ClinicalGroupDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.ClinicalGroupDbcComboBoxTbl.TabIndex = 20;
            // 
            // ExecutedTreatmentDbcTextBox
            // 
            this.ExecutedTreatmentDbcTextBox.Location = new System.Drawing.Point(188, 27);
            this.ExecutedTreatmentDbcTextBox.Multiline = true;
            this.ExecutedTreatmentDbcTextBox.Name = "ExecutedTreatmentDbcTextBox";
            this.ExecutedTreatmentDbcTextBox.Size = new System.Drawing.Size(422, 40);
            this.ExecutedTreatmentDbcTextBox.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ExecutedTreatmentDbcTextBox);
            this.groupBox2.Controls.Add(this.IsTreatmentExecutedLabel);
            this.groupBox2.Controls.Add(this.TreatLpuVCLibLinkBox);
            this.groupBox2.Controls.Add(this.TreatLpuLabel);
            this.groupBox2.Controls.Add(this.LateTreatmentComplDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.LateTreatmentComplLabel);
            this.groupBox2.Controls.Add(this.TreatmentComplVCLibLinkBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 154);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(616, 124);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Лечение основного заболевания, в период после предыдущего осмотра";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 408);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Дата";
            // 
            // UpdateDateVCLibDateBox
            // 
            this.UpdateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UpdateDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.UpdateDateVCLibDateBox.Location = new System.Drawing.Point(479, 45);
            this.UpdateDateVCLibDateBox.Name = "UpdateDateVCLibDateBox";
            this.UpdateDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.UpdateDateVCLibDateBox.TabIndex = 7;
            // 
            // DeathMKBDbcTextBox
            // 
            this.DeathMKBDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeathMKBDbcTextBox.EnteredText = "";
            this.DeathMKBDbcTextBox.Location = new System.Drawing.Point(99, 380);
            this.DeathMKBDbcTextBox.Name = "DeathMKBDbcTextBox";
            this.DeathMKBDbcTextBox.Size = new System.Drawing.Size(89, 20);
            this.DeathMKBDbcTextBox.TabIndex = 36;
            this.DeathMKBDbcTextBox.OnEdited += new System.EventHandler(this.DeathMKBDbcTextBox_OnEdited);
            // 
            // PrintFirstPatExamButton
            // 
            this.PrintFirstPatExamButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintFirstPatExamButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PrintFirstPatExamButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintFirstPatExamButton.Image")));
            this.PrintFirstPatExamButton.Location = new System.Drawing.Point(593, 479);
            this.PrintFirstPatExamButton.Name = "PrintFirstPatExamButton";
            this.PrintFirstPatExamButton.Size = new System.Drawing.Size(29, 25);
            this.PrintFirstPatExamButton.TabIndex = 37;
            this.PrintFirstPatExamButton.UseVisualStyleBackColor = true;
            this.PrintFirstPatExamButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // OnkRegistryCardTalonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrintFirstPatExamButton);
            this.Controls.Add(this.DeathMKBDbcTextBox);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.RecordDateVCLibDateBox);
            this.Controls.Add(this.AutopsyResultDbcComboBoxTbl);
            this.Controls.Add(this.DeathDiagDbcTextBox);
            this.Controls.Add(this.DeathDateVCLibDateBox);
            this.Controls.Add(this.IsReabilitationExecutedDbcComboBoxTbl);
            this.Controls.Add(this.TumorConditionDbcComboBoxTbl);
            this.Controls.Add(this.UpdateDateVCLibDateBox);
            this.Controls.Add(this.AppointedDateVCLibDateBox);
            this.Controls.Add(this.AppearDateVCLibDateBox);
            this.Controls.Add(this.ExaminationDateVCLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.IsTreatmentExecutedDbcComboBoxTbl);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.RecordDateLabel);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.UpdateDateLabel);
            this.Controls.Add(this.PatientConditionLabel);
            this.Controls.Add(this.PatientConditionDbcComboBoxTbl);
            this.Controls.Add(this.TumorConditionLabel);
            this.Controls.Add(this.AppointedDateLabel);
            this.Controls.Add(this.AppearDateLabel);
            this.Controls.Add(this.DispDeregistrationLabel);
            this.Controls.Add(this.DispDeregistrationVCLibLinkBox);
            this.Controls.Add(this.InvalidGroupLabel);
            this.Controls.Add(this.InvalidGroupVCLibLinkBox);
            this.Controls.Add(this.DeathDateLabel);
            this.Controls.Add(this.AutopsyInfoLabel);
            this.Controls.Add(this.AutopsyInfoVCLibLinkBox);
            this.Controls.Add(this.AutopsyResultLabel);
            this.Controls.Add(this.ExaminationDateLabel);
            this.Controls.Add(this.IsReabilitationExecutedLabel);
            this.Controls.Add(this.ExecutedReabilitationDbcTextBox);
            this.Controls.Add(this.ClinicalGroupLabel);
            this.Controls.Add(this.ClinicalGroupDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(625, 507);
            this.MinimumSize = new System.Drawing.Size(625, 507);
            this.Name = "OnkRegistryCardTalonForm";
            this.Size = new System.Drawing.Size(625, 507);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
		private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
        private System.Windows.Forms.Label RecordDateLabel;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label UpdateDateLabel;
        private System.Windows.Forms.Label PatientConditionLabel;
        private PriteTra.UI.DbcComboBoxTbl PatientConditionDbcComboBoxTbl;
        private System.Windows.Forms.Label TumorConditionLabel;
        private PriteTra.UI.DbcComboBoxTbl TumorConditionDbcComboBoxTbl;
        private System.Windows.Forms.Label AppointedDateLabel;
        private System.Windows.Forms.Label AppearDateLabel;
        private System.Windows.Forms.Label DispDeregistrationLabel;
        private PriteTra.UI.VCLibDateBox AppointedDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox AppearDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox DispDeregistrationVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TreatLpuVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl LateTreatmentComplDbcComboBoxTbl;
        private System.Windows.Forms.Label TreatLpuLabel;
        private System.Windows.Forms.Label LateTreatmentComplLabel;
        private PriteTra.UI.VCLibLinkBox TreatmentComplVCLibLinkBox;
        private System.Windows.Forms.Label InvalidGroupLabel;
        private PriteTra.UI.VCLibLinkBox InvalidGroupVCLibLinkBox;
        private System.Windows.Forms.Label DeathDateLabel;
        private System.Windows.Forms.Label AutopsyInfoLabel;
        private System.Windows.Forms.Label AutopsyResultLabel;
        private PriteTra.UI.VCLibDateBox DeathDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox DeathDiagDbcTextBox;
        private PriteTra.UI.VCLibLinkBox AutopsyInfoVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl AutopsyResultDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox ExaminationDateVCLibDateBox;
        private System.Windows.Forms.Label ExaminationDateLabel;
        private System.Windows.Forms.Label IsTreatmentExecutedLabel;
        private PriteTra.UI.DbcComboBoxTbl IsTreatmentExecutedDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl IsReabilitationExecutedDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ExecutedReabilitationDbcTextBox;
        private System.Windows.Forms.Label IsReabilitationExecutedLabel;
        private PriteTra.UI.DbcComboBoxTbl ClinicalGroupDbcComboBoxTbl;
        private System.Windows.Forms.Label ClinicalGroupLabel;
        private PriteTra.UI.DbcTextBox ExecutedTreatmentDbcTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox UpdateDateVCLibDateBox;
        private PriteTra.UI.MKBCodeLinkBox DeathMKBDbcTextBox;
        private System.Windows.Forms.Button PrintFirstPatExamButton;
    }
}
