namespace AKUZ.Client
{
	public partial class CdaOperationNorviNexForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Construtor
		/// </summary>
		public CdaOperationNorviNexForm() : base()
		{
			this.InitializeComponent();
		}	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
			this.EhrRusC32006Label = new System.Windows.Forms.Label();
			this.OperationDescLabel = new System.Windows.Forms.Label();
			this.OperationBeginDateLabel = new System.Windows.Forms.Label();
			this.OperationEndDateTimeLabel = new System.Windows.Forms.Label();
			this.SurgeonsLabel = new System.Windows.Forms.Label();
			this.AuthtorsLabel = new System.Windows.Forms.Label();
			this.CdaOperationEquipmentNorviNexLinksLabel = new System.Windows.Forms.Label();
			this.CdaOperationExtensionNorviNexLinksLabel = new System.Windows.Forms.Label();
			this.EhrRus1kqrr908p1Label = new System.Windows.Forms.Label();
			this.OperationProtocolNumberLabel = new System.Windows.Forms.Label();
			this.SurgicalOperationDescLabel = new System.Windows.Forms.Label();
			this.CdaOperationAnesthesiaRenmezoKasLinksLabel = new System.Windows.Forms.Label();
			this.CdaOperationDgnNorviNexsLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusC32006VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OperationDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OperationBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.OperationEndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.SurgeonsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.AuthtorsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaOperationEquipmentNorviNexLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaOperationExtensionNorviNexLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EhrRus1kqrr908p1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OperationProtocolNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.SurgicalOperationDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaOperationDgnNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BeginTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 10);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(60, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
			this.EhrRus5p7qt9v2nbLabel.Text = "Операция:";
			// 
			// EhrRusC32006Label
			// 
			this.EhrRusC32006Label.AutoSize = true;
			this.EhrRusC32006Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC32006Label.Location = new System.Drawing.Point(12, 35);
			this.EhrRusC32006Label.Name = "EhrRusC32006Label";
			this.EhrRusC32006Label.Size = new System.Drawing.Size(314, 13);
			this.EhrRusC32006Label.TabIndex = 2;
			this.EhrRusC32006Label.Text = "Группы хирургических операций, проводимых в стационаре:";
			// 
			// OperationDescLabel
			// 
			this.OperationDescLabel.AutoSize = true;
			this.OperationDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.OperationDescLabel.Location = new System.Drawing.Point(12, 60);
			this.OperationDescLabel.Name = "OperationDescLabel";
			this.OperationDescLabel.Size = new System.Drawing.Size(111, 13);
			this.OperationDescLabel.TabIndex = 4;
			this.OperationDescLabel.Text = "Описание операции:";
			// 
			// OperationBeginDateLabel
			// 
			this.OperationBeginDateLabel.AutoSize = true;
			this.OperationBeginDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.OperationBeginDateLabel.Location = new System.Drawing.Point(12, 123);
			this.OperationBeginDateLabel.Name = "OperationBeginDateLabel";
			this.OperationBeginDateLabel.Size = new System.Drawing.Size(169, 13);
			this.OperationBeginDateLabel.TabIndex = 6;
			this.OperationBeginDateLabel.Text = "Дата и время начала операции:";
			// 
			// OperationEndDateTimeLabel
			// 
			this.OperationEndDateTimeLabel.AutoSize = true;
			this.OperationEndDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
			this.OperationEndDateTimeLabel.Location = new System.Drawing.Point(12, 148);
			this.OperationEndDateTimeLabel.Name = "OperationEndDateTimeLabel";
			this.OperationEndDateTimeLabel.Size = new System.Drawing.Size(187, 13);
			this.OperationEndDateTimeLabel.TabIndex = 8;
			this.OperationEndDateTimeLabel.Text = "Дата и время окончания операции:";
			// 
			// SurgeonsLabel
			// 
			this.SurgeonsLabel.AutoSize = true;
			this.SurgeonsLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurgeonsLabel.Location = new System.Drawing.Point(12, 275);
			this.SurgeonsLabel.Name = "SurgeonsLabel";
			this.SurgeonsLabel.Size = new System.Drawing.Size(51, 13);
			this.SurgeonsLabel.TabIndex = 10;
			this.SurgeonsLabel.Text = "Хирурги:";
			// 
			// AuthtorsLabel
			// 
			this.AuthtorsLabel.AutoSize = true;
			this.AuthtorsLabel.BackColor = System.Drawing.Color.Transparent;
			this.AuthtorsLabel.Location = new System.Drawing.Point(303, 275);
			this.AuthtorsLabel.Name = "AuthtorsLabel";
			this.AuthtorsLabel.Size = new System.Drawing.Size(105, 13);
			this.AuthtorsLabel.TabIndex = 12;
			this.AuthtorsLabel.Text = "Авторы документа:";
			// 
			// CdaOperationEquipmentNorviNexLinksLabel
			// 
			this.CdaOperationEquipmentNorviNexLinksLabel.AutoSize = true;
			this.CdaOperationEquipmentNorviNexLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationEquipmentNorviNexLinksLabel.Location = new System.Drawing.Point(12, 426);
			this.CdaOperationEquipmentNorviNexLinksLabel.Name = "CdaOperationEquipmentNorviNexLinksLabel";
			this.CdaOperationEquipmentNorviNexLinksLabel.Size = new System.Drawing.Size(146, 13);
			this.CdaOperationEquipmentNorviNexLinksLabel.TabIndex = 14;
			this.CdaOperationEquipmentNorviNexLinksLabel.Text = "Используемая аппаратура:";
			// 
			// CdaOperationExtensionNorviNexLinksLabel
			// 
			this.CdaOperationExtensionNorviNexLinksLabel.AutoSize = true;
			this.CdaOperationExtensionNorviNexLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationExtensionNorviNexLinksLabel.Location = new System.Drawing.Point(303, 426);
			this.CdaOperationExtensionNorviNexLinksLabel.Name = "CdaOperationExtensionNorviNexLinksLabel";
			this.CdaOperationExtensionNorviNexLinksLabel.Size = new System.Drawing.Size(227, 13);
			this.CdaOperationExtensionNorviNexLinksLabel.TabIndex = 16;
			this.CdaOperationExtensionNorviNexLinksLabel.Text = "Используемые устройства и имплантанты:";
			// 
			// EhrRus1kqrr908p1Label
			// 
			this.EhrRus1kqrr908p1Label.AutoSize = true;
			this.EhrRus1kqrr908p1Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus1kqrr908p1Label.Location = new System.Drawing.Point(12, 173);
			this.EhrRus1kqrr908p1Label.Name = "EhrRus1kqrr908p1Label";
			this.EhrRus1kqrr908p1Label.Size = new System.Drawing.Size(219, 13);
			this.EhrRus1kqrr908p1Label.TabIndex = 18;
			this.EhrRus1kqrr908p1Label.Text = "Срочность оперативного вмешательства:";
			// 
			// OperationProtocolNumberLabel
			// 
			this.OperationProtocolNumberLabel.AutoSize = true;
			this.OperationProtocolNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.OperationProtocolNumberLabel.Location = new System.Drawing.Point(12, 198);
			this.OperationProtocolNumberLabel.Name = "OperationProtocolNumberLabel";
			this.OperationProtocolNumberLabel.Size = new System.Drawing.Size(228, 13);
			this.OperationProtocolNumberLabel.TabIndex = 20;
			this.OperationProtocolNumberLabel.Text = "Номер протокола хирургической операции:";
			// 
			// SurgicalOperationDescLabel
			// 
			this.SurgicalOperationDescLabel.AutoSize = true;
			this.SurgicalOperationDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurgicalOperationDescLabel.Location = new System.Drawing.Point(12, 225);
			this.SurgicalOperationDescLabel.Name = "SurgicalOperationDescLabel";
			this.SurgicalOperationDescLabel.Size = new System.Drawing.Size(188, 13);
			this.SurgicalOperationDescLabel.TabIndex = 22;
			this.SurgicalOperationDescLabel.Text = "Описание хирургической операции:";
			// 
			// CdaOperationAnesthesiaRenmezoKasLinksLabel
			// 
			this.CdaOperationAnesthesiaRenmezoKasLinksLabel.AutoSize = true;
			this.CdaOperationAnesthesiaRenmezoKasLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationAnesthesiaRenmezoKasLinksLabel.Location = new System.Drawing.Point(12, 571);
			this.CdaOperationAnesthesiaRenmezoKasLinksLabel.Name = "CdaOperationAnesthesiaRenmezoKasLinksLabel";
			this.CdaOperationAnesthesiaRenmezoKasLinksLabel.Size = new System.Drawing.Size(64, 13);
			this.CdaOperationAnesthesiaRenmezoKasLinksLabel.TabIndex = 24;
			this.CdaOperationAnesthesiaRenmezoKasLinksLabel.Text = "Анастезия:";
			// 
			// CdaOperationDgnNorviNexsLabel
			// 
			this.CdaOperationDgnNorviNexsLabel.AutoSize = true;
			this.CdaOperationDgnNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOperationDgnNorviNexsLabel.Location = new System.Drawing.Point(303, 571);
			this.CdaOperationDgnNorviNexsLabel.Name = "CdaOperationDgnNorviNexsLabel";
			this.CdaOperationDgnNorviNexsLabel.Size = new System.Drawing.Size(62, 13);
			this.CdaOperationDgnNorviNexsLabel.TabIndex = 26;
			this.CdaOperationDgnNorviNexsLabel.Text = "Диагнозы:";
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(356, 10);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusC32006VCLibLinkBox
			// 
			this.EhrRusC32006VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC32006VCLibLinkBox.EnteredText = "";
			this.EhrRusC32006VCLibLinkBox.Location = new System.Drawing.Point(356, 35);
			this.EhrRusC32006VCLibLinkBox.Name = "EhrRusC32006VCLibLinkBox";
			this.EhrRusC32006VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusC32006VCLibLinkBox.TabIndex = 1;
			// 
			// OperationDescDbcTextBox
			// 
			this.OperationDescDbcTextBox.Location = new System.Drawing.Point(356, 57);
			this.OperationDescDbcTextBox.Multiline = true;
			this.OperationDescDbcTextBox.Name = "OperationDescDbcTextBox";
			this.OperationDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.OperationDescDbcTextBox.Size = new System.Drawing.Size(224, 57);
			this.OperationDescDbcTextBox.TabIndex = 2;
			// 
			// OperationBeginDateVCLibDateBox
			// 
			this.OperationBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OperationBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.OperationBeginDateVCLibDateBox.Location = new System.Drawing.Point(356, 120);
			this.OperationBeginDateVCLibDateBox.Name = "OperationBeginDateVCLibDateBox";
			this.OperationBeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.OperationBeginDateVCLibDateBox.TabIndex = 3;
			// 
			// OperationEndDateTimeVCLibDateBox
			// 
			this.OperationEndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OperationEndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.OperationEndDateTimeVCLibDateBox.Location = new System.Drawing.Point(356, 145);
			this.OperationEndDateTimeVCLibDateBox.Name = "OperationEndDateTimeVCLibDateBox";
			this.OperationEndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.OperationEndDateTimeVCLibDateBox.TabIndex = 5;
			// 
			// SurgeonsDbcListView2
			// 
			this.SurgeonsDbcListView2.ForceReadOnly = false;
			this.SurgeonsDbcListView2.FullRowSelect = true;
			this.SurgeonsDbcListView2.GridLines = true;
			this.SurgeonsDbcListView2.HideSelection = false;
			this.SurgeonsDbcListView2.Location = new System.Drawing.Point(15, 294);
			this.SurgeonsDbcListView2.Name = "SurgeonsDbcListView2";
			this.SurgeonsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SurgeonsDbcListView2_OnAdd);
			this.SurgeonsDbcListView2.SelectedObject = null;
			this.SurgeonsDbcListView2.ShowItemToolTips = true;
			this.SurgeonsDbcListView2.Size = new System.Drawing.Size(285, 120);
			this.SurgeonsDbcListView2.StyleType = null;
			this.SurgeonsDbcListView2.TabIndex = 10;
			this.SurgeonsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.SurgeonsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// AuthtorsDbcListView2
			// 
			this.AuthtorsDbcListView2.ForceReadOnly = false;
			this.AuthtorsDbcListView2.FullRowSelect = true;
			this.AuthtorsDbcListView2.GridLines = true;
			this.AuthtorsDbcListView2.HideSelection = false;
			this.AuthtorsDbcListView2.Location = new System.Drawing.Point(306, 294);
			this.AuthtorsDbcListView2.Name = "AuthtorsDbcListView2";
			this.AuthtorsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AuthtorsDbcListView2_OnAdd);
			this.AuthtorsDbcListView2.SelectedObject = null;
			this.AuthtorsDbcListView2.ShowItemToolTips = true;
			this.AuthtorsDbcListView2.Size = new System.Drawing.Size(274, 120);
			this.AuthtorsDbcListView2.StyleType = null;
			this.AuthtorsDbcListView2.TabIndex = 11;
			this.AuthtorsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.AuthtorsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaOperationEquipmentNorviNexLinksDbcListView2
			// 
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.ForceReadOnly = false;
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.FullRowSelect = true;
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.GridLines = true;
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.HideSelection = false;
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.Location = new System.Drawing.Point(15, 445);
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.Name = "CdaOperationEquipmentNorviNexLinksDbcListView2";
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOperationEquipmentNorviNexLinksDbcListView2_OnAdd);
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.SelectedObject = null;
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.ShowItemToolTips = true;
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.Size = new System.Drawing.Size(285, 120);
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.StyleType = null;
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.TabIndex = 12;
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOperationEquipmentNorviNexLinksDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaOperationExtensionNorviNexLinksDbcListView2
			// 
			this.CdaOperationExtensionNorviNexLinksDbcListView2.ForceReadOnly = false;
			this.CdaOperationExtensionNorviNexLinksDbcListView2.FullRowSelect = true;
			this.CdaOperationExtensionNorviNexLinksDbcListView2.GridLines = true;
			this.CdaOperationExtensionNorviNexLinksDbcListView2.HideSelection = false;
			this.CdaOperationExtensionNorviNexLinksDbcListView2.Location = new System.Drawing.Point(306, 445);
			this.CdaOperationExtensionNorviNexLinksDbcListView2.Name = "CdaOperationExtensionNorviNexLinksDbcListView2";
			this.CdaOperationExtensionNorviNexLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOperationExtensionNorviNexLinksDbcListView2_OnAdd);
			this.CdaOperationExtensionNorviNexLinksDbcListView2.SelectedObject = null;
			this.CdaOperationExtensionNorviNexLinksDbcListView2.ShowItemToolTips = true;
			this.CdaOperationExtensionNorviNexLinksDbcListView2.Size = new System.Drawing.Size(274, 120);
			this.CdaOperationExtensionNorviNexLinksDbcListView2.StyleType = null;
			this.CdaOperationExtensionNorviNexLinksDbcListView2.TabIndex = 13;
			this.CdaOperationExtensionNorviNexLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOperationExtensionNorviNexLinksDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// EhrRus1kqrr908p1VCLibLinkBox
			// 
			this.EhrRus1kqrr908p1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus1kqrr908p1VCLibLinkBox.EnteredText = "";
			this.EhrRus1kqrr908p1VCLibLinkBox.Location = new System.Drawing.Point(356, 171);
			this.EhrRus1kqrr908p1VCLibLinkBox.Name = "EhrRus1kqrr908p1VCLibLinkBox";
			this.EhrRus1kqrr908p1VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus1kqrr908p1VCLibLinkBox.TabIndex = 7;
			// 
			// OperationProtocolNumberAKUZNumBox
			// 
			this.OperationProtocolNumberAKUZNumBox.Editing = false;
			this.OperationProtocolNumberAKUZNumBox.Location = new System.Drawing.Point(356, 196);
			this.OperationProtocolNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.OperationProtocolNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.OperationProtocolNumberAKUZNumBox.Name = "OperationProtocolNumberAKUZNumBox";
			this.OperationProtocolNumberAKUZNumBox.Size = new System.Drawing.Size(120, 20);
			this.OperationProtocolNumberAKUZNumBox.TabIndex = 8;
			// 
			// SurgicalOperationDescDbcTextBox
			// 
			this.SurgicalOperationDescDbcTextBox.Location = new System.Drawing.Point(356, 222);
			this.SurgicalOperationDescDbcTextBox.Multiline = true;
			this.SurgicalOperationDescDbcTextBox.Name = "SurgicalOperationDescDbcTextBox";
			this.SurgicalOperationDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SurgicalOperationDescDbcTextBox.Size = new System.Drawing.Size(224, 50);
			this.SurgicalOperationDescDbcTextBox.TabIndex = 9;
			// 
			// CdaOperationAnesthesiaRenmezoKasLinksDbcListView2
			// 
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.ForceReadOnly = false;
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.FullRowSelect = true;
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.GridLines = true;
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.HideSelection = false;
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.Location = new System.Drawing.Point(15, 590);
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.Name = "CdaOperationAnesthesiaRenmezoKasLinksDbcListView2";
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2_OnAdd);
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.SelectedObject = null;
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.ShowItemToolTips = true;
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.Size = new System.Drawing.Size(285, 120);
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.StyleType = null;
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.TabIndex = 14;
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaOperationDgnNorviNexsDbcListView2
			// 
			this.CdaOperationDgnNorviNexsDbcListView2.CanOpenObjects = true;
			this.CdaOperationDgnNorviNexsDbcListView2.ForceReadOnly = false;
			this.CdaOperationDgnNorviNexsDbcListView2.FullRowSelect = true;
			this.CdaOperationDgnNorviNexsDbcListView2.GridLines = true;
			this.CdaOperationDgnNorviNexsDbcListView2.HideSelection = false;
			this.CdaOperationDgnNorviNexsDbcListView2.Location = new System.Drawing.Point(306, 590);
			this.CdaOperationDgnNorviNexsDbcListView2.Name = "CdaOperationDgnNorviNexsDbcListView2";
			this.CdaOperationDgnNorviNexsDbcListView2.SelectedObject = null;
			this.CdaOperationDgnNorviNexsDbcListView2.ShowItemToolTips = true;
			this.CdaOperationDgnNorviNexsDbcListView2.Size = new System.Drawing.Size(274, 120);
			this.CdaOperationDgnNorviNexsDbcListView2.StyleType = null;
			this.CdaOperationDgnNorviNexsDbcListView2.TabIndex = 15;
			this.CdaOperationDgnNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOperationDgnNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// EndTimeVcLibDateBox
			// 
			this.EndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EndTimeVcLibDateBox.ButtonVisible = false;
			this.EndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.EndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.EndTimeVcLibDateBox.Location = new System.Drawing.Point(482, 145);
			this.EndTimeVcLibDateBox.Name = "EndTimeVcLibDateBox";
			this.EndTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
			this.EndTimeVcLibDateBox.TabIndex = 6;
			// 
			// BeginTimeVcLibDateBox
			// 
			this.BeginTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BeginTimeVcLibDateBox.ButtonVisible = false;
			this.BeginTimeVcLibDateBox.DateTimeFormat = "HH:mm";
			this.BeginTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.BeginTimeVcLibDateBox.Location = new System.Drawing.Point(482, 120);
			this.BeginTimeVcLibDateBox.Name = "BeginTimeVcLibDateBox";
			this.BeginTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
			this.BeginTimeVcLibDateBox.TabIndex = 4;
			// 
			// CdaOperationNorviNexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.BeginTimeVcLibDateBox);
			this.Controls.Add(this.EndTimeVcLibDateBox);
			this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.Controls.Add(this.EhrRusC32006Label);
			this.Controls.Add(this.EhrRusC32006VCLibLinkBox);
			this.Controls.Add(this.OperationDescLabel);
			this.Controls.Add(this.OperationDescDbcTextBox);
			this.Controls.Add(this.OperationBeginDateLabel);
			this.Controls.Add(this.OperationBeginDateVCLibDateBox);
			this.Controls.Add(this.OperationEndDateTimeLabel);
			this.Controls.Add(this.OperationEndDateTimeVCLibDateBox);
			this.Controls.Add(this.SurgeonsLabel);
			this.Controls.Add(this.SurgeonsDbcListView2);
			this.Controls.Add(this.AuthtorsLabel);
			this.Controls.Add(this.AuthtorsDbcListView2);
			this.Controls.Add(this.CdaOperationEquipmentNorviNexLinksLabel);
			this.Controls.Add(this.CdaOperationEquipmentNorviNexLinksDbcListView2);
			this.Controls.Add(this.CdaOperationExtensionNorviNexLinksLabel);
			this.Controls.Add(this.CdaOperationExtensionNorviNexLinksDbcListView2);
			this.Controls.Add(this.EhrRus1kqrr908p1Label);
			this.Controls.Add(this.EhrRus1kqrr908p1VCLibLinkBox);
			this.Controls.Add(this.OperationProtocolNumberLabel);
			this.Controls.Add(this.OperationProtocolNumberAKUZNumBox);
			this.Controls.Add(this.SurgicalOperationDescLabel);
			this.Controls.Add(this.SurgicalOperationDescDbcTextBox);
			this.Controls.Add(this.CdaOperationAnesthesiaRenmezoKasLinksLabel);
			this.Controls.Add(this.CdaOperationAnesthesiaRenmezoKasLinksDbcListView2);
			this.Controls.Add(this.CdaOperationDgnNorviNexsLabel);
			this.Controls.Add(this.CdaOperationDgnNorviNexsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(588, 718);
			this.MinimumSize = new System.Drawing.Size(588, 718);
			this.Name = "CdaOperationNorviNexForm";
			this.Size = new System.Drawing.Size(588, 718);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		#region Windows Form Designer generated fields

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC32006VCLibLinkBox;
		private PriteTra.UI.DbcTextBox OperationDescDbcTextBox;
		private PriteTra.UI.VCLibDateBox OperationBeginDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox OperationEndDateTimeVCLibDateBox;
		private PriteTra.UI.DbcListView2 SurgeonsDbcListView2;
		private PriteTra.UI.DbcListView2 AuthtorsDbcListView2;
		private PriteTra.UI.DbcListView2 CdaOperationEquipmentNorviNexLinksDbcListView2;
		private PriteTra.UI.DbcListView2 CdaOperationExtensionNorviNexLinksDbcListView2;
		private PriteTra.UI.VCLibLinkBox EhrRus1kqrr908p1VCLibLinkBox;
		private PriteTra.UI.AKUZNumBox OperationProtocolNumberAKUZNumBox;
		private PriteTra.UI.DbcTextBox SurgicalOperationDescDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaOperationAnesthesiaRenmezoKasLinksDbcListView2;
		private PriteTra.UI.DbcListView2 CdaOperationDgnNorviNexsDbcListView2;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label EhrRusC32006Label;
		private System.Windows.Forms.Label OperationDescLabel;
		private System.Windows.Forms.Label OperationBeginDateLabel;
		private System.Windows.Forms.Label OperationEndDateTimeLabel;
		private System.Windows.Forms.Label SurgeonsLabel;
		private System.Windows.Forms.Label AuthtorsLabel;
		private System.Windows.Forms.Label CdaOperationEquipmentNorviNexLinksLabel;
		private System.Windows.Forms.Label CdaOperationExtensionNorviNexLinksLabel;
		private System.Windows.Forms.Label EhrRus1kqrr908p1Label;
		private System.Windows.Forms.Label OperationProtocolNumberLabel;
		private System.Windows.Forms.Label SurgicalOperationDescLabel;
		private System.Windows.Forms.Label CdaOperationAnesthesiaRenmezoKasLinksLabel;
		private System.Windows.Forms.Label CdaOperationDgnNorviNexsLabel;
		private PriteTra.UI.VCLibDateBox EndTimeVcLibDateBox;
		private PriteTra.UI.VCLibDateBox BeginTimeVcLibDateBox;

		#endregion
	}
}
