namespace AKUZ.Client
{
	partial class CdaSectionPregnancyBirthForm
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
			this.EhrRusFrn469Label = new System.Windows.Forms.Label();
			this.DatePregnRegLabel = new System.Windows.Forms.Label();
			this.EstimatedDateBirthLabel = new System.Windows.Forms.Label();
			this.FirstDayLastMenstrLabel = new System.Windows.Forms.Label();
			this.BodyWeightBeforeLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRus4hr8gh5s7jLabel = new System.Windows.Forms.Label();
			this.EhrRusHvp675Label = new System.Windows.Forms.Label();
			this.DatePregnancyOutcomeLabel = new System.Windows.Forms.Label();
			this.TerminationPregnancyLabel = new System.Windows.Forms.Label();
			this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
			this.NumberChildBornLabel = new System.Windows.Forms.Label();
			this.DueDateLabel = new System.Windows.Forms.Label();
			this.CdaSectionNewbornFirstsLabel = new System.Windows.Forms.Label();
			this.EhrRusFrn469VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DatePregnRegVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EstimatedDateBirthVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FirstDayLastMenstrVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.BodyWeightBeforeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus4hr8gh5s7jVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DatePregnancyOutcomeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.TerminationPregnancyAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NumberChildBornAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DueDateAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CdaSectionNewbornFirstsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusFrn469Label
			// 
			this.EhrRusFrn469Label.AutoSize = true;
			this.EhrRusFrn469Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusFrn469Label.Location = new System.Drawing.Point(12, 18);
			this.EhrRusFrn469Label.Name = "EhrRusFrn469Label";
			this.EhrRusFrn469Label.Size = new System.Drawing.Size(271, 13);
			this.EhrRusFrn469Label.TabIndex = 4;
			this.EhrRusFrn469Label.Text = "Сроки постановки на учет по поводу беременности:";
			// 
			// DatePregnRegLabel
			// 
			this.DatePregnRegLabel.AutoSize = true;
			this.DatePregnRegLabel.BackColor = System.Drawing.Color.Transparent;
			this.DatePregnRegLabel.Location = new System.Drawing.Point(12, 52);
			this.DatePregnRegLabel.Name = "DatePregnRegLabel";
			this.DatePregnRegLabel.Size = new System.Drawing.Size(228, 13);
			this.DatePregnRegLabel.TabIndex = 6;
			this.DatePregnRegLabel.Text = "Дата постановки на учёт по беременности:";
			// 
			// EstimatedDateBirthLabel
			// 
			this.EstimatedDateBirthLabel.AutoSize = true;
			this.EstimatedDateBirthLabel.BackColor = System.Drawing.Color.Transparent;
			this.EstimatedDateBirthLabel.Location = new System.Drawing.Point(12, 78);
			this.EstimatedDateBirthLabel.Name = "EstimatedDateBirthLabel";
			this.EstimatedDateBirthLabel.Size = new System.Drawing.Size(156, 13);
			this.EstimatedDateBirthLabel.TabIndex = 8;
			this.EstimatedDateBirthLabel.Text = "Предполагаемая дата родов:";
			// 
			// FirstDayLastMenstrLabel
			// 
			this.FirstDayLastMenstrLabel.AutoSize = true;
			this.FirstDayLastMenstrLabel.BackColor = System.Drawing.Color.Transparent;
			this.FirstDayLastMenstrLabel.Location = new System.Drawing.Point(12, 108);
			this.FirstDayLastMenstrLabel.Name = "FirstDayLastMenstrLabel";
			this.FirstDayLastMenstrLabel.Size = new System.Drawing.Size(203, 13);
			this.FirstDayLastMenstrLabel.TabIndex = 10;
			this.FirstDayLastMenstrLabel.Text = "Первый день последней менструации:";
			// 
			// BodyWeightBeforeLabel
			// 
			this.BodyWeightBeforeLabel.AutoSize = true;
			this.BodyWeightBeforeLabel.BackColor = System.Drawing.Color.Transparent;
			this.BodyWeightBeforeLabel.Location = new System.Drawing.Point(12, 133);
			this.BodyWeightBeforeLabel.Name = "BodyWeightBeforeLabel";
			this.BodyWeightBeforeLabel.Size = new System.Drawing.Size(231, 13);
			this.BodyWeightBeforeLabel.TabIndex = 12;
			this.BodyWeightBeforeLabel.Text = "Масса тела беременной (до беременности):";
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 161);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 14;
			this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
			// 
			// EhrRus4hr8gh5s7jLabel
			// 
			this.EhrRus4hr8gh5s7jLabel.AutoSize = true;
			this.EhrRus4hr8gh5s7jLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus4hr8gh5s7jLabel.Location = new System.Drawing.Point(12, 200);
			this.EhrRus4hr8gh5s7jLabel.Name = "EhrRus4hr8gh5s7jLabel";
			this.EhrRus4hr8gh5s7jLabel.Size = new System.Drawing.Size(376, 13);
			this.EhrRus4hr8gh5s7jLabel.TabIndex = 16;
			this.EhrRus4hr8gh5s7jLabel.Text = "Трансплантология. Группа крови и резус-фактор доноров, реципиентов:";
			// 
			// EhrRusHvp675Label
			// 
			this.EhrRusHvp675Label.AutoSize = true;
			this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusHvp675Label.Location = new System.Drawing.Point(12, 249);
			this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
			this.EhrRusHvp675Label.Size = new System.Drawing.Size(125, 13);
			this.EhrRusHvp675Label.TabIndex = 18;
			this.EhrRusHvp675Label.Text = "Исходы беременности:";
			// 
			// DatePregnancyOutcomeLabel
			// 
			this.DatePregnancyOutcomeLabel.AutoSize = true;
			this.DatePregnancyOutcomeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DatePregnancyOutcomeLabel.Location = new System.Drawing.Point(12, 281);
			this.DatePregnancyOutcomeLabel.Name = "DatePregnancyOutcomeLabel";
			this.DatePregnancyOutcomeLabel.Size = new System.Drawing.Size(150, 13);
			this.DatePregnancyOutcomeLabel.TabIndex = 20;
			this.DatePregnancyOutcomeLabel.Text = "Дата исхода беременности:";
			// 
			// TerminationPregnancyLabel
			// 
			this.TerminationPregnancyLabel.AutoSize = true;
			this.TerminationPregnancyLabel.BackColor = System.Drawing.Color.Transparent;
			this.TerminationPregnancyLabel.Location = new System.Drawing.Point(3, 319);
			this.TerminationPregnancyLabel.Name = "TerminationPregnancyLabel";
			this.TerminationPregnancyLabel.Size = new System.Drawing.Size(298, 13);
			this.TerminationPregnancyLabel.TabIndex = 22;
			this.TerminationPregnancyLabel.Text = "кодирование ... Срок прерывания беременности (в днях):";
			// 
			// EhrRus5p7qt9v2nbLabel
			// 
			this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
			this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 351);
			this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
			this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
			this.EhrRus5p7qt9v2nbLabel.TabIndex = 24;
			this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
			// 
			// NumberChildBornLabel
			// 
			this.NumberChildBornLabel.AutoSize = true;
			this.NumberChildBornLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberChildBornLabel.Location = new System.Drawing.Point(6, 385);
			this.NumberChildBornLabel.Name = "NumberChildBornLabel";
			this.NumberChildBornLabel.Size = new System.Drawing.Size(219, 13);
			this.NumberChildBornLabel.TabIndex = 26;
			this.NumberChildBornLabel.Text = "кодирование ... Число родившихся детей:";
			// 
			// DueDateLabel
			// 
			this.DueDateLabel.AutoSize = true;
			this.DueDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DueDateLabel.Location = new System.Drawing.Point(6, 416);
			this.DueDateLabel.Name = "DueDateLabel";
			this.DueDateLabel.Size = new System.Drawing.Size(190, 13);
			this.DueDateLabel.TabIndex = 28;
			this.DueDateLabel.Text = "кодирование ... Срок родов (в днях):";
			// 
			// CdaSectionNewbornFirstsLabel
			// 
			this.CdaSectionNewbornFirstsLabel.AutoSize = true;
			this.CdaSectionNewbornFirstsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionNewbornFirstsLabel.Location = new System.Drawing.Point(31, 464);
			this.CdaSectionNewbornFirstsLabel.Name = "CdaSectionNewbornFirstsLabel";
			this.CdaSectionNewbornFirstsLabel.Size = new System.Drawing.Size(94, 13);
			this.CdaSectionNewbornFirstsLabel.TabIndex = 30;
			this.CdaSectionNewbornFirstsLabel.Text = "Новорожденный:";
			// 
			// EhrRusFrn469VCLibLinkBox
			// 
			this.EhrRusFrn469VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.EhrRusFrn469VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusFrn469VCLibLinkBox.EnteredText = "";
			this.EhrRusFrn469VCLibLinkBox.Location = new System.Drawing.Point(314, 18);
			this.EhrRusFrn469VCLibLinkBox.Name = "EhrRusFrn469VCLibLinkBox";
			this.EhrRusFrn469VCLibLinkBox.Size = new System.Drawing.Size(163, 20);
			this.EhrRusFrn469VCLibLinkBox.TabIndex = 0;
			// 
			// DatePregnRegVCLibDateBox
			// 
			this.DatePregnRegVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.DatePregnRegVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DatePregnRegVCLibDateBox.EditTextInShortDateFromat = true;
			this.DatePregnRegVCLibDateBox.Location = new System.Drawing.Point(314, 45);
			this.DatePregnRegVCLibDateBox.Name = "DatePregnRegVCLibDateBox";
			this.DatePregnRegVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DatePregnRegVCLibDateBox.TabIndex = 1;
			// 
			// EstimatedDateBirthVCLibDateBox
			// 
			this.EstimatedDateBirthVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.EstimatedDateBirthVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EstimatedDateBirthVCLibDateBox.EditTextInShortDateFromat = true;
			this.EstimatedDateBirthVCLibDateBox.Location = new System.Drawing.Point(314, 78);
			this.EstimatedDateBirthVCLibDateBox.Name = "EstimatedDateBirthVCLibDateBox";
			this.EstimatedDateBirthVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.EstimatedDateBirthVCLibDateBox.TabIndex = 2;
			// 
			// FirstDayLastMenstrVCLibDateBox
			// 
			this.FirstDayLastMenstrVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.FirstDayLastMenstrVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FirstDayLastMenstrVCLibDateBox.EditTextInShortDateFromat = true;
			this.FirstDayLastMenstrVCLibDateBox.Location = new System.Drawing.Point(314, 104);
			this.FirstDayLastMenstrVCLibDateBox.Name = "FirstDayLastMenstrVCLibDateBox";
			this.FirstDayLastMenstrVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.FirstDayLastMenstrVCLibDateBox.TabIndex = 3;
			// 
			// BodyWeightBeforeDbcTextBox
			// 
			this.BodyWeightBeforeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.BodyWeightBeforeDbcTextBox.Location = new System.Drawing.Point(314, 133);
			this.BodyWeightBeforeDbcTextBox.Name = "BodyWeightBeforeDbcTextBox";
			this.BodyWeightBeforeDbcTextBox.Size = new System.Drawing.Size(163, 20);
			this.BodyWeightBeforeDbcTextBox.TabIndex = 4;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(240, 161);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(237, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 5;
			// 
			// EhrRus4hr8gh5s7jVCLibLinkBox
			// 
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.EhrRus4hr8gh5s7jVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus4hr8gh5s7jVCLibLinkBox.EnteredText = "";
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Location = new System.Drawing.Point(15, 216);
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Name = "EhrRus4hr8gh5s7jVCLibLinkBox";
			this.EhrRus4hr8gh5s7jVCLibLinkBox.Size = new System.Drawing.Size(462, 20);
			this.EhrRus4hr8gh5s7jVCLibLinkBox.TabIndex = 6;
			// 
			// EhrRusHvp675VCLibLinkBox
			// 
			this.EhrRusHvp675VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
			this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(240, 249);
			this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
			this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(237, 20);
			this.EhrRusHvp675VCLibLinkBox.TabIndex = 7;
			// 
			// DatePregnancyOutcomeVCLibDateBox
			// 
			this.DatePregnancyOutcomeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.DatePregnancyOutcomeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DatePregnancyOutcomeVCLibDateBox.EditTextInShortDateFromat = true;
			this.DatePregnancyOutcomeVCLibDateBox.Location = new System.Drawing.Point(240, 281);
			this.DatePregnancyOutcomeVCLibDateBox.Name = "DatePregnancyOutcomeVCLibDateBox";
			this.DatePregnancyOutcomeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DatePregnancyOutcomeVCLibDateBox.TabIndex = 8;
			// 
			// TerminationPregnancyAKUZNumBox
			// 
			this.TerminationPregnancyAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.TerminationPregnancyAKUZNumBox.Editing = false;
			this.TerminationPregnancyAKUZNumBox.Location = new System.Drawing.Point(332, 316);
			this.TerminationPregnancyAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.TerminationPregnancyAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TerminationPregnancyAKUZNumBox.Name = "TerminationPregnancyAKUZNumBox";
			this.TerminationPregnancyAKUZNumBox.Size = new System.Drawing.Size(145, 20);
			this.TerminationPregnancyAKUZNumBox.TabIndex = 9;
			// 
			// EhrRus5p7qt9v2nbVCLibLinkBox
			// 
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(253, 351);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
			this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 10;
			// 
			// NumberChildBornAKUZNumBox
			// 
			this.NumberChildBornAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.NumberChildBornAKUZNumBox.Editing = false;
			this.NumberChildBornAKUZNumBox.Location = new System.Drawing.Point(253, 382);
			this.NumberChildBornAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberChildBornAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberChildBornAKUZNumBox.Name = "NumberChildBornAKUZNumBox";
			this.NumberChildBornAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.NumberChildBornAKUZNumBox.TabIndex = 11;
			// 
			// DueDateAKUZNumBox
			// 
			this.DueDateAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.DueDateAKUZNumBox.Editing = false;
			this.DueDateAKUZNumBox.Location = new System.Drawing.Point(253, 416);
			this.DueDateAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DueDateAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DueDateAKUZNumBox.Name = "DueDateAKUZNumBox";
			this.DueDateAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.DueDateAKUZNumBox.TabIndex = 12;
			// 
			// CdaSectionNewbornFirstsDbcListView2
			// 
			this.CdaSectionNewbornFirstsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.CdaSectionNewbornFirstsDbcListView2.CanOpenObjects = true;
			this.CdaSectionNewbornFirstsDbcListView2.ForceReadOnly = false;
			this.CdaSectionNewbornFirstsDbcListView2.FullRowSelect = true;
			this.CdaSectionNewbornFirstsDbcListView2.GridLines = true;
			this.CdaSectionNewbornFirstsDbcListView2.HideSelection = false;
			this.CdaSectionNewbornFirstsDbcListView2.Location = new System.Drawing.Point(240, 442);
			this.CdaSectionNewbornFirstsDbcListView2.Name = "CdaSectionNewbornFirstsDbcListView2";
			this.CdaSectionNewbornFirstsDbcListView2.OwnerDraw = true;
			this.CdaSectionNewbornFirstsDbcListView2.SelectedObject = null;
			this.CdaSectionNewbornFirstsDbcListView2.ShowItemToolTips = true;
			this.CdaSectionNewbornFirstsDbcListView2.Size = new System.Drawing.Size(237, 57);
			this.CdaSectionNewbornFirstsDbcListView2.StyleType = null;
			this.CdaSectionNewbornFirstsDbcListView2.TabIndex = 13;
			this.CdaSectionNewbornFirstsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSectionNewbornFirstsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionPregnancyBirthForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusFrn469Label);
			this.Controls.Add(this.EhrRusFrn469VCLibLinkBox);
			this.Controls.Add(this.DatePregnRegLabel);
			this.Controls.Add(this.DatePregnRegVCLibDateBox);
			this.Controls.Add(this.EstimatedDateBirthLabel);
			this.Controls.Add(this.EstimatedDateBirthVCLibDateBox);
			this.Controls.Add(this.FirstDayLastMenstrLabel);
			this.Controls.Add(this.FirstDayLastMenstrVCLibDateBox);
			this.Controls.Add(this.BodyWeightBeforeLabel);
			this.Controls.Add(this.BodyWeightBeforeDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.EhrRus4hr8gh5s7jLabel);
			this.Controls.Add(this.EhrRus4hr8gh5s7jVCLibLinkBox);
			this.Controls.Add(this.EhrRusHvp675Label);
			this.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
			this.Controls.Add(this.DatePregnancyOutcomeLabel);
			this.Controls.Add(this.DatePregnancyOutcomeVCLibDateBox);
			this.Controls.Add(this.TerminationPregnancyLabel);
			this.Controls.Add(this.TerminationPregnancyAKUZNumBox);
			this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
			this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
			this.Controls.Add(this.NumberChildBornLabel);
			this.Controls.Add(this.NumberChildBornAKUZNumBox);
			this.Controls.Add(this.DueDateLabel);
			this.Controls.Add(this.DueDateAKUZNumBox);
			this.Controls.Add(this.CdaSectionNewbornFirstsLabel);
			this.Controls.Add(this.CdaSectionNewbornFirstsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionPregnancyBirthForm";
			this.Size = new System.Drawing.Size(490, 519);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusFrn469VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DatePregnRegVCLibDateBox;
		private PriteTra.UI.VCLibDateBox EstimatedDateBirthVCLibDateBox;
		private PriteTra.UI.VCLibDateBox FirstDayLastMenstrVCLibDateBox;
		private PriteTra.UI.DbcTextBox BodyWeightBeforeDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus4hr8gh5s7jVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DatePregnancyOutcomeVCLibDateBox;
		private PriteTra.UI.AKUZNumBox TerminationPregnancyAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox NumberChildBornAKUZNumBox;
		private PriteTra.UI.AKUZNumBox DueDateAKUZNumBox;
		private PriteTra.UI.DbcListView2 CdaSectionNewbornFirstsDbcListView2;
		private System.Windows.Forms.Label EhrRusFrn469Label;
		private System.Windows.Forms.Label DatePregnRegLabel;
		private System.Windows.Forms.Label EstimatedDateBirthLabel;
		private System.Windows.Forms.Label FirstDayLastMenstrLabel;
		private System.Windows.Forms.Label BodyWeightBeforeLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label EhrRus4hr8gh5s7jLabel;
		private System.Windows.Forms.Label EhrRusHvp675Label;
		private System.Windows.Forms.Label DatePregnancyOutcomeLabel;
		private System.Windows.Forms.Label TerminationPregnancyLabel;
		private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
		private System.Windows.Forms.Label NumberChildBornLabel;
		private System.Windows.Forms.Label DueDateLabel;
		private System.Windows.Forms.Label CdaSectionNewbornFirstsLabel;
	}
}
