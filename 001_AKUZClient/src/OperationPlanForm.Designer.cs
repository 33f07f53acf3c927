namespace AKUZ.Client
{
	partial class OperationPlanForm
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationPlanForm));
			this.NameLabel = new System.Windows.Forms.Label();
			this.OperBlockLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OperationPlanListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.PlannedDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.OperRoomLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.MoveToOperationRoombutton = new System.Windows.Forms.Button();
			this.SurgeonListView = new PriteTra.UI.VCLibListView();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.label4 = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.Copybutton = new System.Windows.Forms.Button();
			this.InsertButton = new System.Windows.Forms.Button();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.MedicalServiceComboBox = new System.Windows.Forms.ComboBox();
			this.DivisionlinkBox = new PriteTra.UI.LinkBox();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.SelectAllStripButton = new System.Windows.Forms.ToolStripButton();
			this.DeselectAllButton = new System.Windows.Forms.ToolStripButton();
			this.Indicatorpanel = new System.Windows.Forms.FlowLayoutPanel();
			this.OperationlistView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(42, 9);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(60, 13);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Опер.блок";
			// 
			// OperBlockLinkBox
			// 
			this.OperBlockLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.OperBlockLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OperBlockLinkBox.EnteredText = "";
			this.OperBlockLinkBox.ForceReadOnly = true;
			this.OperBlockLinkBox.Location = new System.Drawing.Point(128, 6);
			this.OperBlockLinkBox.Name = "OperBlockLinkBox";
			this.OperBlockLinkBox.Size = new System.Drawing.Size(354, 20);
			this.OperBlockLinkBox.TabIndex = 0;
			this.OperBlockLinkBox.OnEdited += new System.EventHandler(this.OperBlockLinkBox_OnEdited);
			// 
			// OperationPlanListView
			// 
			this.OperationPlanListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader12,
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader7});
			this.OperationPlanListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OperationPlanListView.FullRowSelect = true;
			this.OperationPlanListView.GridLines = true;
			this.OperationPlanListView.HideSelection = false;
			this.OperationPlanListView.Location = new System.Drawing.Point(0, 0);
			this.OperationPlanListView.MultiSelect = false;
			this.OperationPlanListView.Name = "OperationPlanListView";
			this.OperationPlanListView.SelectedObject = null;
			this.OperationPlanListView.ShowItemToolTips = true;
			this.OperationPlanListView.Size = new System.Drawing.Size(440, 259);
			this.OperationPlanListView.StyleType = null;
			this.OperationPlanListView.TabIndex = 1;
			this.OperationPlanListView.UseCompatibleStateImageBehavior = false;
			this.OperationPlanListView.View = System.Windows.Forms.View.Details;
			this.OperationPlanListView.ViewFilter = null;
			this.OperationPlanListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.OperationPlanListView_OnAdd);
			this.OperationPlanListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.OperationPlanListView_OnDel);
			this.OperationPlanListView.SelectedIndexChanged += new System.EventHandler(this.OperationPlanListView_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Время";
			this.columnHeader1.Width = 98;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Отделение";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Больной";
			this.columnHeader4.Width = 129;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Операция";
			this.columnHeader5.Width = 129;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Бригада";
			this.columnHeader7.Width = 107;
			// 
			// PlannedDateDateBox
			// 
			this.PlannedDateDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.PlannedDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PlannedDateDateBox.Location = new System.Drawing.Point(90, 10);
			this.PlannedDateDateBox.Name = "PlannedDateDateBox";
			this.PlannedDateDateBox.Size = new System.Drawing.Size(228, 21);
			this.PlannedDateDateBox.TabIndex = 2;
			this.PlannedDateDateBox.OnEdited += new System.EventHandler(this.PlannedDateDateBox_OnEdited);
			// 
			// OperRoomLinkBox
			// 
			this.OperRoomLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.OperRoomLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OperRoomLinkBox.EnteredText = "";
			this.OperRoomLinkBox.ForceReadOnly = true;
			this.OperRoomLinkBox.Location = new System.Drawing.Point(128, 32);
			this.OperRoomLinkBox.Name = "OperRoomLinkBox";
			this.OperRoomLinkBox.Size = new System.Drawing.Size(354, 20);
			this.OperRoomLinkBox.TabIndex = 1;
			this.OperRoomLinkBox.OnEdited += new System.EventHandler(this.OperRoomLinkBox_OnEdited);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 14);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Дата";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(41, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Операционная";
			// 
			// MoveToOperationRoombutton
			// 
			this.MoveToOperationRoombutton.Dock = System.Windows.Forms.DockStyle.Left;
			this.MoveToOperationRoombutton.Location = new System.Drawing.Point(0, 0);
			this.MoveToOperationRoombutton.Name = "MoveToOperationRoombutton";
			this.MoveToOperationRoombutton.Size = new System.Drawing.Size(39, 582);
			this.MoveToOperationRoombutton.TabIndex = 7;
			this.MoveToOperationRoombutton.UseVisualStyleBackColor = true;
			this.MoveToOperationRoombutton.Click += new System.EventHandler(this.MoveToOperationRoombutton_Click);
			// 
			// SurgeonListView
			// 
			this.SurgeonListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SurgeonListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader10,
			this.columnHeader11});
			this.SurgeonListView.FullRowSelect = true;
			this.SurgeonListView.GridLines = true;
			this.SurgeonListView.HideSelection = false;
			this.SurgeonListView.Location = new System.Drawing.Point(3, 26);
			this.SurgeonListView.MultiSelect = false;
			this.SurgeonListView.Name = "SurgeonListView";
			this.SurgeonListView.SelectedObject = null;
			this.SurgeonListView.ShowItemToolTips = true;
			this.SurgeonListView.Size = new System.Drawing.Size(434, 223);
			this.SurgeonListView.StyleType = null;
			this.SurgeonListView.TabIndex = 6;
			this.SurgeonListView.UseCompatibleStateImageBehavior = false;
			this.SurgeonListView.View = System.Windows.Forms.View.Details;
			this.SurgeonListView.ViewFilter = null;
			this.SurgeonListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SurgeonListView_OnAdd);
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Роль";
			this.columnHeader10.Width = 155;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Работник";
			this.columnHeader11.Width = 231;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(123, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Оперирующая бригада";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(43, 58);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.OperationPlanListView);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.Copybutton);
			this.splitContainer1.Panel2.Controls.Add(this.InsertButton);
			this.splitContainer1.Panel2.Controls.Add(this.SurgeonListView);
			this.splitContainer1.Panel2.Controls.Add(this.label4);
			this.splitContainer1.Size = new System.Drawing.Size(440, 521);
			this.splitContainer1.SplitterDistance = 259;
			this.splitContainer1.SplitterWidth = 10;
			this.splitContainer1.TabIndex = 6;
			// 
			// Copybutton
			// 
			this.Copybutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Copybutton.Location = new System.Drawing.Point(274, 3);
			this.Copybutton.Name = "Copybutton";
			this.Copybutton.Size = new System.Drawing.Size(81, 21);
			this.Copybutton.TabIndex = 7;
			this.Copybutton.Text = "Скопировать";
			this.Copybutton.UseVisualStyleBackColor = true;
			this.Copybutton.Click += new System.EventHandler(this.Copybutton_Click);
			// 
			// InsertButton
			// 
			this.InsertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.InsertButton.Location = new System.Drawing.Point(361, 3);
			this.InsertButton.Name = "InsertButton";
			this.InsertButton.Size = new System.Drawing.Size(75, 21);
			this.InsertButton.TabIndex = 7;
			this.InsertButton.Text = "Вставить";
			this.InsertButton.UseVisualStyleBackColor = true;
			this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer2.Location = new System.Drawing.Point(3, 3);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.MedicalServiceComboBox);
			this.splitContainer2.Panel1.Controls.Add(this.DivisionlinkBox);
			this.splitContainer2.Panel1.Controls.Add(this.PlannedDateDateBox);
			this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
			this.splitContainer2.Panel1.Controls.Add(this.label2);
			this.splitContainer2.Panel1.Controls.Add(this.label5);
			this.splitContainer2.Panel1.Controls.Add(this.label3);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
			this.splitContainer2.Panel2.Controls.Add(this.MoveToOperationRoombutton);
			this.splitContainer2.Panel2.Controls.Add(this.OperRoomLinkBox);
			this.splitContainer2.Panel2.Controls.Add(this.NameLabel);
			this.splitContainer2.Panel2.Controls.Add(this.label1);
			this.splitContainer2.Panel2.Controls.Add(this.OperBlockLinkBox);
			this.splitContainer2.Size = new System.Drawing.Size(982, 582);
			this.splitContainer2.SplitterDistance = 485;
			this.splitContainer2.SplitterWidth = 10;
			this.splitContainer2.TabIndex = 0;
			// 
			// MedicalServiceComboBox
			// 
			this.MedicalServiceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.MedicalServiceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MedicalServiceComboBox.FormattingEnabled = true;
			this.MedicalServiceComboBox.Location = new System.Drawing.Point(90, 37);
			this.MedicalServiceComboBox.Name = "MedicalServiceComboBox";
			this.MedicalServiceComboBox.Size = new System.Drawing.Size(332, 21);
			this.MedicalServiceComboBox.TabIndex = 7;
			this.MedicalServiceComboBox.SelectedIndexChanged += new System.EventHandler(this.MedicalServiceComboBox_SelectedIndexChanged);
			// 
			// DivisionlinkBox
			// 
			this.DivisionlinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DivisionlinkBox.Location = new System.Drawing.Point(90, 64);
			this.DivisionlinkBox.Name = "DivisionlinkBox";
			this.DivisionlinkBox.Size = new System.Drawing.Size(332, 20);
			this.DivisionlinkBox.TabIndex = 0;
			this.DivisionlinkBox.OnEdited += new System.EventHandler(this.CommonLinkBox_OnEdited);
			// 
			// splitContainer3
			// 
			this.splitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer3.Location = new System.Drawing.Point(8, 90);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.toolStrip1);
			this.splitContainer3.Panel1.Controls.Add(this.Indicatorpanel);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.OperationlistView);
			this.splitContainer3.Size = new System.Drawing.Size(470, 486);
			this.splitContainer3.SplitterDistance = 138;
			this.splitContainer3.SplitterWidth = 10;
			this.splitContainer3.TabIndex = 6;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.SelectAllStripButton,
			this.DeselectAllButton});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(470, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// SelectAllStripButton
			// 
			this.SelectAllStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.SelectAllStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SelectAllStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SelectAllStripButton.Image")));
			this.SelectAllStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SelectAllStripButton.Name = "SelectAllStripButton";
			this.SelectAllStripButton.Size = new System.Drawing.Size(79, 22);
			this.SelectAllStripButton.Text = "Выбрать все";
			this.SelectAllStripButton.Click += new System.EventHandler(this.SelectAllStripButton_Click);
			// 
			// DeselectAllButton
			// 
			this.DeselectAllButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.DeselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.DeselectAllButton.Image = ((System.Drawing.Image)(resources.GetObject("DeselectAllButton.Image")));
			this.DeselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DeselectAllButton.Name = "DeselectAllButton";
			this.DeselectAllButton.Size = new System.Drawing.Size(106, 22);
			this.DeselectAllButton.Text = "Снять выделение";
			this.DeselectAllButton.Click += new System.EventHandler(this.DeselectAllButton_Click);
			// 
			// Indicatorpanel
			// 
			this.Indicatorpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Indicatorpanel.BackColor = System.Drawing.SystemColors.Info;
			this.Indicatorpanel.Location = new System.Drawing.Point(0, 23);
			this.Indicatorpanel.Name = "Indicatorpanel";
			this.Indicatorpanel.Size = new System.Drawing.Size(470, 115);
			this.Indicatorpanel.TabIndex = 1;
			// 
			// OperationlistView
			// 
			this.OperationlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader9,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader6,
			this.columnHeader8});
			this.OperationlistView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.OperationlistView.FullRowSelect = true;
			this.OperationlistView.GridLines = true;
			this.OperationlistView.HideSelection = false;
			this.OperationlistView.Location = new System.Drawing.Point(0, 0);
			this.OperationlistView.Name = "OperationlistView";
			this.OperationlistView.Size = new System.Drawing.Size(470, 338);
			this.OperationlistView.TabIndex = 0;
			this.OperationlistView.UseCompatibleStateImageBehavior = false;
			this.OperationlistView.View = System.Windows.Forms.View.Details;
			this.OperationlistView.SelectedIndexChanged += new System.EventHandler(this.OperationlistView_SelectedIndexChanged);
			this.OperationlistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OperationlistView_KeyDown);
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "З.дата";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Отделение";
			this.columnHeader2.Width = 93;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Больной";
			this.columnHeader3.Width = 99;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Диагноз";
			this.columnHeader6.Width = 102;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Риск, в баллах";
			this.columnHeader8.Width = 94;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Отделение";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 41);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Операция";
			// 
			// OperationPlanForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer2);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.Name = "OperationPlanForm";
			this.Size = new System.Drawing.Size(989, 588);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel1.PerformLayout();
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}

		private PriteTra.UI.VCLibLinkBox OperBlockLinkBox;
		private PriteTra.UI.VCLibListView OperationPlanListView;
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.VCLibDateBox PlannedDateDateBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.Button MoveToOperationRoombutton;
		private PriteTra.UI.VCLibLinkBox OperRoomLinkBox;
		private PriteTra.UI.VCLibListView SurgeonListView;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button Copybutton;
		private System.Windows.Forms.Button InsertButton;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.FlowLayoutPanel Indicatorpanel;
		private System.Windows.Forms.Label label5;
		private PriteTra.Controls.SimpleControls.SmartListView OperationlistView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private PriteTra.UI.LinkBox DivisionlinkBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton SelectAllStripButton;
		private System.Windows.Forms.ToolStripButton DeselectAllButton;
		private System.Windows.Forms.ComboBox MedicalServiceComboBox;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader12;
	}
}
