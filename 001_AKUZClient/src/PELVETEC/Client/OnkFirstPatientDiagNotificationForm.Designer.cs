namespace AKUZ.Client
{
	partial class OnkFirstPatientDiagNotificationForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkFirstPatientDiagNotificationForm));
            this.RecordDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.LpuFromLabel = new System.Windows.Forms.Label();
            this.LpuToLabel = new System.Windows.Forms.Label();
            this.FirstTreatDateLabel = new System.Windows.Forms.Label();
            this.TumorNumberLabel = new System.Windows.Forms.Label();
            this.MetastasisLocalizationLabel = new System.Windows.Forms.Label();
            this.MorphologyTypeLabel = new System.Windows.Forms.Label();
            this.TumorProcessStageLabel = new System.Windows.Forms.Label();
            this.DiagnosisConfirmMethodLabel = new System.Windows.Forms.Label();
            this.TumorDetectionConditionLabel = new System.Windows.Forms.Label();
            this.PatientToLabel = new System.Windows.Forms.Label();
            this.DiagDateLabel = new System.Windows.Forms.Label();
            this.LocalizationMKBLabel = new System.Windows.Forms.Label();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuFromVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FirstTreatDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TumorNumberPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.MetastasisLocalizationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MorphologyTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TumorProcessStageVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisConfirmMethodVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TumorDetectionConditionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PatientToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LocalizationDiagDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LocalizationMKBDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MetastasisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NodusDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TumorDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClassifierLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PrintFirstPatExamButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.OnkDiagnosissDbcListView2 = new PriteTra.UI.DbcListView2();
            this.createDiagnosis = new System.Windows.Forms.Button();
            this.diagGroupBox = new System.Windows.Forms.GroupBox();
            this.buttonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.AddDiagnosisLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.diagGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordDateLabel
            // 
            this.RecordDateLabel.AutoSize = true;
            this.RecordDateLabel.Location = new System.Drawing.Point(3, 523);
            this.RecordDateLabel.Name = "RecordDateLabel";
            this.RecordDateLabel.Size = new System.Drawing.Size(72, 13);
            this.RecordDateLabel.TabIndex = 32;
            this.RecordDateLabel.Text = "Дата записи";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(200, 523);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(65, 13);
            this.PostLabel.TabIndex = 34;
            this.PostLabel.Text = "Должность";
            // 
            // LpuFromLabel
            // 
            this.LpuFromLabel.AutoSize = true;
            this.LpuFromLabel.Location = new System.Drawing.Point(3, 6);
            this.LpuFromLabel.Name = "LpuFromLabel";
            this.LpuFromLabel.Size = new System.Drawing.Size(197, 13);
            this.LpuFromLabel.TabIndex = 0;
            this.LpuFromLabel.Text = "МО, в которой заполнено извещение";
            // 
            // LpuToLabel
            // 
            this.LpuToLabel.AutoSize = true;
            this.LpuToLabel.Location = new System.Drawing.Point(3, 32);
            this.LpuToLabel.Name = "LpuToLabel";
            this.LpuToLabel.Size = new System.Drawing.Size(175, 13);
            this.LpuToLabel.TabIndex = 2;
            this.LpuToLabel.Text = "МО, куда отправлено извещение";
            // 
            // FirstTreatDateLabel
            // 
            this.FirstTreatDateLabel.AutoSize = true;
            this.FirstTreatDateLabel.Location = new System.Drawing.Point(3, 84);
            this.FirstTreatDateLabel.Name = "FirstTreatDateLabel";
            this.FirstTreatDateLabel.Size = new System.Drawing.Size(332, 13);
            this.FirstTreatDateLabel.TabIndex = 4;
            this.FirstTreatDateLabel.Text = "Дата первого обращения в МО по поводу данного заболевания";
            // 
            // TumorNumberLabel
            // 
            this.TumorNumberLabel.AutoSize = true;
            this.TumorNumberLabel.Location = new System.Drawing.Point(6, 28);
            this.TumorNumberLabel.Name = "TumorNumberLabel";
            this.TumorNumberLabel.Size = new System.Drawing.Size(149, 13);
            this.TumorNumberLabel.TabIndex = 6;
            this.TumorNumberLabel.Text = "Порядковый номер опухоли";
            // 
            // MetastasisLocalizationLabel
            // 
            this.MetastasisLocalizationLabel.AutoSize = true;
            this.MetastasisLocalizationLabel.Location = new System.Drawing.Point(6, 158);
            this.MetastasisLocalizationLabel.Name = "MetastasisLocalizationLabel";
            this.MetastasisLocalizationLabel.Size = new System.Drawing.Size(201, 13);
            this.MetastasisLocalizationLabel.TabIndex = 24;
            this.MetastasisLocalizationLabel.Text = "Локализация отдаленных метастазов";
            // 
            // MorphologyTypeLabel
            // 
            this.MorphologyTypeLabel.AutoSize = true;
            this.MorphologyTypeLabel.Location = new System.Drawing.Point(6, 80);
            this.MorphologyTypeLabel.Name = "MorphologyTypeLabel";
            this.MorphologyTypeLabel.Size = new System.Drawing.Size(163, 13);
            this.MorphologyTypeLabel.TabIndex = 13;
            this.MorphologyTypeLabel.Text = "Морфологический тип опухоли";
            // 
            // TumorProcessStageLabel
            // 
            this.TumorProcessStageLabel.AutoSize = true;
            this.TumorProcessStageLabel.Location = new System.Drawing.Point(6, 132);
            this.TumorProcessStageLabel.Name = "TumorProcessStageLabel";
            this.TumorProcessStageLabel.Size = new System.Drawing.Size(160, 13);
            this.TumorProcessStageLabel.TabIndex = 22;
            this.TumorProcessStageLabel.Text = "Стадия опухолевого процесса";
            // 
            // DiagnosisConfirmMethodLabel
            // 
            this.DiagnosisConfirmMethodLabel.AutoSize = true;
            this.DiagnosisConfirmMethodLabel.Location = new System.Drawing.Point(6, 184);
            this.DiagnosisConfirmMethodLabel.Name = "DiagnosisConfirmMethodLabel";
            this.DiagnosisConfirmMethodLabel.Size = new System.Drawing.Size(171, 13);
            this.DiagnosisConfirmMethodLabel.TabIndex = 26;
            this.DiagnosisConfirmMethodLabel.Text = "Метод подтверждения диагноза";
            // 
            // TumorDetectionConditionLabel
            // 
            this.TumorDetectionConditionLabel.AutoSize = true;
            this.TumorDetectionConditionLabel.Location = new System.Drawing.Point(6, 210);
            this.TumorDetectionConditionLabel.Name = "TumorDetectionConditionLabel";
            this.TumorDetectionConditionLabel.Size = new System.Drawing.Size(192, 13);
            this.TumorDetectionConditionLabel.TabIndex = 28;
            this.TumorDetectionConditionLabel.Text = "Обстоятельства выявления опухоли";
            // 
            // PatientToLabel
            // 
            this.PatientToLabel.AutoSize = true;
            this.PatientToLabel.Location = new System.Drawing.Point(3, 58);
            this.PatientToLabel.Name = "PatientToLabel";
            this.PatientToLabel.Size = new System.Drawing.Size(154, 13);
            this.PatientToLabel.TabIndex = 30;
            this.PatientToLabel.Text = "МО, куда направлен пациент";
            // 
            // DiagDateLabel
            // 
            this.DiagDateLabel.AutoSize = true;
            this.DiagDateLabel.Location = new System.Drawing.Point(277, 28);
            this.DiagDateLabel.Name = "DiagDateLabel";
            this.DiagDateLabel.Size = new System.Drawing.Size(156, 13);
            this.DiagDateLabel.TabIndex = 8;
            this.DiagDateLabel.Text = "Дата установления диагноза";
            // 
            // LocalizationMKBLabel
            // 
            this.LocalizationMKBLabel.AutoSize = true;
            this.LocalizationMKBLabel.Location = new System.Drawing.Point(6, 54);
            this.LocalizationMKBLabel.Name = "LocalizationMKBLabel";
            this.LocalizationMKBLabel.Size = new System.Drawing.Size(118, 13);
            this.LocalizationMKBLabel.TabIndex = 10;
            this.LocalizationMKBLabel.Text = "Локализация опухоли";
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(84, 520);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.RecordDateVCLibDateBox.TabIndex = 33;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(274, 520);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(333, 20);
            this.PostVCLibLinkBox.TabIndex = 35;
            this.PostVCLibLinkBox.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
            // 
            // LpuFromVCLibLinkBox
            // 
            this.LpuFromVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuFromVCLibLinkBox.EnteredText = "";
            this.LpuFromVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuFromVCLibLinkBox.Location = new System.Drawing.Point(225, 3);
            this.LpuFromVCLibLinkBox.Name = "LpuFromVCLibLinkBox";
            this.LpuFromVCLibLinkBox.Size = new System.Drawing.Size(417, 20);
            this.LpuFromVCLibLinkBox.TabIndex = 1;
            // 
            // LpuToVCLibLinkBox
            // 
            this.LpuToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuToVCLibLinkBox.EnteredText = "";
            this.LpuToVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuToVCLibLinkBox.Location = new System.Drawing.Point(225, 29);
            this.LpuToVCLibLinkBox.Name = "LpuToVCLibLinkBox";
            this.LpuToVCLibLinkBox.Size = new System.Drawing.Size(417, 20);
            this.LpuToVCLibLinkBox.TabIndex = 3;
            this.LpuToVCLibLinkBox.OnSelecting += new System.EventHandler(this.LpuToVCLibLinkBox_OnSelecting);
            // 
            // FirstTreatDateVCLibDateBox
            // 
            this.FirstTreatDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FirstTreatDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.FirstTreatDateVCLibDateBox.Location = new System.Drawing.Point(487, 81);
            this.FirstTreatDateVCLibDateBox.Name = "FirstTreatDateVCLibDateBox";
            this.FirstTreatDateVCLibDateBox.Size = new System.Drawing.Size(155, 20);
            this.FirstTreatDateVCLibDateBox.TabIndex = 5;
            // 
            // TumorNumberPELVETECNumBox
            // 
            this.TumorNumberPELVETECNumBox.Editing = false;
            this.TumorNumberPELVETECNumBox.Location = new System.Drawing.Point(173, 25);
            this.TumorNumberPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TumorNumberPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TumorNumberPELVETECNumBox.Name = "TumorNumberPELVETECNumBox";
            this.TumorNumberPELVETECNumBox.Size = new System.Drawing.Size(98, 20);
            this.TumorNumberPELVETECNumBox.TabIndex = 7;
            // 
            // MetastasisLocalizationVCLibLinkBox
            // 
            this.MetastasisLocalizationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MetastasisLocalizationVCLibLinkBox.EnteredText = "";
            this.MetastasisLocalizationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MetastasisLocalizationVCLibLinkBox.Location = new System.Drawing.Point(277, 155);
            this.MetastasisLocalizationVCLibLinkBox.Name = "MetastasisLocalizationVCLibLinkBox";
            this.MetastasisLocalizationVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
            this.MetastasisLocalizationVCLibLinkBox.TabIndex = 25;
            // 
            // MorphologyTypeVCLibLinkBox
            // 
            this.MorphologyTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MorphologyTypeVCLibLinkBox.EnteredText = "";
            this.MorphologyTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MorphologyTypeVCLibLinkBox.Location = new System.Drawing.Point(277, 77);
            this.MorphologyTypeVCLibLinkBox.Name = "MorphologyTypeVCLibLinkBox";
            this.MorphologyTypeVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
            this.MorphologyTypeVCLibLinkBox.TabIndex = 14;
            // 
            // TumorProcessStageVCLibLinkBox
            // 
            this.TumorProcessStageVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TumorProcessStageVCLibLinkBox.EnteredText = "";
            this.TumorProcessStageVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TumorProcessStageVCLibLinkBox.Location = new System.Drawing.Point(277, 129);
            this.TumorProcessStageVCLibLinkBox.Name = "TumorProcessStageVCLibLinkBox";
            this.TumorProcessStageVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
            this.TumorProcessStageVCLibLinkBox.TabIndex = 23;
            // 
            // DiagnosisConfirmMethodVCLibLinkBox
            // 
            this.DiagnosisConfirmMethodVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosisConfirmMethodVCLibLinkBox.EnteredText = "";
            this.DiagnosisConfirmMethodVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagnosisConfirmMethodVCLibLinkBox.Location = new System.Drawing.Point(277, 181);
            this.DiagnosisConfirmMethodVCLibLinkBox.Name = "DiagnosisConfirmMethodVCLibLinkBox";
            this.DiagnosisConfirmMethodVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
            this.DiagnosisConfirmMethodVCLibLinkBox.TabIndex = 27;
            // 
            // TumorDetectionConditionVCLibLinkBox
            // 
            this.TumorDetectionConditionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TumorDetectionConditionVCLibLinkBox.EnteredText = "";
            this.TumorDetectionConditionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TumorDetectionConditionVCLibLinkBox.Location = new System.Drawing.Point(277, 207);
            this.TumorDetectionConditionVCLibLinkBox.Name = "TumorDetectionConditionVCLibLinkBox";
            this.TumorDetectionConditionVCLibLinkBox.Size = new System.Drawing.Size(356, 20);
            this.TumorDetectionConditionVCLibLinkBox.TabIndex = 29;
            // 
            // PatientToVCLibLinkBox
            // 
            this.PatientToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PatientToVCLibLinkBox.EnteredText = "";
            this.PatientToVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientToVCLibLinkBox.Location = new System.Drawing.Point(225, 55);
            this.PatientToVCLibLinkBox.Name = "PatientToVCLibLinkBox";
            this.PatientToVCLibLinkBox.Size = new System.Drawing.Size(417, 20);
            this.PatientToVCLibLinkBox.TabIndex = 31;
            // 
            // DiagDateVCLibDateBox
            // 
            this.DiagDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagDateVCLibDateBox.Location = new System.Drawing.Point(484, 25);
            this.DiagDateVCLibDateBox.Name = "DiagDateVCLibDateBox";
            this.DiagDateVCLibDateBox.Size = new System.Drawing.Size(149, 20);
            this.DiagDateVCLibDateBox.TabIndex = 9;
            // 
            // LocalizationDiagDbcTextBox
            // 
            this.LocalizationDiagDbcTextBox.Location = new System.Drawing.Point(277, 51);
            this.LocalizationDiagDbcTextBox.Name = "LocalizationDiagDbcTextBox";
            this.LocalizationDiagDbcTextBox.Size = new System.Drawing.Size(356, 20);
            this.LocalizationDiagDbcTextBox.TabIndex = 12;
            // 
            // LocalizationMKBDbcTextBox
            // 
            this.LocalizationMKBDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LocalizationMKBDbcTextBox.EnteredText = "";
            this.LocalizationMKBDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LocalizationMKBDbcTextBox.Location = new System.Drawing.Point(173, 51);
            this.LocalizationMKBDbcTextBox.Name = "LocalizationMKBDbcTextBox";
            this.LocalizationMKBDbcTextBox.Size = new System.Drawing.Size(98, 20);
            this.LocalizationMKBDbcTextBox.TabIndex = 11;
            this.LocalizationMKBDbcTextBox.OnEdited += new System.EventHandler(this.MkbOsnLinkBox_OnEdited);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(271, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Tumor";
            // 
            // MetastasisDbcTextBox
            // 
            this.MetastasisDbcTextBox.Location = new System.Drawing.Point(567, 103);
            this.MetastasisDbcTextBox.Name = "MetastasisDbcTextBox";
            this.MetastasisDbcTextBox.Size = new System.Drawing.Size(66, 20);
            this.MetastasisDbcTextBox.TabIndex = 21;
            // 
            // NodusDbcTextBox
            // 
            this.NodusDbcTextBox.Location = new System.Drawing.Point(434, 103);
            this.NodusDbcTextBox.Name = "NodusDbcTextBox";
            this.NodusDbcTextBox.Size = new System.Drawing.Size(66, 20);
            this.NodusDbcTextBox.TabIndex = 19;
            // 
            // TumorDbcTextBox
            // 
            this.TumorDbcTextBox.Location = new System.Drawing.Point(311, 103);
            this.TumorDbcTextBox.Name = "TumorDbcTextBox";
            this.TumorDbcTextBox.Size = new System.Drawing.Size(66, 20);
            this.TumorDbcTextBox.TabIndex = 17;
            // 
            // ClassifierLabel
            // 
            this.ClassifierLabel.AutoSize = true;
            this.ClassifierLabel.Location = new System.Drawing.Point(6, 106);
            this.ClassifierLabel.Name = "ClassifierLabel";
            this.ClassifierLabel.Size = new System.Drawing.Size(98, 13);
            this.ClassifierLabel.TabIndex = 15;
            this.ClassifierLabel.Text = "Классификаторы:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(390, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Nodus";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(507, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Metastasis";
            // 
            // PrintFirstPatExamButton
            // 
            this.PrintFirstPatExamButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintFirstPatExamButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PrintFirstPatExamButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintFirstPatExamButton.Image")));
            this.PrintFirstPatExamButton.Location = new System.Drawing.Point(613, 515);
            this.PrintFirstPatExamButton.Name = "PrintFirstPatExamButton";
            this.PrintFirstPatExamButton.Size = new System.Drawing.Size(29, 25);
            this.PrintFirstPatExamButton.TabIndex = 36;
            this.PrintFirstPatExamButton.UseVisualStyleBackColor = true;
            this.PrintFirstPatExamButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 356);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "Диагнозы:";
            // 
            // OnkDiagnosissDbcListView2
            // 
            this.OnkDiagnosissDbcListView2.CanOpenObjects = true;
            this.OnkDiagnosissDbcListView2.ForceReadOnly = false;
            this.OnkDiagnosissDbcListView2.FullRowSelect = true;
            this.OnkDiagnosissDbcListView2.GridLines = true;
            this.OnkDiagnosissDbcListView2.HideSelection = false;
            this.OnkDiagnosissDbcListView2.Location = new System.Drawing.Point(3, 372);
            this.OnkDiagnosissDbcListView2.Name = "OnkDiagnosissDbcListView2";
            this.OnkDiagnosissDbcListView2.OwnerDraw = true;
            this.OnkDiagnosissDbcListView2.SelectedObject = null;
            this.OnkDiagnosissDbcListView2.ShowItemToolTips = true;
            this.OnkDiagnosissDbcListView2.Size = new System.Drawing.Size(639, 142);
            this.OnkDiagnosissDbcListView2.StyleType = null;
            this.OnkDiagnosissDbcListView2.TabIndex = 38;
            this.OnkDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
            this.OnkDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
            this.OnkDiagnosissDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OnkDiagnosissDbcListView2_OnAdd);
            this.OnkDiagnosissDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.OnkDiagnosissDbcListView2_OnOpen);
            // 
            // createDiagnosis
            // 
            this.createDiagnosis.Image = global::AKUZ.Client.Properties.Resources.down;
            this.createDiagnosis.Location = new System.Drawing.Point(228, 188);
            this.createDiagnosis.Name = "createDiagnosis";
            this.createDiagnosis.Size = new System.Drawing.Size(38, 35);
            this.createDiagnosis.TabIndex = 39;
            this.buttonToolTip.SetToolTip(this.createDiagnosis, "Создать запись о диагнозе из набора данных");
            this.createDiagnosis.UseVisualStyleBackColor = true;
            this.createDiagnosis.Visible = false;
            this.createDiagnosis.Click += new System.EventHandler(this.createDiagnosis_Click);
            // 
            // diagGroupBox
            // 
            this.diagGroupBox.Controls.Add(this.LocalizationMKBLabel);
            this.diagGroupBox.Controls.Add(this.createDiagnosis);
            this.diagGroupBox.Controls.Add(this.LocalizationDiagDbcTextBox);
            this.diagGroupBox.Controls.Add(this.TumorDetectionConditionVCLibLinkBox);
            this.diagGroupBox.Controls.Add(this.TumorDetectionConditionLabel);
            this.diagGroupBox.Controls.Add(this.DiagnosisConfirmMethodVCLibLinkBox);
            this.diagGroupBox.Controls.Add(this.TumorNumberPELVETECNumBox);
            this.diagGroupBox.Controls.Add(this.TumorDbcTextBox);
            this.diagGroupBox.Controls.Add(this.DiagDateVCLibDateBox);
            this.diagGroupBox.Controls.Add(this.DiagnosisConfirmMethodLabel);
            this.diagGroupBox.Controls.Add(this.NodusDbcTextBox);
            this.diagGroupBox.Controls.Add(this.TumorProcessStageVCLibLinkBox);
            this.diagGroupBox.Controls.Add(this.MetastasisDbcTextBox);
            this.diagGroupBox.Controls.Add(this.TumorProcessStageLabel);
            this.diagGroupBox.Controls.Add(this.label1);
            this.diagGroupBox.Controls.Add(this.MorphologyTypeVCLibLinkBox);
            this.diagGroupBox.Controls.Add(this.ClassifierLabel);
            this.diagGroupBox.Controls.Add(this.TumorNumberLabel);
            this.diagGroupBox.Controls.Add(this.MorphologyTypeLabel);
            this.diagGroupBox.Controls.Add(this.label3);
            this.diagGroupBox.Controls.Add(this.MetastasisLocalizationVCLibLinkBox);
            this.diagGroupBox.Controls.Add(this.DiagDateLabel);
            this.diagGroupBox.Controls.Add(this.label4);
            this.diagGroupBox.Controls.Add(this.MetastasisLocalizationLabel);
            this.diagGroupBox.Controls.Add(this.LocalizationMKBDbcTextBox);
            this.diagGroupBox.Enabled = false;
            this.diagGroupBox.Location = new System.Drawing.Point(3, 110);
            this.diagGroupBox.Name = "diagGroupBox";
            this.diagGroupBox.Size = new System.Drawing.Size(639, 233);
            this.diagGroupBox.TabIndex = 40;
            this.diagGroupBox.TabStop = false;
            this.diagGroupBox.Text = "Данные диагноза:";
            // 
            // AddDiagnosisLinkLabel
            // 
            this.AddDiagnosisLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDiagnosisLinkLabel.AutoSize = true;
            this.AddDiagnosisLinkLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AddDiagnosisLinkLabel.Location = new System.Drawing.Point(585, 356);
            this.AddDiagnosisLinkLabel.Name = "AddDiagnosisLinkLabel";
            this.AddDiagnosisLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddDiagnosisLinkLabel.TabIndex = 41;
            this.AddDiagnosisLinkLabel.TabStop = true;
            this.AddDiagnosisLinkLabel.Text = "Добавить";
            this.AddDiagnosisLinkLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            this.AddDiagnosisLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddDiagnosisLinkLabel_LinkClicked);
            // 
            // OnkFirstPatientDiagNotificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OnkDiagnosissDbcListView2);
            this.Controls.Add(this.AddDiagnosisLinkLabel);
            this.Controls.Add(this.diagGroupBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PrintFirstPatExamButton);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.RecordDateVCLibDateBox);
            this.Controls.Add(this.FirstTreatDateVCLibDateBox);
            this.Controls.Add(this.LpuToVCLibLinkBox);
            this.Controls.Add(this.LpuFromVCLibLinkBox);
            this.Controls.Add(this.RecordDateLabel);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.LpuFromLabel);
            this.Controls.Add(this.LpuToLabel);
            this.Controls.Add(this.FirstTreatDateLabel);
            this.Controls.Add(this.PatientToLabel);
            this.Controls.Add(this.PatientToVCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(645, 543);
            this.MinimumSize = new System.Drawing.Size(645, 543);
            this.Name = "OnkFirstPatientDiagNotificationForm";
            this.Size = new System.Drawing.Size(645, 543);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.diagGroupBox.ResumeLayout(false);
            this.diagGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuFromVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuToVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox FirstTreatDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox TumorNumberPELVETECNumBox;
        private PriteTra.UI.VCLibLinkBox MetastasisLocalizationVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MorphologyTypeVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TumorProcessStageVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DiagnosisConfirmMethodVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TumorDetectionConditionVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PatientToVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DiagDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox LocalizationDiagDbcTextBox;
        private System.Windows.Forms.Label RecordDateLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label LpuFromLabel;
        private System.Windows.Forms.Label LpuToLabel;
        private System.Windows.Forms.Label FirstTreatDateLabel;
        private System.Windows.Forms.Label TumorNumberLabel;
        private System.Windows.Forms.Label MetastasisLocalizationLabel;
        private System.Windows.Forms.Label MorphologyTypeLabel;
        private System.Windows.Forms.Label TumorProcessStageLabel;
        private System.Windows.Forms.Label DiagnosisConfirmMethodLabel;
        private System.Windows.Forms.Label TumorDetectionConditionLabel;
        private System.Windows.Forms.Label PatientToLabel;
        private System.Windows.Forms.Label DiagDateLabel;
        private System.Windows.Forms.Label LocalizationMKBLabel;
        private PriteTra.UI.MKBCodeLinkBox LocalizationMKBDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox MetastasisDbcTextBox;
        private PriteTra.UI.DbcTextBox NodusDbcTextBox;
        private PriteTra.UI.DbcTextBox TumorDbcTextBox;
        private System.Windows.Forms.Label ClassifierLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button PrintFirstPatExamButton;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcListView2 OnkDiagnosissDbcListView2;
        private System.Windows.Forms.Button createDiagnosis;
        private System.Windows.Forms.ToolTip buttonToolTip;
        private System.Windows.Forms.LinkLabel AddDiagnosisLinkLabel;
        private System.Windows.Forms.GroupBox diagGroupBox;

    }
}
