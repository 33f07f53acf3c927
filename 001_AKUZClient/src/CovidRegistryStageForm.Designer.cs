namespace AKUZ.Client
{
	partial class CovidRegistryStageForm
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
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Медицинская информация о пациенте");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Инструментальная диагностика");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Лабораторные исследования");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Ежедневные результаты");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Противовирусное лечение");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Окончание этапа лечения");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Свидетельства о смерти");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Общая информация", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            this.AntiviralsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelAntiviralLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenAntiviralLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddAntiviralLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DailiesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelDailyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenDailyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddDailyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.InstrExamsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelInstrExamLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenInstrExamLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddInstrExamLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ExamsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelExamLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenExamLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddExamLinkLabel = new System.Windows.Forms.LinkLabel();
            this.MedicalInformGroupBox = new System.Windows.Forms.GroupBox();
            this.diagnosis_hasnt_complicationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.diagnosis_complicationMKBCodeCovidLinkBox = new EHR.Client.MKBCodeCovidLinkBox();
            this.diagnosis_mainMKBCodeCovidLinkBox = new EHR.Client.MKBCodeCovidLinkBox();
            this.diagnosis_complicationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.diagnosis_mainDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.stage_typeLabel = new System.Windows.Forms.Label();
            this.approved_dateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CompDiagnosisNosologyLabel = new System.Windows.Forms.Label();
            this.MainDiagnosisNosologyLabel = new System.Windows.Forms.Label();
            this.moLabel = new System.Windows.Forms.Label();
            this.approved_dateLabel = new System.Windows.Forms.Label();
            this.CompDiagnosisNosologyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.MainDiagnosisNosologyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.pneumonia_confirmed_lansavolyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.diagnosis_hasnt_complicationLabel = new System.Windows.Forms.Label();
            this.hospitalization_dateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.pneumonia_confirmed_lansavolyLabel = new System.Windows.Forms.Label();
            this.diagnosis_complicationLabel = new System.Windows.Forms.Label();
            this.variantVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.variantLabel = new System.Windows.Forms.Label();
            this.hospitalization_dateLabel = new System.Windows.Forms.Label();
            this.diagnosis_mainLabel = new System.Windows.Forms.Label();
            this.stage_typeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.moVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.psm_exam_refusingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FpdButton = new System.Windows.Forms.Button();
            this.DelFpdButton = new System.Windows.Forms.Button();
            this.DelPpdButton = new System.Windows.Forms.Button();
            this.DelFinalClinicalDiagButton = new System.Windows.Forms.Button();
            this.disease_outcomeLabel = new System.Windows.Forms.Label();
            this.disease_outcomeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PpdButton = new System.Windows.Forms.Button();
            this.disease_outcome_dateLabel = new System.Windows.Forms.Label();
            this.FinalClinicalDiagButton = new System.Windows.Forms.Button();
            this.disease_outcome_dateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathcertsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DelDeathcertLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenDeathcertLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddDeathcertLinkLabel = new System.Windows.Forms.LinkLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ExamsGroupBox = new System.Windows.Forms.GroupBox();
            this.SelectExamLinkLabel = new System.Windows.Forms.LinkLabel();
            this.InstrExamsGroupBox = new System.Windows.Forms.GroupBox();
            this.SelectInstrExamLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DailiesGroupBox = new System.Windows.Forms.GroupBox();
            this.SelectDailyResultLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AntiviralsGroupBox = new System.Windows.Forms.GroupBox();
            this.DeathcertsGroupBox = new System.Windows.Forms.GroupBox();
            this.StageEndGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.MedicalInformGroupBox.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.ExamsGroupBox.SuspendLayout();
            this.InstrExamsGroupBox.SuspendLayout();
            this.DailiesGroupBox.SuspendLayout();
            this.AntiviralsGroupBox.SuspendLayout();
            this.DeathcertsGroupBox.SuspendLayout();
            this.StageEndGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // AntiviralsDbcListView2
            // 
            this.AntiviralsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AntiviralsDbcListView2.CanOpenObjects = true;
            this.AntiviralsDbcListView2.ForceReadOnly = false;
            this.AntiviralsDbcListView2.FullRowSelect = true;
            this.AntiviralsDbcListView2.GridLines = true;
            this.AntiviralsDbcListView2.HideSelection = false;
            this.AntiviralsDbcListView2.Location = new System.Drawing.Point(7, 31);
            this.AntiviralsDbcListView2.Name = "AntiviralsDbcListView2";
            this.AntiviralsDbcListView2.OwnerDraw = true;
            this.AntiviralsDbcListView2.SelectedObject = null;
            this.AntiviralsDbcListView2.ShowItemToolTips = true;
            this.AntiviralsDbcListView2.Size = new System.Drawing.Size(522, 295);
            this.AntiviralsDbcListView2.StyleType = null;
            this.AntiviralsDbcListView2.TabIndex = 38;
            this.AntiviralsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.AntiviralsDbcListView2.View = System.Windows.Forms.View.Details;
            this.AntiviralsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.AntiviralsDbcListView2_OnDel);
            // 
            // DelAntiviralLinkLabel
            // 
            this.DelAntiviralLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelAntiviralLinkLabel.AutoSize = true;
            this.DelAntiviralLinkLabel.Location = new System.Drawing.Point(479, 15);
            this.DelAntiviralLinkLabel.Name = "DelAntiviralLinkLabel";
            this.DelAntiviralLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelAntiviralLinkLabel.TabIndex = 41;
            this.DelAntiviralLinkLabel.TabStop = true;
            this.DelAntiviralLinkLabel.Text = "Удалить";
            // 
            // OpenAntiviralLinkLabel
            // 
            this.OpenAntiviralLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenAntiviralLinkLabel.AutoSize = true;
            this.OpenAntiviralLinkLabel.Location = new System.Drawing.Point(424, 15);
            this.OpenAntiviralLinkLabel.Name = "OpenAntiviralLinkLabel";
            this.OpenAntiviralLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenAntiviralLinkLabel.TabIndex = 40;
            this.OpenAntiviralLinkLabel.TabStop = true;
            this.OpenAntiviralLinkLabel.Text = "Открыть";
            // 
            // AddAntiviralLinkLabel
            // 
            this.AddAntiviralLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddAntiviralLinkLabel.AutoSize = true;
            this.AddAntiviralLinkLabel.Location = new System.Drawing.Point(361, 15);
            this.AddAntiviralLinkLabel.Name = "AddAntiviralLinkLabel";
            this.AddAntiviralLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddAntiviralLinkLabel.TabIndex = 39;
            this.AddAntiviralLinkLabel.TabStop = true;
            this.AddAntiviralLinkLabel.Text = "Добавить";
            // 
            // DailiesDbcListView2
            // 
            this.DailiesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DailiesDbcListView2.CanOpenObjects = true;
            this.DailiesDbcListView2.ForceReadOnly = false;
            this.DailiesDbcListView2.FullRowSelect = true;
            this.DailiesDbcListView2.GridLines = true;
            this.DailiesDbcListView2.HideSelection = false;
            this.DailiesDbcListView2.Location = new System.Drawing.Point(7, 30);
            this.DailiesDbcListView2.Name = "DailiesDbcListView2";
            this.DailiesDbcListView2.OwnerDraw = true;
            this.DailiesDbcListView2.SelectedObject = null;
            this.DailiesDbcListView2.ShowItemToolTips = true;
            this.DailiesDbcListView2.Size = new System.Drawing.Size(522, 293);
            this.DailiesDbcListView2.StyleType = null;
            this.DailiesDbcListView2.TabIndex = 34;
            this.DailiesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DailiesDbcListView2.View = System.Windows.Forms.View.Details;
            this.DailiesDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.DailiesDbcListView2_OnDel);
            // 
            // DelDailyLinkLabel
            // 
            this.DelDailyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDailyLinkLabel.AutoSize = true;
            this.DelDailyLinkLabel.Location = new System.Drawing.Point(479, 14);
            this.DelDailyLinkLabel.Name = "DelDailyLinkLabel";
            this.DelDailyLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelDailyLinkLabel.TabIndex = 37;
            this.DelDailyLinkLabel.TabStop = true;
            this.DelDailyLinkLabel.Text = "Удалить";
            // 
            // OpenDailyLinkLabel
            // 
            this.OpenDailyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenDailyLinkLabel.AutoSize = true;
            this.OpenDailyLinkLabel.Location = new System.Drawing.Point(424, 14);
            this.OpenDailyLinkLabel.Name = "OpenDailyLinkLabel";
            this.OpenDailyLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenDailyLinkLabel.TabIndex = 36;
            this.OpenDailyLinkLabel.TabStop = true;
            this.OpenDailyLinkLabel.Text = "Открыть";
            // 
            // AddDailyLinkLabel
            // 
            this.AddDailyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDailyLinkLabel.AutoSize = true;
            this.AddDailyLinkLabel.Location = new System.Drawing.Point(361, 14);
            this.AddDailyLinkLabel.Name = "AddDailyLinkLabel";
            this.AddDailyLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddDailyLinkLabel.TabIndex = 35;
            this.AddDailyLinkLabel.TabStop = true;
            this.AddDailyLinkLabel.Text = "Добавить";
            // 
            // InstrExamsDbcListView2
            // 
            this.InstrExamsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InstrExamsDbcListView2.CanOpenObjects = true;
            this.InstrExamsDbcListView2.ForceReadOnly = false;
            this.InstrExamsDbcListView2.FullRowSelect = true;
            this.InstrExamsDbcListView2.GridLines = true;
            this.InstrExamsDbcListView2.HideSelection = false;
            this.InstrExamsDbcListView2.Location = new System.Drawing.Point(7, 30);
            this.InstrExamsDbcListView2.Name = "InstrExamsDbcListView2";
            this.InstrExamsDbcListView2.OwnerDraw = true;
            this.InstrExamsDbcListView2.SelectedObject = null;
            this.InstrExamsDbcListView2.ShowItemToolTips = true;
            this.InstrExamsDbcListView2.Size = new System.Drawing.Size(522, 295);
            this.InstrExamsDbcListView2.StyleType = null;
            this.InstrExamsDbcListView2.TabIndex = 40;
            this.InstrExamsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.InstrExamsDbcListView2.View = System.Windows.Forms.View.Details;
            this.InstrExamsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.InstrExamsDbcListView2_OnDel);
            // 
            // DelInstrExamLinkLabel
            // 
            this.DelInstrExamLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelInstrExamLinkLabel.AutoSize = true;
            this.DelInstrExamLinkLabel.Location = new System.Drawing.Point(478, 14);
            this.DelInstrExamLinkLabel.Name = "DelInstrExamLinkLabel";
            this.DelInstrExamLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelInstrExamLinkLabel.TabIndex = 43;
            this.DelInstrExamLinkLabel.TabStop = true;
            this.DelInstrExamLinkLabel.Text = "Удалить";
            // 
            // OpenInstrExamLinkLabel
            // 
            this.OpenInstrExamLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenInstrExamLinkLabel.AutoSize = true;
            this.OpenInstrExamLinkLabel.Location = new System.Drawing.Point(423, 14);
            this.OpenInstrExamLinkLabel.Name = "OpenInstrExamLinkLabel";
            this.OpenInstrExamLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenInstrExamLinkLabel.TabIndex = 42;
            this.OpenInstrExamLinkLabel.TabStop = true;
            this.OpenInstrExamLinkLabel.Text = "Открыть";
            // 
            // AddInstrExamLinkLabel
            // 
            this.AddInstrExamLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddInstrExamLinkLabel.AutoSize = true;
            this.AddInstrExamLinkLabel.Location = new System.Drawing.Point(360, 14);
            this.AddInstrExamLinkLabel.Name = "AddInstrExamLinkLabel";
            this.AddInstrExamLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddInstrExamLinkLabel.TabIndex = 41;
            this.AddInstrExamLinkLabel.TabStop = true;
            this.AddInstrExamLinkLabel.Text = "Добавить";
            // 
            // ExamsDbcListView2
            // 
            this.ExamsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExamsDbcListView2.CanOpenObjects = true;
            this.ExamsDbcListView2.ForceReadOnly = false;
            this.ExamsDbcListView2.FullRowSelect = true;
            this.ExamsDbcListView2.GridLines = true;
            this.ExamsDbcListView2.HideSelection = false;
            this.ExamsDbcListView2.Location = new System.Drawing.Point(7, 33);
            this.ExamsDbcListView2.Name = "ExamsDbcListView2";
            this.ExamsDbcListView2.OwnerDraw = true;
            this.ExamsDbcListView2.SelectedObject = null;
            this.ExamsDbcListView2.ShowItemToolTips = true;
            this.ExamsDbcListView2.Size = new System.Drawing.Size(521, 293);
            this.ExamsDbcListView2.StyleType = null;
            this.ExamsDbcListView2.TabIndex = 32;
            this.ExamsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.ExamsDbcListView2.View = System.Windows.Forms.View.Details;
            this.ExamsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ExamsDbcListView2_OnDel);
            // 
            // DelExamLinkLabel
            // 
            this.DelExamLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelExamLinkLabel.AutoSize = true;
            this.DelExamLinkLabel.Location = new System.Drawing.Point(478, 16);
            this.DelExamLinkLabel.Name = "DelExamLinkLabel";
            this.DelExamLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelExamLinkLabel.TabIndex = 35;
            this.DelExamLinkLabel.TabStop = true;
            this.DelExamLinkLabel.Text = "Удалить";
            // 
            // OpenExamLinkLabel
            // 
            this.OpenExamLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenExamLinkLabel.AutoSize = true;
            this.OpenExamLinkLabel.Location = new System.Drawing.Point(423, 16);
            this.OpenExamLinkLabel.Name = "OpenExamLinkLabel";
            this.OpenExamLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenExamLinkLabel.TabIndex = 34;
            this.OpenExamLinkLabel.TabStop = true;
            this.OpenExamLinkLabel.Text = "Открыть";
            // 
            // AddExamLinkLabel
            // 
            this.AddExamLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddExamLinkLabel.AutoSize = true;
            this.AddExamLinkLabel.Location = new System.Drawing.Point(360, 16);
            this.AddExamLinkLabel.Name = "AddExamLinkLabel";
            this.AddExamLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddExamLinkLabel.TabIndex = 33;
            this.AddExamLinkLabel.TabStop = true;
            this.AddExamLinkLabel.Text = "Добавить";
            // 
            // MedicalInformGroupBox
            // 
            this.MedicalInformGroupBox.Controls.Add(this.diagnosis_hasnt_complicationDbcCheckBox);
            this.MedicalInformGroupBox.Controls.Add(this.diagnosis_complicationMKBCodeCovidLinkBox);
            this.MedicalInformGroupBox.Controls.Add(this.diagnosis_mainMKBCodeCovidLinkBox);
            this.MedicalInformGroupBox.Controls.Add(this.diagnosis_complicationDbcTextBox);
            this.MedicalInformGroupBox.Controls.Add(this.diagnosis_mainDbcTextBox);
            this.MedicalInformGroupBox.Controls.Add(this.stage_typeLabel);
            this.MedicalInformGroupBox.Controls.Add(this.approved_dateVCLibDateBox);
            this.MedicalInformGroupBox.Controls.Add(this.CompDiagnosisNosologyLabel);
            this.MedicalInformGroupBox.Controls.Add(this.MainDiagnosisNosologyLabel);
            this.MedicalInformGroupBox.Controls.Add(this.moLabel);
            this.MedicalInformGroupBox.Controls.Add(this.approved_dateLabel);
            this.MedicalInformGroupBox.Controls.Add(this.CompDiagnosisNosologyDbcComboBoxTbl);
            this.MedicalInformGroupBox.Controls.Add(this.MainDiagnosisNosologyDbcComboBoxTbl);
            this.MedicalInformGroupBox.Controls.Add(this.pneumonia_confirmed_lansavolyDbcComboBoxTbl);
            this.MedicalInformGroupBox.Controls.Add(this.diagnosis_hasnt_complicationLabel);
            this.MedicalInformGroupBox.Controls.Add(this.hospitalization_dateVCLibDateBox);
            this.MedicalInformGroupBox.Controls.Add(this.pneumonia_confirmed_lansavolyLabel);
            this.MedicalInformGroupBox.Controls.Add(this.diagnosis_complicationLabel);
            this.MedicalInformGroupBox.Controls.Add(this.variantVCLibLinkBox);
            this.MedicalInformGroupBox.Controls.Add(this.variantLabel);
            this.MedicalInformGroupBox.Controls.Add(this.hospitalization_dateLabel);
            this.MedicalInformGroupBox.Controls.Add(this.diagnosis_mainLabel);
            this.MedicalInformGroupBox.Controls.Add(this.stage_typeVCLibLinkBox);
            this.MedicalInformGroupBox.Controls.Add(this.moVCLibLinkBox);
            this.MedicalInformGroupBox.Location = new System.Drawing.Point(3, 3);
            this.MedicalInformGroupBox.Name = "MedicalInformGroupBox";
            this.MedicalInformGroupBox.Size = new System.Drawing.Size(537, 411);
            this.MedicalInformGroupBox.TabIndex = 0;
            this.MedicalInformGroupBox.TabStop = false;
            this.MedicalInformGroupBox.Text = "Медицинская информация о пациенте";
            // 
            // diagnosis_hasnt_complicationDbcCheckBox
            // 
            this.diagnosis_hasnt_complicationDbcCheckBox.AutoSize = true;
            this.diagnosis_hasnt_complicationDbcCheckBox.Location = new System.Drawing.Point(298, 203);
            this.diagnosis_hasnt_complicationDbcCheckBox.Name = "diagnosis_hasnt_complicationDbcCheckBox";
            this.diagnosis_hasnt_complicationDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.diagnosis_hasnt_complicationDbcCheckBox.TabIndex = 35;
            this.diagnosis_hasnt_complicationDbcCheckBox.UseVisualStyleBackColor = true;
            this.diagnosis_hasnt_complicationDbcCheckBox.OnEdited += new System.EventHandler(this.diagnosis_hasnt_complicationDbcCheckBox_OnEdited);
            // 
            // diagnosis_complicationMKBCodeCovidLinkBox
            // 
            this.diagnosis_complicationMKBCodeCovidLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.diagnosis_complicationMKBCodeCovidLinkBox.EnteredText = "";
            this.diagnosis_complicationMKBCodeCovidLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.diagnosis_complicationMKBCodeCovidLinkBox.Location = new System.Drawing.Point(298, 251);
            this.diagnosis_complicationMKBCodeCovidLinkBox.Name = "diagnosis_complicationMKBCodeCovidLinkBox";
            this.diagnosis_complicationMKBCodeCovidLinkBox.Size = new System.Drawing.Size(120, 20);
            this.diagnosis_complicationMKBCodeCovidLinkBox.TabIndex = 5;
            this.diagnosis_complicationMKBCodeCovidLinkBox.OnSelecting += new System.EventHandler(this.diagnosis_complicationMKBCodeCovidLinkBox_OnSelecting);
            // 
            // diagnosis_mainMKBCodeCovidLinkBox
            // 
            this.diagnosis_mainMKBCodeCovidLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.diagnosis_mainMKBCodeCovidLinkBox.EnteredText = "";
            this.diagnosis_mainMKBCodeCovidLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.diagnosis_mainMKBCodeCovidLinkBox.Location = new System.Drawing.Point(298, 120);
            this.diagnosis_mainMKBCodeCovidLinkBox.Name = "diagnosis_mainMKBCodeCovidLinkBox";
            this.diagnosis_mainMKBCodeCovidLinkBox.Size = new System.Drawing.Size(120, 20);
            this.diagnosis_mainMKBCodeCovidLinkBox.TabIndex = 3;
            this.diagnosis_mainMKBCodeCovidLinkBox.OnEdited += new System.EventHandler(this.diagnosis_mainMKBCodeCovidLinkBox_OnEdited);
            this.diagnosis_mainMKBCodeCovidLinkBox.OnSelecting += new System.EventHandler(this.diagnosis_mainMKBCodeCovidLinkBox_OnSelecting);
            // 
            // diagnosis_complicationDbcTextBox
            // 
            this.diagnosis_complicationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diagnosis_complicationDbcTextBox.ForceReadOnly = true;
            this.diagnosis_complicationDbcTextBox.Location = new System.Drawing.Point(298, 277);
            this.diagnosis_complicationDbcTextBox.Multiline = true;
            this.diagnosis_complicationDbcTextBox.Name = "diagnosis_complicationDbcTextBox";
            this.diagnosis_complicationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.diagnosis_complicationDbcTextBox.Size = new System.Drawing.Size(230, 44);
            this.diagnosis_complicationDbcTextBox.TabIndex = 6;
            // 
            // diagnosis_mainDbcTextBox
            // 
            this.diagnosis_mainDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diagnosis_mainDbcTextBox.ForceReadOnly = true;
            this.diagnosis_mainDbcTextBox.Location = new System.Drawing.Point(298, 146);
            this.diagnosis_mainDbcTextBox.Multiline = true;
            this.diagnosis_mainDbcTextBox.Name = "diagnosis_mainDbcTextBox";
            this.diagnosis_mainDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.diagnosis_mainDbcTextBox.Size = new System.Drawing.Size(230, 47);
            this.diagnosis_mainDbcTextBox.TabIndex = 4;
            // 
            // stage_typeLabel
            // 
            this.stage_typeLabel.AutoSize = true;
            this.stage_typeLabel.Location = new System.Drawing.Point(5, 19);
            this.stage_typeLabel.Name = "stage_typeLabel";
            this.stage_typeLabel.Size = new System.Drawing.Size(73, 13);
            this.stage_typeLabel.TabIndex = 6;
            this.stage_typeLabel.Text = "Вид лечения:";
            // 
            // approved_dateVCLibDateBox
            // 
            this.approved_dateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.approved_dateVCLibDateBox.EditTextInShortDateFromat = true;
            this.approved_dateVCLibDateBox.Location = new System.Drawing.Point(298, 327);
            this.approved_dateVCLibDateBox.Name = "approved_dateVCLibDateBox";
            this.approved_dateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.approved_dateVCLibDateBox.TabIndex = 7;
            // 
            // CompDiagnosisNosologyLabel
            // 
            this.CompDiagnosisNosologyLabel.AutoSize = true;
            this.CompDiagnosisNosologyLabel.Location = new System.Drawing.Point(5, 228);
            this.CompDiagnosisNosologyLabel.Name = "CompDiagnosisNosologyLabel";
            this.CompDiagnosisNosologyLabel.Size = new System.Drawing.Size(180, 13);
            this.CompDiagnosisNosologyLabel.TabIndex = 4;
            this.CompDiagnosisNosologyLabel.Text = "Нозология диагноза осложнения:";
            // 
            // MainDiagnosisNosologyLabel
            // 
            this.MainDiagnosisNosologyLabel.AutoSize = true;
            this.MainDiagnosisNosologyLabel.Location = new System.Drawing.Point(5, 97);
            this.MainDiagnosisNosologyLabel.Name = "MainDiagnosisNosologyLabel";
            this.MainDiagnosisNosologyLabel.Size = new System.Drawing.Size(190, 13);
            this.MainDiagnosisNosologyLabel.TabIndex = 4;
            this.MainDiagnosisNosologyLabel.Text = "Нозология основного заболевания:";
            // 
            // moLabel
            // 
            this.moLabel.AutoSize = true;
            this.moLabel.Location = new System.Drawing.Point(5, 71);
            this.moLabel.Name = "moLabel";
            this.moLabel.Size = new System.Drawing.Size(167, 13);
            this.moLabel.TabIndex = 4;
            this.moLabel.Text = "МО, осуществляющая лечение:";
            // 
            // approved_dateLabel
            // 
            this.approved_dateLabel.AutoSize = true;
            this.approved_dateLabel.Location = new System.Drawing.Point(6, 330);
            this.approved_dateLabel.Name = "approved_dateLabel";
            this.approved_dateLabel.Size = new System.Drawing.Size(148, 13);
            this.approved_dateLabel.TabIndex = 18;
            this.approved_dateLabel.Text = "Дата постановки диагноза:";
            // 
            // CompDiagnosisNosologyDbcComboBoxTbl
            // 
            this.CompDiagnosisNosologyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CompDiagnosisNosologyDbcComboBoxTbl.FormattingEnabled = true;
            this.CompDiagnosisNosologyDbcComboBoxTbl.Location = new System.Drawing.Point(298, 223);
            this.CompDiagnosisNosologyDbcComboBoxTbl.Name = "CompDiagnosisNosologyDbcComboBoxTbl";
            this.CompDiagnosisNosologyDbcComboBoxTbl.Size = new System.Drawing.Size(119, 21);
            this.CompDiagnosisNosologyDbcComboBoxTbl.TabIndex = 9;
            this.CompDiagnosisNosologyDbcComboBoxTbl.OnEdited += new System.EventHandler(this.CompDiagnosisNosologyDbcComboBoxTbl_OnEdited);
            // 
            // MainDiagnosisNosologyDbcComboBoxTbl
            // 
            this.MainDiagnosisNosologyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MainDiagnosisNosologyDbcComboBoxTbl.FormattingEnabled = true;
            this.MainDiagnosisNosologyDbcComboBoxTbl.Location = new System.Drawing.Point(298, 93);
            this.MainDiagnosisNosologyDbcComboBoxTbl.Name = "MainDiagnosisNosologyDbcComboBoxTbl";
            this.MainDiagnosisNosologyDbcComboBoxTbl.Size = new System.Drawing.Size(119, 21);
            this.MainDiagnosisNosologyDbcComboBoxTbl.TabIndex = 9;
            this.MainDiagnosisNosologyDbcComboBoxTbl.OnEdited += new System.EventHandler(this.MainDiagnosisNosologyDbcComboBoxTbl_OnEdited);
            // 
            // pneumonia_confirmed_lansavolyDbcComboBoxTbl
            // 
            this.pneumonia_confirmed_lansavolyDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.pneumonia_confirmed_lansavolyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pneumonia_confirmed_lansavolyDbcComboBoxTbl.FormattingEnabled = true;
            this.pneumonia_confirmed_lansavolyDbcComboBoxTbl.Location = new System.Drawing.Point(298, 379);
            this.pneumonia_confirmed_lansavolyDbcComboBoxTbl.Name = "pneumonia_confirmed_lansavolyDbcComboBoxTbl";
            this.pneumonia_confirmed_lansavolyDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.pneumonia_confirmed_lansavolyDbcComboBoxTbl.TabIndex = 9;
            // 
            // diagnosis_hasnt_complicationLabel
            // 
            this.diagnosis_hasnt_complicationLabel.AutoSize = true;
            this.diagnosis_hasnt_complicationLabel.Location = new System.Drawing.Point(5, 203);
            this.diagnosis_hasnt_complicationLabel.Name = "diagnosis_hasnt_complicationLabel";
            this.diagnosis_hasnt_complicationLabel.Size = new System.Drawing.Size(94, 13);
            this.diagnosis_hasnt_complicationLabel.TabIndex = 16;
            this.diagnosis_hasnt_complicationLabel.Text = "Без осложнений:";
            // 
            // hospitalization_dateVCLibDateBox
            // 
            this.hospitalization_dateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.hospitalization_dateVCLibDateBox.EditTextInShortDateFromat = true;
            this.hospitalization_dateVCLibDateBox.Location = new System.Drawing.Point(298, 42);
            this.hospitalization_dateVCLibDateBox.Name = "hospitalization_dateVCLibDateBox";
            this.hospitalization_dateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.hospitalization_dateVCLibDateBox.TabIndex = 1;
            // 
            // pneumonia_confirmed_lansavolyLabel
            // 
            this.pneumonia_confirmed_lansavolyLabel.AutoSize = true;
            this.pneumonia_confirmed_lansavolyLabel.Location = new System.Drawing.Point(5, 383);
            this.pneumonia_confirmed_lansavolyLabel.Name = "pneumonia_confirmed_lansavolyLabel";
            this.pneumonia_confirmed_lansavolyLabel.Size = new System.Drawing.Size(282, 13);
            this.pneumonia_confirmed_lansavolyLabel.TabIndex = 16;
            this.pneumonia_confirmed_lansavolyLabel.Text = "Пневмония подтверждена рентгенолог. (рентген, КТ):";
            // 
            // diagnosis_complicationLabel
            // 
            this.diagnosis_complicationLabel.AutoSize = true;
            this.diagnosis_complicationLabel.Location = new System.Drawing.Point(5, 254);
            this.diagnosis_complicationLabel.Name = "diagnosis_complicationLabel";
            this.diagnosis_complicationLabel.Size = new System.Drawing.Size(244, 13);
            this.diagnosis_complicationLabel.TabIndex = 12;
            this.diagnosis_complicationLabel.Text = "Диагноз осложнения основного заболевания:";
            // 
            // variantVCLibLinkBox
            // 
            this.variantVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.variantVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.variantVCLibLinkBox.EnteredText = "";
            this.variantVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.variantVCLibLinkBox.Location = new System.Drawing.Point(298, 353);
            this.variantVCLibLinkBox.Name = "variantVCLibLinkBox";
            this.variantVCLibLinkBox.Size = new System.Drawing.Size(230, 20);
            this.variantVCLibLinkBox.TabIndex = 8;
            // 
            // variantLabel
            // 
            this.variantLabel.AutoSize = true;
            this.variantLabel.Location = new System.Drawing.Point(6, 355);
            this.variantLabel.Name = "variantLabel";
            this.variantLabel.Size = new System.Drawing.Size(274, 13);
            this.variantLabel.TabIndex = 10;
            this.variantLabel.Text = "Код вар. вируса SARS-CoV-2 согласно маркир. ВОЗ:";
            // 
            // hospitalization_dateLabel
            // 
            this.hospitalization_dateLabel.AutoSize = true;
            this.hospitalization_dateLabel.Location = new System.Drawing.Point(5, 44);
            this.hospitalization_dateLabel.Name = "hospitalization_dateLabel";
            this.hospitalization_dateLabel.Size = new System.Drawing.Size(290, 13);
            this.hospitalization_dateLabel.TabIndex = 20;
            this.hospitalization_dateLabel.Text = "Дата госпит. пациента/начала амбулаторного лечения:";
            // 
            // diagnosis_mainLabel
            // 
            this.diagnosis_mainLabel.AutoSize = true;
            this.diagnosis_mainLabel.Location = new System.Drawing.Point(6, 124);
            this.diagnosis_mainLabel.Name = "diagnosis_mainLabel";
            this.diagnosis_mainLabel.Size = new System.Drawing.Size(129, 13);
            this.diagnosis_mainLabel.TabIndex = 8;
            this.diagnosis_mainLabel.Text = "Основное заболевание:";
            // 
            // stage_typeVCLibLinkBox
            // 
            this.stage_typeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stage_typeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stage_typeVCLibLinkBox.EnteredText = "";
            this.stage_typeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.stage_typeVCLibLinkBox.Location = new System.Drawing.Point(298, 17);
            this.stage_typeVCLibLinkBox.Name = "stage_typeVCLibLinkBox";
            this.stage_typeVCLibLinkBox.Size = new System.Drawing.Size(230, 20);
            this.stage_typeVCLibLinkBox.TabIndex = 0;
            this.stage_typeVCLibLinkBox.OnSelecting += new System.EventHandler(this.stage_typeVCLibLinkBox_OnSelecting);
            // 
            // moVCLibLinkBox
            // 
            this.moVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.moVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.moVCLibLinkBox.EnteredText = "";
            this.moVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.moVCLibLinkBox.ForceReadOnly = true;
            this.moVCLibLinkBox.Location = new System.Drawing.Point(298, 68);
            this.moVCLibLinkBox.Name = "moVCLibLinkBox";
            this.moVCLibLinkBox.Size = new System.Drawing.Size(230, 20);
            this.moVCLibLinkBox.TabIndex = 2;
            // 
            // psm_exam_refusingDbcCheckBox
            // 
            this.psm_exam_refusingDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.psm_exam_refusingDbcCheckBox.AutoSize = true;
            this.psm_exam_refusingDbcCheckBox.Location = new System.Drawing.Point(9, 99);
            this.psm_exam_refusingDbcCheckBox.Name = "psm_exam_refusingDbcCheckBox";
            this.psm_exam_refusingDbcCheckBox.Size = new System.Drawing.Size(468, 17);
            this.psm_exam_refusingDbcCheckBox.TabIndex = 34;
            this.psm_exam_refusingDbcCheckBox.Text = "Отказ проведения патологоанатомического или судебно-медицинского исследования";
            this.psm_exam_refusingDbcCheckBox.UseVisualStyleBackColor = true;
            this.psm_exam_refusingDbcCheckBox.OnEdited += new System.EventHandler(this.psm_exam_refusingDbcCheckBox_OnEdited);
            // 
            // FpdButton
            // 
            this.FpdButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FpdButton.Location = new System.Drawing.Point(9, 151);
            this.FpdButton.Name = "FpdButton";
            this.FpdButton.Size = new System.Drawing.Size(488, 23);
            this.FpdButton.TabIndex = 33;
            this.FpdButton.Text = "Заключительный патологоанатомический (судебно-медицинский) диагноз";
            this.FpdButton.UseVisualStyleBackColor = true;
            this.FpdButton.Click += new System.EventHandler(this.FpdButton_Click);
            // 
            // DelFpdButton
            // 
            this.DelFpdButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelFpdButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DelFpdButton.Location = new System.Drawing.Point(503, 151);
            this.DelFpdButton.Name = "DelFpdButton";
            this.DelFpdButton.Size = new System.Drawing.Size(26, 23);
            this.DelFpdButton.TabIndex = 32;
            this.DelFpdButton.UseVisualStyleBackColor = true;
            this.DelFpdButton.Click += new System.EventHandler(this.DelFpdButton_Click);
            // 
            // DelPpdButton
            // 
            this.DelPpdButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelPpdButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DelPpdButton.Location = new System.Drawing.Point(503, 122);
            this.DelPpdButton.Name = "DelPpdButton";
            this.DelPpdButton.Size = new System.Drawing.Size(26, 23);
            this.DelPpdButton.TabIndex = 31;
            this.DelPpdButton.UseVisualStyleBackColor = true;
            this.DelPpdButton.Click += new System.EventHandler(this.DelPpdButton_Click);
            // 
            // DelFinalClinicalDiagButton
            // 
            this.DelFinalClinicalDiagButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DelFinalClinicalDiagButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DelFinalClinicalDiagButton.Location = new System.Drawing.Point(503, 70);
            this.DelFinalClinicalDiagButton.Name = "DelFinalClinicalDiagButton";
            this.DelFinalClinicalDiagButton.Size = new System.Drawing.Size(26, 23);
            this.DelFinalClinicalDiagButton.TabIndex = 30;
            this.DelFinalClinicalDiagButton.UseVisualStyleBackColor = true;
            this.DelFinalClinicalDiagButton.Click += new System.EventHandler(this.DelFinalClinicalDiagButton_Click);
            // 
            // disease_outcomeLabel
            // 
            this.disease_outcomeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.disease_outcomeLabel.AutoSize = true;
            this.disease_outcomeLabel.Location = new System.Drawing.Point(5, 24);
            this.disease_outcomeLabel.Name = "disease_outcomeLabel";
            this.disease_outcomeLabel.Size = new System.Drawing.Size(110, 13);
            this.disease_outcomeLabel.TabIndex = 27;
            this.disease_outcomeLabel.Text = "Исход заболевания:";
            // 
            // disease_outcomeVCLibLinkBox
            // 
            this.disease_outcomeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.disease_outcomeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.disease_outcomeVCLibLinkBox.EnteredText = "";
            this.disease_outcomeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.disease_outcomeVCLibLinkBox.Location = new System.Drawing.Point(298, 19);
            this.disease_outcomeVCLibLinkBox.Name = "disease_outcomeVCLibLinkBox";
            this.disease_outcomeVCLibLinkBox.Size = new System.Drawing.Size(231, 20);
            this.disease_outcomeVCLibLinkBox.TabIndex = 0;
            this.disease_outcomeVCLibLinkBox.OnEdited += new System.EventHandler(this.disease_outcomeVCLibLinkBox_OnEdited);
            // 
            // PpdButton
            // 
            this.PpdButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PpdButton.Location = new System.Drawing.Point(8, 122);
            this.PpdButton.Name = "PpdButton";
            this.PpdButton.Size = new System.Drawing.Size(489, 23);
            this.PpdButton.TabIndex = 3;
            this.PpdButton.Text = "Предварительный патологоанатомический (судебно-медицинский) диагноз";
            this.PpdButton.UseVisualStyleBackColor = true;
            this.PpdButton.Click += new System.EventHandler(this.PpdButton_Click);
            // 
            // disease_outcome_dateLabel
            // 
            this.disease_outcome_dateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.disease_outcome_dateLabel.AutoSize = true;
            this.disease_outcome_dateLabel.Location = new System.Drawing.Point(5, 50);
            this.disease_outcome_dateLabel.Name = "disease_outcome_dateLabel";
            this.disease_outcome_dateLabel.Size = new System.Drawing.Size(74, 13);
            this.disease_outcome_dateLabel.TabIndex = 29;
            this.disease_outcome_dateLabel.Text = "Дата исхода:";
            // 
            // FinalClinicalDiagButton
            // 
            this.FinalClinicalDiagButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FinalClinicalDiagButton.Location = new System.Drawing.Point(8, 70);
            this.FinalClinicalDiagButton.Name = "FinalClinicalDiagButton";
            this.FinalClinicalDiagButton.Size = new System.Drawing.Size(489, 23);
            this.FinalClinicalDiagButton.TabIndex = 2;
            this.FinalClinicalDiagButton.Text = "Заключительный клинический диагноз, в случае смерти";
            this.FinalClinicalDiagButton.UseVisualStyleBackColor = true;
            this.FinalClinicalDiagButton.Click += new System.EventHandler(this.FinalClinicalDiagButton_Click);
            // 
            // disease_outcome_dateVCLibDateBox
            // 
            this.disease_outcome_dateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.disease_outcome_dateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.disease_outcome_dateVCLibDateBox.EditTextInShortDateFromat = true;
            this.disease_outcome_dateVCLibDateBox.Location = new System.Drawing.Point(298, 45);
            this.disease_outcome_dateVCLibDateBox.Name = "disease_outcome_dateVCLibDateBox";
            this.disease_outcome_dateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.disease_outcome_dateVCLibDateBox.TabIndex = 1;
            // 
            // DeathcertsDbcListView2
            // 
            this.DeathcertsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DeathcertsDbcListView2.CanOpenObjects = true;
            this.DeathcertsDbcListView2.ForceReadOnly = false;
            this.DeathcertsDbcListView2.FullRowSelect = true;
            this.DeathcertsDbcListView2.GridLines = true;
            this.DeathcertsDbcListView2.HideSelection = false;
            this.DeathcertsDbcListView2.Location = new System.Drawing.Point(7, 30);
            this.DeathcertsDbcListView2.Name = "DeathcertsDbcListView2";
            this.DeathcertsDbcListView2.OwnerDraw = true;
            this.DeathcertsDbcListView2.SelectedObject = null;
            this.DeathcertsDbcListView2.ShowItemToolTips = true;
            this.DeathcertsDbcListView2.Size = new System.Drawing.Size(522, 293);
            this.DeathcertsDbcListView2.StyleType = null;
            this.DeathcertsDbcListView2.TabIndex = 42;
            this.DeathcertsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.DeathcertsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // DelDeathcertLinkLabel
            // 
            this.DelDeathcertLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelDeathcertLinkLabel.AutoSize = true;
            this.DelDeathcertLinkLabel.Location = new System.Drawing.Point(479, 14);
            this.DelDeathcertLinkLabel.Name = "DelDeathcertLinkLabel";
            this.DelDeathcertLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelDeathcertLinkLabel.TabIndex = 45;
            this.DelDeathcertLinkLabel.TabStop = true;
            this.DelDeathcertLinkLabel.Text = "Удалить";
            // 
            // OpenDeathcertLinkLabel
            // 
            this.OpenDeathcertLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenDeathcertLinkLabel.AutoSize = true;
            this.OpenDeathcertLinkLabel.Location = new System.Drawing.Point(424, 14);
            this.OpenDeathcertLinkLabel.Name = "OpenDeathcertLinkLabel";
            this.OpenDeathcertLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenDeathcertLinkLabel.TabIndex = 44;
            this.OpenDeathcertLinkLabel.TabStop = true;
            this.OpenDeathcertLinkLabel.Text = "Открыть";
            // 
            // AddDeathcertLinkLabel
            // 
            this.AddDeathcertLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddDeathcertLinkLabel.AutoSize = true;
            this.AddDeathcertLinkLabel.Location = new System.Drawing.Point(361, 14);
            this.AddDeathcertLinkLabel.Name = "AddDeathcertLinkLabel";
            this.AddDeathcertLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddDeathcertLinkLabel.TabIndex = 43;
            this.AddDeathcertLinkLabel.TabStop = true;
            this.AddDeathcertLinkLabel.Text = "Добавить";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(754, 591);
            this.splitContainer1.SplitterDistance = 188;
            this.splitContainer1.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Медицинская информация о пациенте";
            treeNode2.Name = "Node3";
            treeNode2.Text = "Инструментальная диагностика";
            treeNode3.Name = "Node2";
            treeNode3.Text = "Лабораторные исследования";
            treeNode4.Name = "Node4";
            treeNode4.Text = "Ежедневные результаты";
            treeNode5.Name = "Node5";
            treeNode5.Text = "Противовирусное лечение";
            treeNode6.Name = "Node6";
            treeNode6.Text = "Окончание этапа лечения";
            treeNode7.Name = "Node8";
            treeNode7.Text = "Свидетельства о смерти";
            treeNode8.Name = "CommonInfoNode";
            treeNode8.Text = "Общая информация";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                        treeNode8});
            this.treeView1.Size = new System.Drawing.Size(188, 591);
            this.treeView1.TabIndex = 32;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.MedicalInformGroupBox);
            this.flowLayoutPanel1.Controls.Add(this.ExamsGroupBox);
            this.flowLayoutPanel1.Controls.Add(this.InstrExamsGroupBox);
            this.flowLayoutPanel1.Controls.Add(this.DailiesGroupBox);
            this.flowLayoutPanel1.Controls.Add(this.AntiviralsGroupBox);
            this.flowLayoutPanel1.Controls.Add(this.DeathcertsGroupBox);
            this.flowLayoutPanel1.Controls.Add(this.StageEndGroupBox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(562, 591);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.Resize += new System.EventHandler(this.flowLayoutPanel1_Resize);
            // 
            // ExamsGroupBox
            // 
            this.ExamsGroupBox.Controls.Add(this.DelExamLinkLabel);
            this.ExamsGroupBox.Controls.Add(this.OpenExamLinkLabel);
            this.ExamsGroupBox.Controls.Add(this.ExamsDbcListView2);
            this.ExamsGroupBox.Controls.Add(this.AddExamLinkLabel);
            this.ExamsGroupBox.Controls.Add(this.SelectExamLinkLabel);
            this.ExamsGroupBox.Location = new System.Drawing.Point(3, 420);
            this.ExamsGroupBox.Name = "ExamsGroupBox";
            this.ExamsGroupBox.Size = new System.Drawing.Size(537, 332);
            this.ExamsGroupBox.TabIndex = 0;
            this.ExamsGroupBox.TabStop = false;
            this.ExamsGroupBox.Text = "Лабораторные исследования";
            // 
            // SelectExamLinkLabel
            // 
            this.SelectExamLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectExamLinkLabel.AutoSize = true;
            this.SelectExamLinkLabel.Location = new System.Drawing.Point(303, 16);
            this.SelectExamLinkLabel.Name = "SelectExamLinkLabel";
            this.SelectExamLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.SelectExamLinkLabel.TabIndex = 33;
            this.SelectExamLinkLabel.TabStop = true;
            this.SelectExamLinkLabel.Text = "Выбрать";
            this.SelectExamLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectLinkLabel_LinkClicked);
            // 
            // InstrExamsGroupBox
            // 
            this.InstrExamsGroupBox.Controls.Add(this.InstrExamsDbcListView2);
            this.InstrExamsGroupBox.Controls.Add(this.DelInstrExamLinkLabel);
            this.InstrExamsGroupBox.Controls.Add(this.AddInstrExamLinkLabel);
            this.InstrExamsGroupBox.Controls.Add(this.OpenInstrExamLinkLabel);
            this.InstrExamsGroupBox.Controls.Add(this.SelectInstrExamLinkLabel);
            this.InstrExamsGroupBox.Location = new System.Drawing.Point(3, 758);
            this.InstrExamsGroupBox.Name = "InstrExamsGroupBox";
            this.InstrExamsGroupBox.Size = new System.Drawing.Size(537, 332);
            this.InstrExamsGroupBox.TabIndex = 1;
            this.InstrExamsGroupBox.TabStop = false;
            this.InstrExamsGroupBox.Text = "Инструментальная диагностика";
            // 
            // SelectInstrExamLinkLabel
            // 
            this.SelectInstrExamLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectInstrExamLinkLabel.AutoSize = true;
            this.SelectInstrExamLinkLabel.Location = new System.Drawing.Point(304, 14);
            this.SelectInstrExamLinkLabel.Name = "SelectInstrExamLinkLabel";
            this.SelectInstrExamLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.SelectInstrExamLinkLabel.TabIndex = 44;
            this.SelectInstrExamLinkLabel.TabStop = true;
            this.SelectInstrExamLinkLabel.Text = "Выбрать";
            this.SelectInstrExamLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectInstrExamLinkLabel_LinkClicked);
            // 
            // DailiesGroupBox
            // 
            this.DailiesGroupBox.Controls.Add(this.DailiesDbcListView2);
            this.DailiesGroupBox.Controls.Add(this.DelDailyLinkLabel);
            this.DailiesGroupBox.Controls.Add(this.SelectDailyResultLinkLabel);
            this.DailiesGroupBox.Controls.Add(this.AddDailyLinkLabel);
            this.DailiesGroupBox.Controls.Add(this.OpenDailyLinkLabel);
            this.DailiesGroupBox.Location = new System.Drawing.Point(3, 1096);
            this.DailiesGroupBox.Name = "DailiesGroupBox";
            this.DailiesGroupBox.Size = new System.Drawing.Size(537, 332);
            this.DailiesGroupBox.TabIndex = 2;
            this.DailiesGroupBox.TabStop = false;
            this.DailiesGroupBox.Text = "Ежедневные результаты";
            // 
            // SelectDailyResultLinkLabel
            // 
            this.SelectDailyResultLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectDailyResultLinkLabel.AutoSize = true;
            this.SelectDailyResultLinkLabel.Location = new System.Drawing.Point(304, 14);
            this.SelectDailyResultLinkLabel.Name = "SelectDailyResultLinkLabel";
            this.SelectDailyResultLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.SelectDailyResultLinkLabel.TabIndex = 35;
            this.SelectDailyResultLinkLabel.TabStop = true;
            this.SelectDailyResultLinkLabel.Text = "Выбрать";
            this.SelectDailyResultLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectDailyResultLinkLabel_LinkClicked);
            // 
            // AntiviralsGroupBox
            // 
            this.AntiviralsGroupBox.Controls.Add(this.AntiviralsDbcListView2);
            this.AntiviralsGroupBox.Controls.Add(this.DelAntiviralLinkLabel);
            this.AntiviralsGroupBox.Controls.Add(this.AddAntiviralLinkLabel);
            this.AntiviralsGroupBox.Controls.Add(this.OpenAntiviralLinkLabel);
            this.AntiviralsGroupBox.Location = new System.Drawing.Point(3, 1434);
            this.AntiviralsGroupBox.Name = "AntiviralsGroupBox";
            this.AntiviralsGroupBox.Size = new System.Drawing.Size(537, 332);
            this.AntiviralsGroupBox.TabIndex = 3;
            this.AntiviralsGroupBox.TabStop = false;
            this.AntiviralsGroupBox.Text = "Противовирусное лечение";
            // 
            // DeathcertsGroupBox
            // 
            this.DeathcertsGroupBox.Controls.Add(this.DeathcertsDbcListView2);
            this.DeathcertsGroupBox.Controls.Add(this.DelDeathcertLinkLabel);
            this.DeathcertsGroupBox.Controls.Add(this.AddDeathcertLinkLabel);
            this.DeathcertsGroupBox.Controls.Add(this.OpenDeathcertLinkLabel);
            this.DeathcertsGroupBox.Location = new System.Drawing.Point(3, 1772);
            this.DeathcertsGroupBox.Name = "DeathcertsGroupBox";
            this.DeathcertsGroupBox.Size = new System.Drawing.Size(537, 332);
            this.DeathcertsGroupBox.TabIndex = 4;
            this.DeathcertsGroupBox.TabStop = false;
            this.DeathcertsGroupBox.Text = "Свидетельства о смерти";
            // 
            // StageEndGroupBox
            // 
            this.StageEndGroupBox.Controls.Add(this.psm_exam_refusingDbcCheckBox);
            this.StageEndGroupBox.Controls.Add(this.disease_outcomeLabel);
            this.StageEndGroupBox.Controls.Add(this.FpdButton);
            this.StageEndGroupBox.Controls.Add(this.disease_outcome_dateVCLibDateBox);
            this.StageEndGroupBox.Controls.Add(this.DelFpdButton);
            this.StageEndGroupBox.Controls.Add(this.FinalClinicalDiagButton);
            this.StageEndGroupBox.Controls.Add(this.DelPpdButton);
            this.StageEndGroupBox.Controls.Add(this.disease_outcome_dateLabel);
            this.StageEndGroupBox.Controls.Add(this.DelFinalClinicalDiagButton);
            this.StageEndGroupBox.Controls.Add(this.PpdButton);
            this.StageEndGroupBox.Controls.Add(this.disease_outcomeVCLibLinkBox);
            this.StageEndGroupBox.Location = new System.Drawing.Point(3, 2110);
            this.StageEndGroupBox.Name = "StageEndGroupBox";
            this.StageEndGroupBox.Size = new System.Drawing.Size(537, 183);
            this.StageEndGroupBox.TabIndex = 5;
            this.StageEndGroupBox.TabStop = false;
            this.StageEndGroupBox.Text = "Окончание этапа лечения";
            // 
            // CovidRegistryStageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(754, 591);
            this.Name = "CovidRegistryStageForm";
            this.Size = new System.Drawing.Size(754, 591);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.MedicalInformGroupBox.ResumeLayout(false);
            this.MedicalInformGroupBox.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ExamsGroupBox.ResumeLayout(false);
            this.ExamsGroupBox.PerformLayout();
            this.InstrExamsGroupBox.ResumeLayout(false);
            this.InstrExamsGroupBox.PerformLayout();
            this.DailiesGroupBox.ResumeLayout(false);
            this.DailiesGroupBox.PerformLayout();
            this.AntiviralsGroupBox.ResumeLayout(false);
            this.AntiviralsGroupBox.PerformLayout();
            this.DeathcertsGroupBox.ResumeLayout(false);
            this.DeathcertsGroupBox.PerformLayout();
            this.StageEndGroupBox.ResumeLayout(false);
            this.StageEndGroupBox.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        private PriteTra.UI.DbcListView2 AntiviralsDbcListView2;
        private PriteTra.UI.DbcListView2 DailiesDbcListView2;
        private PriteTra.UI.DbcListView2 InstrExamsDbcListView2;
        private PriteTra.UI.DbcListView2 ExamsDbcListView2;
        private System.Windows.Forms.Label moLabel;
        private PriteTra.UI.DbcComboBoxTbl pneumonia_confirmed_lansavolyDbcComboBoxTbl;
        private System.Windows.Forms.Label pneumonia_confirmed_lansavolyLabel;
        private PriteTra.UI.VCLibLinkBox variantVCLibLinkBox;
        private System.Windows.Forms.Label variantLabel;
        private System.Windows.Forms.Label diagnosis_mainLabel;
        private System.Windows.Forms.Label stage_typeLabel;
        private PriteTra.UI.VCLibLinkBox moVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox stage_typeVCLibLinkBox;
        private System.Windows.Forms.Label hospitalization_dateLabel;
        private System.Windows.Forms.Label diagnosis_complicationLabel;
        private PriteTra.UI.VCLibDateBox hospitalization_dateVCLibDateBox;
        private System.Windows.Forms.Label approved_dateLabel;
        private PriteTra.UI.VCLibDateBox approved_dateVCLibDateBox;
        private System.Windows.Forms.LinkLabel DelInstrExamLinkLabel;
        private System.Windows.Forms.LinkLabel OpenInstrExamLinkLabel;
        private System.Windows.Forms.LinkLabel AddInstrExamLinkLabel;
        private System.Windows.Forms.LinkLabel DelExamLinkLabel;
        private System.Windows.Forms.LinkLabel OpenExamLinkLabel;
        private System.Windows.Forms.LinkLabel AddExamLinkLabel;
        private System.Windows.Forms.LinkLabel DelDailyLinkLabel;
        private System.Windows.Forms.LinkLabel OpenDailyLinkLabel;
        private System.Windows.Forms.LinkLabel AddDailyLinkLabel;
        private System.Windows.Forms.LinkLabel DelAntiviralLinkLabel;
        private System.Windows.Forms.LinkLabel OpenAntiviralLinkLabel;
        private System.Windows.Forms.LinkLabel AddAntiviralLinkLabel;
		private System.Windows.Forms.GroupBox MedicalInformGroupBox;
		private System.Windows.Forms.Label disease_outcomeLabel;
		private PriteTra.UI.VCLibLinkBox disease_outcomeVCLibLinkBox;
		private System.Windows.Forms.Button PpdButton;
		private System.Windows.Forms.Label disease_outcome_dateLabel;
		private System.Windows.Forms.Button FinalClinicalDiagButton;
		private PriteTra.UI.VCLibDateBox disease_outcome_dateVCLibDateBox;
		private PriteTra.UI.DbcTextBox diagnosis_complicationDbcTextBox;
		private PriteTra.UI.DbcTextBox diagnosis_mainDbcTextBox;
		private EHR.Client.MKBCodeCovidLinkBox diagnosis_complicationMKBCodeCovidLinkBox;
		private EHR.Client.MKBCodeCovidLinkBox diagnosis_mainMKBCodeCovidLinkBox;
		private System.Windows.Forms.Button DelPpdButton;
		private System.Windows.Forms.Button DelFinalClinicalDiagButton;
		private System.Windows.Forms.Button FpdButton;
		private System.Windows.Forms.Button DelFpdButton;
		private PriteTra.UI.DbcCheckBox psm_exam_refusingDbcCheckBox;
		private System.Windows.Forms.Label diagnosis_hasnt_complicationLabel;
        private PriteTra.UI.DbcListView2 DeathcertsDbcListView2;
        private System.Windows.Forms.LinkLabel DelDeathcertLinkLabel;
        private System.Windows.Forms.LinkLabel OpenDeathcertLinkLabel;
        private System.Windows.Forms.LinkLabel AddDeathcertLinkLabel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox ExamsGroupBox;
        private System.Windows.Forms.GroupBox InstrExamsGroupBox;
        private System.Windows.Forms.GroupBox DailiesGroupBox;
        private System.Windows.Forms.GroupBox AntiviralsGroupBox;
        private System.Windows.Forms.GroupBox DeathcertsGroupBox;
        private System.Windows.Forms.GroupBox StageEndGroupBox;
        private System.Windows.Forms.Label MainDiagnosisNosologyLabel;
        private PriteTra.UI.DbcCheckBox diagnosis_hasnt_complicationDbcCheckBox;
        private PriteTra.UI.DbcComboBoxTbl MainDiagnosisNosologyDbcComboBoxTbl;
        private System.Windows.Forms.Label CompDiagnosisNosologyLabel;
        private PriteTra.UI.DbcComboBoxTbl CompDiagnosisNosologyDbcComboBoxTbl;
        private System.Windows.Forms.LinkLabel SelectDailyResultLinkLabel;
        private System.Windows.Forms.LinkLabel SelectExamLinkLabel;
        private System.Windows.Forms.LinkLabel SelectInstrExamLinkLabel;
    }
}
