namespace AKUZ.Client
{
	partial class OnkCytologyProfRouteForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox LastMenstruationDateVCLibDateBox;
		private PriteTra.UI.AKUZNumBox MenopauseAKUZNumBox;
		private System.Windows.Forms.Label LastMenstruationDateLabel;
		private System.Windows.Forms.Label MenopauseLabel;
		private System.Windows.Forms.Label ScrapingReceivedLabel;
		private PriteTra.UI.MKBCodeLinkBox MkbDbcTextBox;
		private System.Windows.Forms.Button DelButton;
		private PriteTra.UI.DbcTextBox VolumeAndMacroscopicDescriptionTextBox;
		private PriteTra.UI.DbcTextBox ProcesslocalizationTextBox;
		private PriteTra.UI.GlassButton ONKPatientReportButton;
		private System.Windows.Forms.Label PostLabel;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label MkbLabel;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private System.Windows.Forms.Label CutMaterialDateLabel;
		private PriteTra.UI.VCLibDateBox CutMaterialDateVCLibDateBox;
		private PriteTra.UI.DbcTextBox TreatmentDbcTextBox;
		private System.Windows.Forms.Label TreatmentLabel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcTextBox NumberDbcTextBox;
		private System.Windows.Forms.Label NumberLabel;
		private System.Windows.Forms.Button PrintRouteToOnkAnatomicalExaminationButton;
		private System.Windows.Forms.Label DivisionLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label FIOLabel;
		private PriteTra.UI.DbcTextBox SampleCountDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VcLibLinkBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.VCLibDateBox CutMaterialTimeVcLibDateBox;
		private PriteTra.UI.DbcBitCheckedListBox ScrapingReceivedDbcBitCheckedListBox;

		/// <summary>
		/// Освобождение ресурсов.
		/// </summary>
		/// <param name="disposing">Освобождать ли управляемые ресурсы.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnkCytologyProfRouteForm));
			this.LastMenstruationDateLabel = new System.Windows.Forms.Label();
			this.MenopauseLabel = new System.Windows.Forms.Label();
			this.ScrapingReceivedLabel = new System.Windows.Forms.Label();
			this.LastMenstruationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MenopauseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.MkbDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
			this.DelButton = new System.Windows.Forms.Button();
			this.VolumeAndMacroscopicDescriptionTextBox = new PriteTra.UI.DbcTextBox();
			this.ProcesslocalizationTextBox = new PriteTra.UI.DbcTextBox();
			this.ONKPatientReportButton = new PriteTra.UI.GlassButton();
			this.PostLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MkbLabel = new System.Windows.Forms.Label();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CutMaterialDateLabel = new System.Windows.Forms.Label();
			this.CutMaterialDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.TreatmentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TreatmentLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NumberLabel = new System.Windows.Forms.Label();
			this.PrintRouteToOnkAnatomicalExaminationButton = new System.Windows.Forms.Button();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.FIOLabel = new System.Windows.Forms.Label();
			this.SampleCountDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusNbpeonsbp4VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.CutMaterialTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ScrapingReceivedDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// LastMenstruationDateLabel
			// 
			this.LastMenstruationDateLabel.AutoSize = true;
			this.LastMenstruationDateLabel.Location = new System.Drawing.Point(3, 113);
			this.LastMenstruationDateLabel.Name = "LastMenstruationDateLabel";
			this.LastMenstruationDateLabel.Size = new System.Drawing.Size(159, 13);
			this.LastMenstruationDateLabel.TabIndex = 11;
			this.LastMenstruationDateLabel.Text = "Дата последней менструации";
			// 
			// MenopauseLabel
			// 
			this.MenopauseLabel.AutoSize = true;
			this.MenopauseLabel.Location = new System.Drawing.Point(292, 113);
			this.MenopauseLabel.Name = "MenopauseLabel";
			this.MenopauseLabel.Size = new System.Drawing.Size(63, 13);
			this.MenopauseLabel.TabIndex = 13;
			this.MenopauseLabel.Text = "Менопауза";
			// 
			// ScrapingReceivedLabel
			// 
			this.ScrapingReceivedLabel.AutoSize = true;
			this.ScrapingReceivedLabel.Location = new System.Drawing.Point(3, 224);
			this.ScrapingReceivedLabel.Name = "ScrapingReceivedLabel";
			this.ScrapingReceivedLabel.Size = new System.Drawing.Size(93, 13);
			this.ScrapingReceivedLabel.TabIndex = 18;
			this.ScrapingReceivedLabel.Text = "Соскоб  получен:";
			// 
			// LastMenstruationDateVCLibDateBox
			// 
			this.LastMenstruationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LastMenstruationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.LastMenstruationDateVCLibDateBox.Location = new System.Drawing.Point(166, 110);
			this.LastMenstruationDateVCLibDateBox.Name = "LastMenstruationDateVCLibDateBox";
			this.LastMenstruationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.LastMenstruationDateVCLibDateBox.TabIndex = 12;
			// 
			// MenopauseAKUZNumBox
			// 
			this.MenopauseAKUZNumBox.Editing = false;
			this.MenopauseAKUZNumBox.Location = new System.Drawing.Point(361, 110);
			this.MenopauseAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.MenopauseAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.MenopauseAKUZNumBox.Name = "MenopauseAKUZNumBox";
			this.MenopauseAKUZNumBox.Size = new System.Drawing.Size(72, 20);
			this.MenopauseAKUZNumBox.TabIndex = 14;
			// 
			// MkbDbcTextBox
			// 
			this.MkbDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbDbcTextBox.EnteredText = "";
			this.MkbDbcTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
			this.MkbDbcTextBox.Location = new System.Drawing.Point(60, 81);
			this.MkbDbcTextBox.Name = "MkbDbcTextBox";
			this.MkbDbcTextBox.Size = new System.Drawing.Size(95, 20);
			this.MkbDbcTextBox.TabIndex = 9;
			this.MkbDbcTextBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// DelButton
			// 
			this.DelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DelButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DelButton.Image = ((System.Drawing.Image)(resources.GetObject("DelButton.Image")));
			this.DelButton.Location = new System.Drawing.Point(442, 3);
			this.DelButton.Name = "DelButton";
			this.DelButton.Size = new System.Drawing.Size(29, 25);
			this.DelButton.TabIndex = 3;
			this.DelButton.UseVisualStyleBackColor = true;
			this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
			// 
			// VolumeAndMacroscopicDescriptionTextBox
			// 
			this.VolumeAndMacroscopicDescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.VolumeAndMacroscopicDescriptionTextBox.Location = new System.Drawing.Point(3, 392);
			this.VolumeAndMacroscopicDescriptionTextBox.Multiline = true;
			this.VolumeAndMacroscopicDescriptionTextBox.Name = "VolumeAndMacroscopicDescriptionTextBox";
			this.VolumeAndMacroscopicDescriptionTextBox.Size = new System.Drawing.Size(468, 60);
			this.VolumeAndMacroscopicDescriptionTextBox.TabIndex = 23;
			// 
			// ProcesslocalizationTextBox
			// 
			this.ProcesslocalizationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ProcesslocalizationTextBox.Location = new System.Drawing.Point(3, 307);
			this.ProcesslocalizationTextBox.Multiline = true;
			this.ProcesslocalizationTextBox.Name = "ProcesslocalizationTextBox";
			this.ProcesslocalizationTextBox.Size = new System.Drawing.Size(468, 60);
			this.ProcesslocalizationTextBox.TabIndex = 21;
			// 
			// ONKPatientReportButton
			// 
			this.ONKPatientReportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ONKPatientReportButton.BackColor = System.Drawing.Color.Transparent;
			this.ONKPatientReportButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ONKPatientReportButton.ForeColor = System.Drawing.Color.Black;
			this.ONKPatientReportButton.GlowColor = System.Drawing.Color.Teal;
			this.ONKPatientReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ONKPatientReportButton.Location = new System.Drawing.Point(234, 3);
			this.ONKPatientReportButton.Name = "ONKPatientReportButton";
			this.ONKPatientReportButton.Size = new System.Drawing.Size(205, 25);
			this.ONKPatientReportButton.TabIndex = 2;
			this.ONKPatientReportButton.Text = "Провести исследование";
			this.ONKPatientReportButton.Click += new System.EventHandler(this.ONKPatientReportButton_Click);
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(3, 547);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(31, 13);
			this.PostLabel.TabIndex = 33;
			this.PostLabel.Text = "Врач";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(40, 545);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(401, 20);
			this.PostVCLibLinkBox.TabIndex = 34;
			this.PostVCLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.Location = new System.Drawing.Point(3, 84);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(51, 13);
			this.MkbLabel.TabIndex = 8;
			this.MkbLabel.Text = "Диагноз";
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(161, 81);
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(310, 20);
			this.DiagnosisDbcTextBox.TabIndex = 10;
			// 
			// CutMaterialDateLabel
			// 
			this.CutMaterialDateLabel.AutoSize = true;
			this.CutMaterialDateLabel.Location = new System.Drawing.Point(279, 497);
			this.CutMaterialDateLabel.Name = "CutMaterialDateLabel";
			this.CutMaterialDateLabel.Size = new System.Drawing.Size(176, 13);
			this.CutMaterialDateLabel.TabIndex = 30;
			this.CutMaterialDateLabel.Text = "Дата и время взятия материала:";
			// 
			// CutMaterialDateVCLibDateBox
			// 
			this.CutMaterialDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CutMaterialDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.CutMaterialDateVCLibDateBox.Location = new System.Drawing.Point(282, 516);
			this.CutMaterialDateVCLibDateBox.Name = "CutMaterialDateVCLibDateBox";
			this.CutMaterialDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.CutMaterialDateVCLibDateBox.TabIndex = 31;
			// 
			// TreatmentDbcTextBox
			// 
			this.TreatmentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TreatmentDbcTextBox.Location = new System.Drawing.Point(3, 155);
			this.TreatmentDbcTextBox.Multiline = true;
			this.TreatmentDbcTextBox.Name = "TreatmentDbcTextBox";
			this.TreatmentDbcTextBox.Size = new System.Drawing.Size(468, 60);
			this.TreatmentDbcTextBox.TabIndex = 17;
			// 
			// TreatmentLabel
			// 
			this.TreatmentLabel.AutoSize = true;
			this.TreatmentLabel.Location = new System.Drawing.Point(3, 139);
			this.TreatmentLabel.Name = "TreatmentLabel";
			this.TreatmentLabel.Size = new System.Drawing.Size(115, 13);
			this.TreatmentLabel.TabIndex = 16;
			this.TreatmentLabel.Text = "Проводимое лечение";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 291);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(126, 13);
			this.label2.TabIndex = 20;
			this.label2.Text = "Локализация процесса";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 376);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(356, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "Объем  и  макроскопическое  описание  биологического материала";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(439, 113);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(24, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "лет";
			// 
			// NumberDbcTextBox
			// 
			this.NumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.NumberDbcTextBox.Location = new System.Drawing.Point(139, 3);
			this.NumberDbcTextBox.Name = "NumberDbcTextBox";
			this.NumberDbcTextBox.Size = new System.Drawing.Size(74, 20);
			this.NumberDbcTextBox.TabIndex = 1;
			// 
			// NumberLabel
			// 
			this.NumberLabel.AutoSize = true;
			this.NumberLabel.Location = new System.Drawing.Point(3, 6);
			this.NumberLabel.Name = "NumberLabel";
			this.NumberLabel.Size = new System.Drawing.Size(130, 13);
			this.NumberLabel.TabIndex = 0;
			this.NumberLabel.Text = "Номер истории болезни";
			// 
			// PrintRouteToOnkAnatomicalExaminationButton
			// 
			this.PrintRouteToOnkAnatomicalExaminationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PrintRouteToOnkAnatomicalExaminationButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrintRouteToOnkAnatomicalExaminationButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintRouteToOnkAnatomicalExaminationButton.Image")));
			this.PrintRouteToOnkAnatomicalExaminationButton.Location = new System.Drawing.Point(442, 541);
			this.PrintRouteToOnkAnatomicalExaminationButton.Name = "PrintRouteToOnkAnatomicalExaminationButton";
			this.PrintRouteToOnkAnatomicalExaminationButton.Size = new System.Drawing.Size(29, 25);
			this.PrintRouteToOnkAnatomicalExaminationButton.TabIndex = 35;
			this.PrintRouteToOnkAnatomicalExaminationButton.UseVisualStyleBackColor = true;
			this.PrintRouteToOnkAnatomicalExaminationButton.Click += new System.EventHandler(this.PrintRouteToOnkAnatomicalExaminationButton_Click);
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DivisionLabel.Location = new System.Drawing.Point(74, 32);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(0, 13);
			this.DivisionLabel.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Отделение:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 58);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(87, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "ФИО пациента:";
			// 
			// FIOLabel
			// 
			this.FIOLabel.AutoSize = true;
			this.FIOLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.FIOLabel.Location = new System.Drawing.Point(96, 58);
			this.FIOLabel.Name = "FIOLabel";
			this.FIOLabel.Size = new System.Drawing.Size(0, 13);
			this.FIOLabel.TabIndex = 7;
			// 
			// SampleCountDbcTextBox
			// 
			this.SampleCountDbcTextBox.Location = new System.Drawing.Point(3, 516);
			this.SampleCountDbcTextBox.Name = "SampleCountDbcTextBox";
			this.SampleCountDbcTextBox.Size = new System.Drawing.Size(123, 20);
			this.SampleCountDbcTextBox.TabIndex = 27;
			// 
			// EhrRusS0JLHGTLBJVcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Location = new System.Drawing.Point(132, 516);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Name = "EhrRusS0JLHGTLBJVcLibLinkBox";
			this.EhrRusS0JLHGTLBJVcLibLinkBox.Size = new System.Drawing.Size(128, 20);
			this.EhrRusS0JLHGTLBJVcLibLinkBox.TabIndex = 29;
			// 
			// EhrRusNbpeonsbp4VcLibLinkBox
			// 
			this.EhrRusNbpeonsbp4VcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusNbpeonsbp4VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNbpeonsbp4VcLibLinkBox.EnteredText = "";
			this.EhrRusNbpeonsbp4VcLibLinkBox.Location = new System.Drawing.Point(3, 474);
			this.EhrRusNbpeonsbp4VcLibLinkBox.Name = "EhrRusNbpeonsbp4VcLibLinkBox";
			this.EhrRusNbpeonsbp4VcLibLinkBox.Size = new System.Drawing.Size(468, 20);
			this.EhrRusNbpeonsbp4VcLibLinkBox.TabIndex = 25;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(129, 497);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(114, 13);
			this.label8.TabIndex = 28;
			this.label8.Text = "Единицы измерения:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(0, 497);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(114, 13);
			this.label7.TabIndex = 26;
			this.label7.Text = "Количество образца:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(0, 455);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(126, 13);
			this.label6.TabIndex = 24;
			this.label6.Text = "Материал или образец:";
			// 
			// CutMaterialTimeVcLibDateBox
			// 
			this.CutMaterialTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CutMaterialTimeVcLibDateBox.ButtonVisible = false;
			this.CutMaterialTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.CutMaterialTimeVcLibDateBox.EditTextInShortDateFromat = true;
			this.CutMaterialTimeVcLibDateBox.InputDateFormat = default(PriteTra.UI.VCLibDateBox.InputFormat);
			this.CutMaterialTimeVcLibDateBox.Location = new System.Drawing.Point(408, 516);
			this.CutMaterialTimeVcLibDateBox.Name = "CutMaterialTimeVcLibDateBox";
			this.CutMaterialTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
			this.CutMaterialTimeVcLibDateBox.TabIndex = 32;
			// 
			// ScrapingReceivedDbcBitCheckedListBox
			// 
			this.ScrapingReceivedDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ScrapingReceivedDbcBitCheckedListBox.CheckOnClick = true;
			this.ScrapingReceivedDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.ScrapingReceivedDbcBitCheckedListBox.ItemsList = null;
			this.ScrapingReceivedDbcBitCheckedListBox.Location = new System.Drawing.Point(139, 221);
			this.ScrapingReceivedDbcBitCheckedListBox.Name = "ScrapingReceivedDbcBitCheckedListBox";
			this.ScrapingReceivedDbcBitCheckedListBox.Size = new System.Drawing.Size(332, 64);
			this.ScrapingReceivedDbcBitCheckedListBox.TabIndex = 144;
			// 
			// OnkCytologyProfRouteForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ScrapingReceivedDbcBitCheckedListBox);
			this.Controls.Add(this.CutMaterialTimeVcLibDateBox);
			this.Controls.Add(this.SampleCountDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVcLibLinkBox);
			this.Controls.Add(this.EhrRusNbpeonsbp4VcLibLinkBox);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.FIOLabel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PrintRouteToOnkAnatomicalExaminationButton);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.MkbDbcTextBox);
			this.Controls.Add(this.DelButton);
			this.Controls.Add(this.VolumeAndMacroscopicDescriptionTextBox);
			this.Controls.Add(this.ProcesslocalizationTextBox);
			this.Controls.Add(this.ONKPatientReportButton);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.MkbLabel);
			this.Controls.Add(this.DiagnosisDbcTextBox);
			this.Controls.Add(this.CutMaterialDateLabel);
			this.Controls.Add(this.CutMaterialDateVCLibDateBox);
			this.Controls.Add(this.NumberLabel);
			this.Controls.Add(this.NumberDbcTextBox);
			this.Controls.Add(this.TreatmentDbcTextBox);
			this.Controls.Add(this.TreatmentLabel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.LastMenstruationDateLabel);
			this.Controls.Add(this.LastMenstruationDateVCLibDateBox);
			this.Controls.Add(this.MenopauseLabel);
			this.Controls.Add(this.MenopauseAKUZNumBox);
			this.Controls.Add(this.ScrapingReceivedLabel);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(1300, 573);
			this.MinimumSize = new System.Drawing.Size(474, 573);
			this.Name = "OnkCytologyProfRouteForm";
			this.Size = new System.Drawing.Size(474, 573);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
