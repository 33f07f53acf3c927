namespace AKUZ.Client
{
	partial class CdaSectionDocinfoProtocolv2Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		private PriteTra.UI.DbcTextBox InformDecisionDbcTextBox;
		private PriteTra.UI.DbcTextBox DecisionTextDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusCvha0s00qdVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC42009VCLibLinkBox;
		private PriteTra.UI.DbcTextBox ListIssuesDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusU311I1V534VCLibLinkBox;
		private PriteTra.UI.DbcTextBox ProtocolNumberDbcTextBox;
		private PriteTra.UI.VCLibDateBox DateProtocolVCLibDateBox;
		private PriteTra.UI.DbcListView2 CdaBundleSocialgroupInfosDbcListView2;
		private PriteTra.UI.DbcTextBox CommentDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusJa56skkptuVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusVjqd8ittojVCLibLinkBox;
		private System.Windows.Forms.Label InformDecisionLabel;
		private System.Windows.Forms.Label DecisionTextLabel;
		private System.Windows.Forms.Label EhrRusCvha0s00qdLabel;
		private System.Windows.Forms.Label EhrRusC42009Label;
		private System.Windows.Forms.Label DelayedHospitalizationDateLabel;
		private System.Windows.Forms.Label ListIssuesLabel;
		private System.Windows.Forms.Label EhrRusU311I1V534Label;
		private System.Windows.Forms.Label ProtocolNumberLabel;
		private System.Windows.Forms.Label DateProtocolLabel;
		private System.Windows.Forms.Label CdaBundleSocialgroupInfosLabel;
		private System.Windows.Forms.Label CommentLabel;
		private System.Windows.Forms.Label EhrRusJa56skkptuLabel;
		private System.Windows.Forms.Label EhrRusVjqd8ittojLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private PriteTra.UI.VCLibDateBox DelayedHospitalizationDateVCLibDateBox;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.InformDecisionLabel = new System.Windows.Forms.Label();
			this.DecisionTextLabel = new System.Windows.Forms.Label();
			this.EhrRusCvha0s00qdLabel = new System.Windows.Forms.Label();
			this.EhrRusC42009Label = new System.Windows.Forms.Label();
			this.DelayedHospitalizationDateLabel = new System.Windows.Forms.Label();
			this.ListIssuesLabel = new System.Windows.Forms.Label();
			this.EhrRusU311I1V534Label = new System.Windows.Forms.Label();
			this.ProtocolNumberLabel = new System.Windows.Forms.Label();
			this.DateProtocolLabel = new System.Windows.Forms.Label();
			this.CdaBundleSocialgroupInfosLabel = new System.Windows.Forms.Label();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.EhrRusJa56skkptuLabel = new System.Windows.Forms.Label();
			this.EhrRusVjqd8ittojLabel = new System.Windows.Forms.Label();
			this.InformDecisionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DecisionTextDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusCvha0s00qdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusC42009VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ListIssuesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusU311I1V534VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ProtocolNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DateProtocolVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.CdaBundleSocialgroupInfosDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusJa56skkptuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusVjqd8ittojVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.DelayedHospitalizationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// InformDecisionLabel
			// 
			this.InformDecisionLabel.AutoSize = true;
			this.InformDecisionLabel.BackColor = System.Drawing.Color.Transparent;
			this.InformDecisionLabel.Location = new System.Drawing.Point(6, 8);
			this.InformDecisionLabel.Name = "InformDecisionLabel";
			this.InformDecisionLabel.Size = new System.Drawing.Size(224, 13);
			this.InformDecisionLabel.TabIndex = 4;
			this.InformDecisionLabel.Text = "Сведения о решении врачебной комиссии:";
			// 
			// DecisionTextLabel
			// 
			this.DecisionTextLabel.AutoSize = true;
			this.DecisionTextLabel.BackColor = System.Drawing.Color.Transparent;
			this.DecisionTextLabel.Location = new System.Drawing.Point(6, 90);
			this.DecisionTextLabel.Name = "DecisionTextLabel";
			this.DecisionTextLabel.Size = new System.Drawing.Size(164, 13);
			this.DecisionTextLabel.TabIndex = 6;
			this.DecisionTextLabel.Text = "Решение врачебной комиссии:";
			// 
			// EhrRusCvha0s00qdLabel
			// 
			this.EhrRusCvha0s00qdLabel.AutoSize = true;
			this.EhrRusCvha0s00qdLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusCvha0s00qdLabel.Location = new System.Drawing.Point(6, 175);
			this.EhrRusCvha0s00qdLabel.Name = "EhrRusCvha0s00qdLabel";
			this.EhrRusCvha0s00qdLabel.Size = new System.Drawing.Size(388, 13);
			this.EhrRusCvha0s00qdLabel.TabIndex = 8;
			this.EhrRusCvha0s00qdLabel.Text = "Решение о госпитализации в медицинскую организацию при поступлении:";
			// 
			// EhrRusC42009Label
			// 
			this.EhrRusC42009Label.AutoSize = true;
			this.EhrRusC42009Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42009Label.Location = new System.Drawing.Point(6, 224);
			this.EhrRusC42009Label.Name = "EhrRusC42009Label";
			this.EhrRusC42009Label.Size = new System.Drawing.Size(193, 13);
			this.EhrRusC42009Label.TabIndex = 10;
			this.EhrRusC42009Label.Text = "Причины отказов в госпитализации:";
			// 
			// DelayedHospitalizationDateLabel
			// 
			this.DelayedHospitalizationDateLabel.AutoSize = true;
			this.DelayedHospitalizationDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DelayedHospitalizationDateLabel.Location = new System.Drawing.Point(3, 290);
			this.DelayedHospitalizationDateLabel.Name = "DelayedHospitalizationDateLabel";
			this.DelayedHospitalizationDateLabel.Size = new System.Drawing.Size(191, 13);
			this.DelayedHospitalizationDateLabel.TabIndex = 12;
			this.DelayedHospitalizationDateLabel.Text = "Дата планируемой госпитализации:";
			// 
			// ListIssuesLabel
			// 
			this.ListIssuesLabel.AutoSize = true;
			this.ListIssuesLabel.BackColor = System.Drawing.Color.Transparent;
			this.ListIssuesLabel.Location = new System.Drawing.Point(6, 333);
			this.ListIssuesLabel.Name = "ListIssuesLabel";
			this.ListIssuesLabel.Size = new System.Drawing.Size(341, 13);
			this.ListIssuesLabel.TabIndex = 14;
			this.ListIssuesLabel.Text = "Перечень обсуждаемых вопросов в рамках врачебной комиссии:";
			// 
			// EhrRusU311I1V534Label
			// 
			this.EhrRusU311I1V534Label.AutoSize = true;
			this.EhrRusU311I1V534Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusU311I1V534Label.Location = new System.Drawing.Point(6, 12);
			this.EhrRusU311I1V534Label.Name = "EhrRusU311I1V534Label";
			this.EhrRusU311I1V534Label.Size = new System.Drawing.Size(316, 13);
			this.EhrRusU311I1V534Label.TabIndex = 16;
			this.EhrRusU311I1V534Label.Text = "Цели проведения врачебной комиссии (консилиума врачей):";
			// 
			// ProtocolNumberLabel
			// 
			this.ProtocolNumberLabel.AutoSize = true;
			this.ProtocolNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.ProtocolNumberLabel.Location = new System.Drawing.Point(6, 71);
			this.ProtocolNumberLabel.Name = "ProtocolNumberLabel";
			this.ProtocolNumberLabel.Size = new System.Drawing.Size(209, 13);
			this.ProtocolNumberLabel.TabIndex = 18;
			this.ProtocolNumberLabel.Text = "Номер протокола врачебной комиссии:";
			// 
			// DateProtocolLabel
			// 
			this.DateProtocolLabel.AutoSize = true;
			this.DateProtocolLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateProtocolLabel.Location = new System.Drawing.Point(6, 132);
			this.DateProtocolLabel.Name = "DateProtocolLabel";
			this.DateProtocolLabel.Size = new System.Drawing.Size(201, 13);
			this.DateProtocolLabel.TabIndex = 20;
			this.DateProtocolLabel.Text = "Дата протокола врачебной комиссии:";
			// 
			// CdaBundleSocialgroupInfosLabel
			// 
			this.CdaBundleSocialgroupInfosLabel.AutoSize = true;
			this.CdaBundleSocialgroupInfosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaBundleSocialgroupInfosLabel.Location = new System.Drawing.Point(6, 165);
			this.CdaBundleSocialgroupInfosLabel.Name = "CdaBundleSocialgroupInfosLabel";
			this.CdaBundleSocialgroupInfosLabel.Size = new System.Drawing.Size(168, 13);
			this.CdaBundleSocialgroupInfosLabel.TabIndex = 22;
			this.CdaBundleSocialgroupInfosLabel.Text = "Сведения о социальной группе:";
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.CommentLabel.Location = new System.Drawing.Point(6, 262);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(80, 13);
			this.CommentLabel.TabIndex = 24;
			this.CommentLabel.Text = "Комментарий:";
			// 
			// EhrRusJa56skkptuLabel
			// 
			this.EhrRusJa56skkptuLabel.AutoSize = true;
			this.EhrRusJa56skkptuLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusJa56skkptuLabel.Location = new System.Drawing.Point(6, 341);
			this.EhrRusJa56skkptuLabel.Name = "EhrRusJa56skkptuLabel";
			this.EhrRusJa56skkptuLabel.Size = new System.Drawing.Size(165, 13);
			this.EhrRusJa56skkptuLabel.TabIndex = 26;
			this.EhrRusJa56skkptuLabel.Text = "Виды врачебных подкомиссий:";
			// 
			// EhrRusVjqd8ittojLabel
			// 
			this.EhrRusVjqd8ittojLabel.AutoSize = true;
			this.EhrRusVjqd8ittojLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusVjqd8ittojLabel.Location = new System.Drawing.Point(6, 382);
			this.EhrRusVjqd8ittojLabel.Name = "EhrRusVjqd8ittojLabel";
			this.EhrRusVjqd8ittojLabel.Size = new System.Drawing.Size(112, 13);
			this.EhrRusVjqd8ittojLabel.TabIndex = 28;
			this.EhrRusVjqd8ittojLabel.Text = "Формы документов:";
			// 
			// InformDecisionDbcTextBox
			// 
			this.InformDecisionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.InformDecisionDbcTextBox.Location = new System.Drawing.Point(6, 24);
			this.InformDecisionDbcTextBox.Multiline = true;
			this.InformDecisionDbcTextBox.Name = "InformDecisionDbcTextBox";
			this.InformDecisionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.InformDecisionDbcTextBox.Size = new System.Drawing.Size(568, 55);
			this.InformDecisionDbcTextBox.TabIndex = 5;
			// 
			// DecisionTextDbcTextBox
			// 
			this.DecisionTextDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.DecisionTextDbcTextBox.Location = new System.Drawing.Point(6, 108);
			this.DecisionTextDbcTextBox.Multiline = true;
			this.DecisionTextDbcTextBox.Name = "DecisionTextDbcTextBox";
			this.DecisionTextDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.DecisionTextDbcTextBox.Size = new System.Drawing.Size(568, 55);
			this.DecisionTextDbcTextBox.TabIndex = 7;
			// 
			// EhrRusCvha0s00qdVCLibLinkBox
			// 
			this.EhrRusCvha0s00qdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusCvha0s00qdVCLibLinkBox.EnteredText = "";
			this.EhrRusCvha0s00qdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusCvha0s00qdVCLibLinkBox.Location = new System.Drawing.Point(6, 191);
			this.EhrRusCvha0s00qdVCLibLinkBox.Name = "EhrRusCvha0s00qdVCLibLinkBox";
			this.EhrRusCvha0s00qdVCLibLinkBox.Size = new System.Drawing.Size(568, 20);
			this.EhrRusCvha0s00qdVCLibLinkBox.TabIndex = 9;
			// 
			// EhrRusC42009VCLibLinkBox
			// 
			this.EhrRusC42009VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42009VCLibLinkBox.EnteredText = "";
			this.EhrRusC42009VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusC42009VCLibLinkBox.Location = new System.Drawing.Point(6, 250);
			this.EhrRusC42009VCLibLinkBox.Name = "EhrRusC42009VCLibLinkBox";
			this.EhrRusC42009VCLibLinkBox.Size = new System.Drawing.Size(568, 20);
			this.EhrRusC42009VCLibLinkBox.TabIndex = 11;
			// 
			// ListIssuesDbcTextBox
			// 
			this.ListIssuesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.ListIssuesDbcTextBox.Location = new System.Drawing.Point(6, 358);
			this.ListIssuesDbcTextBox.Multiline = true;
			this.ListIssuesDbcTextBox.Name = "ListIssuesDbcTextBox";
			this.ListIssuesDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ListIssuesDbcTextBox.Size = new System.Drawing.Size(568, 55);
			this.ListIssuesDbcTextBox.TabIndex = 15;
			// 
			// EhrRusU311I1V534VCLibLinkBox
			// 
			this.EhrRusU311I1V534VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusU311I1V534VCLibLinkBox.EnteredText = "";
			this.EhrRusU311I1V534VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusU311I1V534VCLibLinkBox.Location = new System.Drawing.Point(6, 39);
			this.EhrRusU311I1V534VCLibLinkBox.Name = "EhrRusU311I1V534VCLibLinkBox";
			this.EhrRusU311I1V534VCLibLinkBox.Size = new System.Drawing.Size(568, 20);
			this.EhrRusU311I1V534VCLibLinkBox.TabIndex = 17;
			// 
			// ProtocolNumberDbcTextBox
			// 
			this.ProtocolNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.ProtocolNumberDbcTextBox.Location = new System.Drawing.Point(6, 98);
			this.ProtocolNumberDbcTextBox.Name = "ProtocolNumberDbcTextBox";
			this.ProtocolNumberDbcTextBox.Size = new System.Drawing.Size(568, 20);
			this.ProtocolNumberDbcTextBox.TabIndex = 19;
			// 
			// DateProtocolVCLibDateBox
			// 
			this.DateProtocolVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateProtocolVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateProtocolVCLibDateBox.Location = new System.Drawing.Point(213, 132);
			this.DateProtocolVCLibDateBox.Name = "DateProtocolVCLibDateBox";
			this.DateProtocolVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateProtocolVCLibDateBox.TabIndex = 21;
			// 
			// CdaBundleSocialgroupInfosDbcListView2
			// 
			this.CdaBundleSocialgroupInfosDbcListView2.CanOpenObjects = true;
			this.CdaBundleSocialgroupInfosDbcListView2.ForceReadOnly = false;
			this.CdaBundleSocialgroupInfosDbcListView2.FullRowSelect = true;
			this.CdaBundleSocialgroupInfosDbcListView2.GridLines = true;
			this.CdaBundleSocialgroupInfosDbcListView2.HideSelection = false;
			this.CdaBundleSocialgroupInfosDbcListView2.Location = new System.Drawing.Point(6, 181);
			this.CdaBundleSocialgroupInfosDbcListView2.Name = "CdaBundleSocialgroupInfosDbcListView2";
			this.CdaBundleSocialgroupInfosDbcListView2.SelectedObject = null;
			this.CdaBundleSocialgroupInfosDbcListView2.ShowItemToolTips = true;
			this.CdaBundleSocialgroupInfosDbcListView2.Size = new System.Drawing.Size(568, 78);
			this.CdaBundleSocialgroupInfosDbcListView2.StyleType = null;
			this.CdaBundleSocialgroupInfosDbcListView2.TabIndex = 23;
			this.CdaBundleSocialgroupInfosDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaBundleSocialgroupInfosDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaBundleSocialgroupInfosDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaBundleSocialgroupInfosDbcListView2_OnAdd);
			// 
			// CommentDbcTextBox
			// 
			this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.CommentDbcTextBox.Location = new System.Drawing.Point(6, 278);
			this.CommentDbcTextBox.Multiline = true;
			this.CommentDbcTextBox.Name = "CommentDbcTextBox";
			this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.CommentDbcTextBox.Size = new System.Drawing.Size(568, 57);
			this.CommentDbcTextBox.TabIndex = 25;
			// 
			// EhrRusJa56skkptuVCLibLinkBox
			// 
			this.EhrRusJa56skkptuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusJa56skkptuVCLibLinkBox.EnteredText = "";
			this.EhrRusJa56skkptuVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusJa56skkptuVCLibLinkBox.Location = new System.Drawing.Point(177, 341);
			this.EhrRusJa56skkptuVCLibLinkBox.Name = "EhrRusJa56skkptuVCLibLinkBox";
			this.EhrRusJa56skkptuVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
			this.EhrRusJa56skkptuVCLibLinkBox.TabIndex = 27;
			// 
			// EhrRusVjqd8ittojVCLibLinkBox
			// 
			this.EhrRusVjqd8ittojVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusVjqd8ittojVCLibLinkBox.EnteredText = "";
			this.EhrRusVjqd8ittojVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusVjqd8ittojVCLibLinkBox.Location = new System.Drawing.Point(177, 382);
			this.EhrRusVjqd8ittojVCLibLinkBox.Name = "EhrRusVjqd8ittojVCLibLinkBox";
			this.EhrRusVjqd8ittojVCLibLinkBox.Size = new System.Drawing.Size(400, 20);
			this.EhrRusVjqd8ittojVCLibLinkBox.TabIndex = 29;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(594, 470);
			this.tabControl1.TabIndex = 30;
			// 
			// tabPage1
			// 
			this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage1.Controls.Add(this.DelayedHospitalizationDateVCLibDateBox);
			this.tabPage1.Controls.Add(this.ListIssuesDbcTextBox);
			this.tabPage1.Controls.Add(this.ListIssuesLabel);
			this.tabPage1.Controls.Add(this.InformDecisionLabel);
			this.tabPage1.Controls.Add(this.DelayedHospitalizationDateLabel);
			this.tabPage1.Controls.Add(this.EhrRusC42009VCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusC42009Label);
			this.tabPage1.Controls.Add(this.EhrRusCvha0s00qdVCLibLinkBox);
			this.tabPage1.Controls.Add(this.EhrRusCvha0s00qdLabel);
			this.tabPage1.Controls.Add(this.DecisionTextDbcTextBox);
			this.tabPage1.Controls.Add(this.DecisionTextLabel);
			this.tabPage1.Controls.Add(this.InformDecisionDbcTextBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(586, 444);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Информация о врачебной комиссии";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// DelayedHospitalizationDateVCLibDateBox
			// 
			this.DelayedHospitalizationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DelayedHospitalizationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DelayedHospitalizationDateVCLibDateBox.Location = new System.Drawing.Point(200, 290);
			this.DelayedHospitalizationDateVCLibDateBox.Name = "DelayedHospitalizationDateVCLibDateBox";
			this.DelayedHospitalizationDateVCLibDateBox.Size = new System.Drawing.Size(194, 20);
			this.DelayedHospitalizationDateVCLibDateBox.TabIndex = 13;
			// 
			// tabPage2
			// 
			this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.tabPage2.Controls.Add(this.EhrRusU311I1V534Label);
			this.tabPage2.Controls.Add(this.EhrRusJa56skkptuLabel);
			this.tabPage2.Controls.Add(this.EhrRusJa56skkptuVCLibLinkBox);
			this.tabPage2.Controls.Add(this.CommentDbcTextBox);
			this.tabPage2.Controls.Add(this.EhrRusVjqd8ittojLabel);
			this.tabPage2.Controls.Add(this.CommentLabel);
			this.tabPage2.Controls.Add(this.EhrRusVjqd8ittojVCLibLinkBox);
			this.tabPage2.Controls.Add(this.CdaBundleSocialgroupInfosDbcListView2);
			this.tabPage2.Controls.Add(this.CdaBundleSocialgroupInfosLabel);
			this.tabPage2.Controls.Add(this.DateProtocolVCLibDateBox);
			this.tabPage2.Controls.Add(this.DateProtocolLabel);
			this.tabPage2.Controls.Add(this.ProtocolNumberDbcTextBox);
			this.tabPage2.Controls.Add(this.ProtocolNumberLabel);
			this.tabPage2.Controls.Add(this.EhrRusU311I1V534VCLibLinkBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(586, 444);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Подробности проведения врачебной комиссии";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// CdaSectionDocinfoProtocolv2Form
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionDocinfoProtocolv2Form";
			this.Size = new System.Drawing.Size(594, 470);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
