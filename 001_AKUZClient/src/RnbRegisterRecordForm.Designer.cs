namespace AKUZ.Client
{
	partial class RnbRegisterRecordForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PeriodLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.LpuMainToLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.EstimatedDDateLabel = new System.Windows.Forms.Label();
			this.PlaceLabel = new System.Windows.Forms.Label();
			this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PatientLpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DnEstablishmentDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.IdentifyWayDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.VisitsControlGroupBox = new System.Windows.Forms.GroupBox();
			this.RnbRegisterVisitsDataGridView = new PriteTra.UI.DbcDataGridView();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.MKBLabel = new System.Windows.Forms.Label();
			this.RejectButton = new PriteTra.UI.GlassButton();
			this.D_WatchGroupBox = new System.Windows.Forms.GroupBox();
			this.AgreementButton = new PriteTra.UI.GlassButton();
			this.CancelStatControlButton = new PriteTra.UI.GlassButton();
			this.DnDeregistrationDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.DnStopReasonComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label3 = new System.Windows.Forms.Label();
			this.MedBoardNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.MedBoardDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label5 = new System.Windows.Forms.Label();
			this.DeleteLabel = new System.Windows.Forms.LinkLabel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.AddInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DeregisterPostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.PatientVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label7 = new System.Windows.Forms.Label();
			this.DeathCertificateInfoGroupBox = new System.Windows.Forms.GroupBox();
			this.DeathInfoSeriaNumDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DeathCertIssueDate = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.NarcDnButton = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.VisitsControlGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RnbRegisterVisitsDataGridView)).BeginInit();
			this.D_WatchGroupBox.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.DeathCertificateInfoGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// PeriodLabel
			// 
			this.PeriodLabel.AutoSize = true;
			this.PeriodLabel.Location = new System.Drawing.Point(482, 132);
			this.PeriodLabel.Name = "PeriodLabel";
			this.PeriodLabel.Size = new System.Drawing.Size(159, 13);
			this.PeriodLabel.TabIndex = 0;
			this.PeriodLabel.Text = "Дата установления диагноза:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(0, 3);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(125, 13);
			this.LpuMainLabel.TabIndex = 16;
			this.LpuMainLabel.Text = "МО, создавшая запись";
			// 
			// LpuMainToLabel
			// 
			this.LpuMainToLabel.AutoSize = true;
			this.LpuMainToLabel.Location = new System.Drawing.Point(0, 87);
			this.LpuMainToLabel.Name = "LpuMainToLabel";
			this.LpuMainToLabel.Size = new System.Drawing.Size(102, 13);
			this.LpuMainToLabel.TabIndex = 18;
			this.LpuMainToLabel.Text = "МО прикрепления:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(0, 463);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(87, 13);
			this.PostLabel.TabIndex = 22;
			this.PostLabel.Text = "Внес в регистр:";
			// 
			// EstimatedDDateLabel
			// 
			this.EstimatedDDateLabel.AutoSize = true;
			this.EstimatedDDateLabel.Location = new System.Drawing.Point(24, 22);
			this.EstimatedDDateLabel.Name = "EstimatedDDateLabel";
			this.EstimatedDDateLabel.Size = new System.Drawing.Size(129, 13);
			this.EstimatedDDateLabel.TabIndex = 24;
			this.EstimatedDDateLabel.Text = "Дата установления ДН:";
			// 
			// PlaceLabel
			// 
			this.PlaceLabel.AutoSize = true;
			this.PlaceLabel.Location = new System.Drawing.Point(0, 129);
			this.PlaceLabel.Name = "PlaceLabel";
			this.PlaceLabel.Size = new System.Drawing.Size(93, 13);
			this.PlaceLabel.TabIndex = 28;
			this.PlaceLabel.Text = "Путь выявления:";
			// 
			// DateBeginVCLibDateBox
			// 
			this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(485, 149);
			this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
			this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(156, 20);
			this.DateBeginVCLibDateBox.TabIndex = 2;
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.LpuMainVCLibLinkBox.ForceReadOnly = true;
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(3, 22);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(638, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 0;
			// 
			// PatientLpuMainVCLibLinkBox
			// 
			this.PatientLpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PatientLpuMainVCLibLinkBox.EnteredText = "";
			this.PatientLpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientLpuMainVCLibLinkBox.ForceReadOnly = true;
			this.PatientLpuMainVCLibLinkBox.Location = new System.Drawing.Point(3, 106);
			this.PatientLpuMainVCLibLinkBox.Name = "PatientLpuMainVCLibLinkBox";
			this.PatientLpuMainVCLibLinkBox.Size = new System.Drawing.Size(638, 20);
			this.PatientLpuMainVCLibLinkBox.TabIndex = 7;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(3, 483);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(482, 20);
			this.PostVCLibLinkBox.TabIndex = 13;
			// 
			// DnEstablishmentDateVCLibDateBox
			// 
			this.DnEstablishmentDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DnEstablishmentDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DnEstablishmentDateVCLibDateBox.Location = new System.Drawing.Point(161, 19);
			this.DnEstablishmentDateVCLibDateBox.Name = "DnEstablishmentDateVCLibDateBox";
			this.DnEstablishmentDateVCLibDateBox.Size = new System.Drawing.Size(155, 20);
			this.DnEstablishmentDateVCLibDateBox.TabIndex = 8;
			this.DnEstablishmentDateVCLibDateBox.OnEdited += new System.EventHandler(this.DnEstablishmentDateVCLibDateBox_OnEdited);
			// 
			// IdentifyWayDbcComboBoxTbl
			// 
			this.IdentifyWayDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.IdentifyWayDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.IdentifyWayDbcComboBoxTbl.FormattingEnabled = true;
			this.IdentifyWayDbcComboBoxTbl.Location = new System.Drawing.Point(3, 148);
			this.IdentifyWayDbcComboBoxTbl.Name = "IdentifyWayDbcComboBoxTbl";
			this.IdentifyWayDbcComboBoxTbl.Size = new System.Drawing.Size(450, 21);
			this.IdentifyWayDbcComboBoxTbl.TabIndex = 1;
			// 
			// VisitsControlGroupBox
			// 
			this.VisitsControlGroupBox.Controls.Add(this.RnbRegisterVisitsDataGridView);
			this.VisitsControlGroupBox.Location = new System.Drawing.Point(3, 509);
			this.VisitsControlGroupBox.Name = "VisitsControlGroupBox";
			this.VisitsControlGroupBox.Size = new System.Drawing.Size(638, 108);
			this.VisitsControlGroupBox.TabIndex = 10;
			this.VisitsControlGroupBox.TabStop = false;
			this.VisitsControlGroupBox.Text = "Контроль посещений";
			// 
			// RnbRegisterVisitsDataGridView
			// 
			this.RnbRegisterVisitsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RnbRegisterVisitsDataGridView.ColumnHeadersHeight = 29;
			this.RnbRegisterVisitsDataGridView.Context = null;
			this.RnbRegisterVisitsDataGridView.DataObject = null;
			this.RnbRegisterVisitsDataGridView.ForceEditable = false;
			this.RnbRegisterVisitsDataGridView.ForceReadOnly = false;
			this.RnbRegisterVisitsDataGridView.Location = new System.Drawing.Point(3, 16);
			this.RnbRegisterVisitsDataGridView.Name = "RnbRegisterVisitsDataGridView";
			this.RnbRegisterVisitsDataGridView.ParentControl = null;
			this.RnbRegisterVisitsDataGridView.RowHeadersWidth = 51;
			this.RnbRegisterVisitsDataGridView.Size = new System.Drawing.Size(629, 86);
			this.RnbRegisterVisitsDataGridView.StyleType = null;
			this.RnbRegisterVisitsDataGridView.TabIndex = 42;
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Location = new System.Drawing.Point(3, 220);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.Size = new System.Drawing.Size(638, 57);
			this.DiagnosisTextBox.TabIndex = 5;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MkbLinkBox.Location = new System.Drawing.Point(3, 194);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(155, 20);
			this.MkbLinkBox.TabIndex = 4;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// MKBLabel
			// 
			this.MKBLabel.Location = new System.Drawing.Point(0, 172);
			this.MKBLabel.Name = "MKBLabel";
			this.MKBLabel.Size = new System.Drawing.Size(33, 20);
			this.MKBLabel.TabIndex = 33;
			this.MKBLabel.Text = "МКБ";
			this.MKBLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// RejectButton
			// 
			this.RejectButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.RejectButton.BackColor = System.Drawing.Color.Transparent;
			this.RejectButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.RejectButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RejectButton.ForeColor = System.Drawing.Color.Black;
			this.RejectButton.GlowColor = System.Drawing.Color.Teal;
			this.RejectButton.Location = new System.Drawing.Point(26, 51);
			this.RejectButton.Name = "RejectButton";
			this.RejectButton.Size = new System.Drawing.Size(121, 35);
			this.RejectButton.TabIndex = 41;
			this.RejectButton.Text = "Отказ от ДН";
			this.RejectButton.Click += new System.EventHandler(this.RejectButton_Click);
			// 
			// D_WatchGroupBox
			// 
			this.D_WatchGroupBox.Controls.Add(this.NarcDnButton);
			this.D_WatchGroupBox.Controls.Add(this.AgreementButton);
			this.D_WatchGroupBox.Controls.Add(this.RejectButton);
			this.D_WatchGroupBox.Controls.Add(this.EstimatedDDateLabel);
			this.D_WatchGroupBox.Controls.Add(this.DnEstablishmentDateVCLibDateBox);
			this.D_WatchGroupBox.Location = new System.Drawing.Point(3, 362);
			this.D_WatchGroupBox.Name = "D_WatchGroupBox";
			this.D_WatchGroupBox.Size = new System.Drawing.Size(482, 93);
			this.D_WatchGroupBox.TabIndex = 11;
			this.D_WatchGroupBox.TabStop = false;
			this.D_WatchGroupBox.Text = "Д-наблюдение";
			// 
			// AgreementButton
			// 
			this.AgreementButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.AgreementButton.BackColor = System.Drawing.Color.Transparent;
			this.AgreementButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.AgreementButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AgreementButton.ForeColor = System.Drawing.Color.Black;
			this.AgreementButton.GlowColor = System.Drawing.Color.Teal;
			this.AgreementButton.Location = new System.Drawing.Point(195, 51);
			this.AgreementButton.Name = "AgreementButton";
			this.AgreementButton.Size = new System.Drawing.Size(121, 35);
			this.AgreementButton.TabIndex = 41;
			this.AgreementButton.Text = "Информированное согласие";
			this.AgreementButton.Click += new System.EventHandler(this.AgreementButton_Click);
			// 
			// CancelStatControlButton
			// 
			this.CancelStatControlButton.BackColor = System.Drawing.Color.Transparent;
			this.CancelStatControlButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.CancelStatControlButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CancelStatControlButton.ForeColor = System.Drawing.Color.Black;
			this.CancelStatControlButton.GlowColor = System.Drawing.Color.Teal;
			this.CancelStatControlButton.Location = new System.Drawing.Point(16, 19);
			this.CancelStatControlButton.Name = "CancelStatControlButton";
			this.CancelStatControlButton.Size = new System.Drawing.Size(121, 35);
			this.CancelStatControlButton.TabIndex = 41;
			this.CancelStatControlButton.Text = "Снять со стат-контроля";
			this.CancelStatControlButton.Click += new System.EventHandler(this.CancelStatControlButton_Click);
			// 
			// DnDeregistrationDateVcLibDateBox
			// 
			this.DnDeregistrationDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DnDeregistrationDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.DnDeregistrationDateVcLibDateBox.Location = new System.Drawing.Point(3, 639);
			this.DnDeregistrationDateVcLibDateBox.Name = "DnDeregistrationDateVcLibDateBox";
			this.DnDeregistrationDateVcLibDateBox.Size = new System.Drawing.Size(155, 20);
			this.DnDeregistrationDateVcLibDateBox.TabIndex = 8;
			this.DnDeregistrationDateVcLibDateBox.OnEdited += new System.EventHandler(this.DnDeregistrationDateVcLibDateBox_OnEdited);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(0, 620);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "Дата снятия ДН:";
			// 
			// DnStopReasonComboBoxTbl
			// 
			this.DnStopReasonComboBoxTbl.ChoiceAttributeMode = true;
			this.DnStopReasonComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DnStopReasonComboBoxTbl.FormattingEnabled = true;
			this.DnStopReasonComboBoxTbl.Location = new System.Drawing.Point(3, 681);
			this.DnStopReasonComboBoxTbl.Name = "DnStopReasonComboBoxTbl";
			this.DnStopReasonComboBoxTbl.Size = new System.Drawing.Size(412, 21);
			this.DnStopReasonComboBoxTbl.TabIndex = 1;
			this.DnStopReasonComboBoxTbl.OnEdited += new System.EventHandler(this.DnStopReasonComboBoxTbl_OnEdited);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 662);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(133, 13);
			this.label3.TabIndex = 24;
			this.label3.Text = "Основание снятия с ДН:";
			// 
			// MedBoardNumberDbcTextBox
			// 
			this.MedBoardNumberDbcTextBox.Location = new System.Drawing.Point(6, 724);
			this.MedBoardNumberDbcTextBox.Name = "MedBoardNumberDbcTextBox";
			this.MedBoardNumberDbcTextBox.Size = new System.Drawing.Size(248, 20);
			this.MedBoardNumberDbcTextBox.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 705);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(153, 13);
			this.label4.TabIndex = 38;
			this.label4.Text = "Номер врачебной комиссии:";
			// 
			// MedBoardDateVcLibDateBox
			// 
			this.MedBoardDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MedBoardDateVcLibDateBox.EditTextInShortDateFromat = true;
			this.MedBoardDateVcLibDateBox.Location = new System.Drawing.Point(260, 724);
			this.MedBoardDateVcLibDateBox.Name = "MedBoardDateVcLibDateBox";
			this.MedBoardDateVcLibDateBox.Size = new System.Drawing.Size(155, 20);
			this.MedBoardDateVcLibDateBox.TabIndex = 8;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(257, 705);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(145, 13);
			this.label5.TabIndex = 24;
			this.label5.Text = "Дата врачебной комиссии:";
			// 
			// DeleteLabel
			// 
			this.DeleteLabel.AutoSize = true;
			this.DeleteLabel.Font = new System.Drawing.Font("Segoe UI", 10.125F);
			this.DeleteLabel.Image = global::AKUZ.Client.Properties.Resources.green_info;
			this.DeleteLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.DeleteLabel.Location = new System.Drawing.Point(616, 436);
			this.DeleteLabel.Name = "DeleteLabel";
			this.DeleteLabel.Size = new System.Drawing.Size(25, 19);
			this.DeleteLabel.TabIndex = 42;
			this.DeleteLabel.TabStop = true;
			this.DeleteLabel.Text = "    ";
			this.toolTip1.SetToolTip(this.DeleteLabel, "Ремиссия:\r\nПервый год ремиссии - 1 раз в месяц;\r\nОт 1 до 2 лет - 1 раз в 1,5 месяца;\r\nСвыше 2 лет - 1 раз в три месяца;");
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 30000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 100;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.CancelStatControlButton);
			this.groupBox1.Location = new System.Drawing.Point(491, 362);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(150, 66);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Стат-контроль";
			// 
			// AddInfoDbcTextBox
			// 
			this.AddInfoDbcTextBox.Location = new System.Drawing.Point(3, 299);
			this.AddInfoDbcTextBox.Multiline = true;
			this.AddInfoDbcTextBox.Name = "AddInfoDbcTextBox";
			this.AddInfoDbcTextBox.Size = new System.Drawing.Size(638, 57);
			this.AddInfoDbcTextBox.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(0, 280);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(163, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "Дополнительная информация:";
			// 
			// DeregisterPostVcLibLinkBox
			// 
			this.DeregisterPostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeregisterPostVcLibLinkBox.EnteredText = "";
			this.DeregisterPostVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeregisterPostVcLibLinkBox.Location = new System.Drawing.Point(164, 639);
			this.DeregisterPostVcLibLinkBox.Name = "DeregisterPostVcLibLinkBox";
			this.DeregisterPostVcLibLinkBox.Size = new System.Drawing.Size(477, 20);
			this.DeregisterPostVcLibLinkBox.TabIndex = 13;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(161, 620);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(93, 13);
			this.label6.TabIndex = 22;
			this.label6.Text = "Снял с регистра:";
			// 
			// PatientVcLibLinkBox
			// 
			this.PatientVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PatientVcLibLinkBox.EnteredText = "";
			this.PatientVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientVcLibLinkBox.ForceReadOnly = true;
			this.PatientVcLibLinkBox.Location = new System.Drawing.Point(3, 64);
			this.PatientVcLibLinkBox.Name = "PatientVcLibLinkBox";
			this.PatientVcLibLinkBox.Size = new System.Drawing.Size(638, 20);
			this.PatientVcLibLinkBox.TabIndex = 0;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(0, 45);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(50, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "Пациент";
			// 
			// DeathCertificateInfoGroupBox
			// 
			this.DeathCertificateInfoGroupBox.Controls.Add(this.DeathInfoSeriaNumDbcTextBox);
			this.DeathCertificateInfoGroupBox.Controls.Add(this.DeathCertIssueDate);
			this.DeathCertificateInfoGroupBox.Controls.Add(this.label8);
			this.DeathCertificateInfoGroupBox.Location = new System.Drawing.Point(421, 662);
			this.DeathCertificateInfoGroupBox.Name = "DeathCertificateInfoGroupBox";
			this.DeathCertificateInfoGroupBox.Size = new System.Drawing.Size(231, 89);
			this.DeathCertificateInfoGroupBox.TabIndex = 11;
			this.DeathCertificateInfoGroupBox.TabStop = false;
			this.DeathCertificateInfoGroupBox.Text = "Свидетельство о смерти";
			// 
			// DeathInfoSeriaNumDbcTextBox
			// 
			this.DeathInfoSeriaNumDbcTextBox.Location = new System.Drawing.Point(6, 19);
			this.DeathInfoSeriaNumDbcTextBox.Name = "DeathInfoSeriaNumDbcTextBox";
			this.DeathInfoSeriaNumDbcTextBox.Size = new System.Drawing.Size(219, 20);
			this.DeathInfoSeriaNumDbcTextBox.TabIndex = 5;
			// 
			// DeathCertIssueDate
			// 
			this.DeathCertIssueDate.AutoSize = true;
			this.DeathCertIssueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeathCertIssueDate.Location = new System.Drawing.Point(83, 55);
			this.DeathCertIssueDate.Name = "DeathCertIssueDate";
			this.DeathCertIssueDate.Size = new System.Drawing.Size(71, 13);
			this.DeathCertIssueDate.TabIndex = 24;
			this.DeathCertIssueDate.Text = "01.09.2021";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 55);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(76, 13);
			this.label8.TabIndex = 24;
			this.label8.Text = "Дата выдачи:";
			// 
			// NarcDnButton
			// 
			this.NarcDnButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.NarcDnButton.BackColor = System.Drawing.Color.Transparent;
			this.NarcDnButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.NarcDnButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NarcDnButton.ForeColor = System.Drawing.Color.Black;
			this.NarcDnButton.GlowColor = System.Drawing.Color.Teal;
			this.NarcDnButton.Location = new System.Drawing.Point(355, 11);
			this.NarcDnButton.Name = "NarcDnButton";
			this.NarcDnButton.Size = new System.Drawing.Size(121, 35);
			this.NarcDnButton.TabIndex = 42;
			this.NarcDnButton.Text = "ДН";
			this.NarcDnButton.Click += new System.EventHandler(this.glassButton1_Click);
			// 
			// RnbRegisterRecordForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DeleteLabel);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.DeathCertificateInfoGroupBox);
			this.Controls.Add(this.D_WatchGroupBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.MedBoardNumberDbcTextBox);
			this.Controls.Add(this.AddInfoDbcTextBox);
			this.Controls.Add(this.DiagnosisTextBox);
			this.Controls.Add(this.MkbLinkBox);
			this.Controls.Add(this.MKBLabel);
			this.Controls.Add(this.VisitsControlGroupBox);
			this.Controls.Add(this.PeriodLabel);
			this.Controls.Add(this.DateBeginVCLibDateBox);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.PatientVcLibLinkBox);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.LpuMainToLabel);
			this.Controls.Add(this.PatientLpuMainVCLibLinkBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.DeregisterPostVcLibLinkBox);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.MedBoardDateVcLibDateBox);
			this.Controls.Add(this.DnDeregistrationDateVcLibDateBox);
			this.Controls.Add(this.DnStopReasonComboBoxTbl);
			this.Controls.Add(this.IdentifyWayDbcComboBoxTbl);
			this.Controls.Add(this.PlaceLabel);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.Margin = new System.Windows.Forms.Padding(5);
			this.MinimumSize = new System.Drawing.Size(655, 700);
			this.Name = "RnbRegisterRecordForm";
			this.Size = new System.Drawing.Size(655, 751);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.VisitsControlGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.RnbRegisterVisitsDataGridView)).EndInit();
			this.D_WatchGroupBox.ResumeLayout(false);
			this.D_WatchGroupBox.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.DeathCertificateInfoGroupBox.ResumeLayout(false);
			this.DeathCertificateInfoGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PatientLpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DnEstablishmentDateVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl IdentifyWayDbcComboBoxTbl;
		private System.Windows.Forms.Label PeriodLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label LpuMainToLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label EstimatedDDateLabel;
		private System.Windows.Forms.Label PlaceLabel;
		private System.Windows.Forms.GroupBox VisitsControlGroupBox;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label MKBLabel;
		private PriteTra.UI.GlassButton RejectButton;
		private System.Windows.Forms.GroupBox D_WatchGroupBox;
		private PriteTra.UI.GlassButton AgreementButton;
		private PriteTra.UI.GlassButton CancelStatControlButton;
		private PriteTra.UI.VCLibDateBox DnDeregistrationDateVcLibDateBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcComboBoxTbl DnStopReasonComboBoxTbl;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox MedBoardNumberDbcTextBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox MedBoardDateVcLibDateBox;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcDataGridView RnbRegisterVisitsDataGridView;
		private System.Windows.Forms.LinkLabel DeleteLabel;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcTextBox AddInfoDbcTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox DeregisterPostVcLibLinkBox;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.VCLibLinkBox PatientVcLibLinkBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox DeathCertificateInfoGroupBox;
		private PriteTra.UI.DbcTextBox DeathInfoSeriaNumDbcTextBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label DeathCertIssueDate;
		private PriteTra.UI.GlassButton NarcDnButton;
	}
}
