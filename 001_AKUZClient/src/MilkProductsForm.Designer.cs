namespace AKUZ.Client
{
	partial class MilkProductsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MilkProductsForm));
            this.DoseLabel = new System.Windows.Forms.Label();
            this.NormaIssueLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.DoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NormaIssueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DryMixCheckBox = new PriteTra.UI.DbcCheckBox();
            this.priceBox = new PriteTra.UI.AKUZNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LPUsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.CriteriaFilterEditor = new VCLib.Client.dbcFilterEditor();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.EntitiesLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DoseLabel
            // 
            this.DoseLabel.AutoSize = true;
            this.DoseLabel.Location = new System.Drawing.Point(3, 32);
            this.DoseLabel.Name = "DoseLabel";
            this.DoseLabel.Size = new System.Drawing.Size(67, 13);
            this.DoseLabel.TabIndex = 0;
            this.DoseLabel.Text = "Дозировка:";
            // 
            // NormaIssueLabel
            // 
            this.NormaIssueLabel.AutoSize = true;
            this.NormaIssueLabel.Location = new System.Drawing.Point(151, 32);
            this.NormaIssueLabel.Name = "NormaIssueLabel";
            this.NormaIssueLabel.Size = new System.Drawing.Size(84, 13);
            this.NormaIssueLabel.TabIndex = 2;
            this.NormaIssueLabel.Text = "Норма выдачи:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 7;
            this.NameLabel.Text = "Наименование:";
            // 
            // DoseAKUZNumBox
            // 
            this.DoseAKUZNumBox.Editing = false;
            this.DoseAKUZNumBox.Location = new System.Drawing.Point(95, 29);
            this.DoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoseAKUZNumBox.Name = "DoseAKUZNumBox";
            this.DoseAKUZNumBox.Size = new System.Drawing.Size(50, 20);
            this.DoseAKUZNumBox.TabIndex = 1;
            // 
            // NormaIssueAKUZNumBox
            // 
            this.NormaIssueAKUZNumBox.Editing = false;
            this.NormaIssueAKUZNumBox.Location = new System.Drawing.Point(241, 29);
            this.NormaIssueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NormaIssueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NormaIssueAKUZNumBox.Name = "NormaIssueAKUZNumBox";
            this.NormaIssueAKUZNumBox.Size = new System.Drawing.Size(85, 20);
            this.NormaIssueAKUZNumBox.TabIndex = 3;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(95, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(482, 20);
            this.NameDbcTextBox.TabIndex = 8;
            // 
            // DryMixCheckBox
            // 
            this.DryMixCheckBox.AutoSize = true;
            this.DryMixCheckBox.Location = new System.Drawing.Point(332, 31);
            this.DryMixCheckBox.Name = "DryMixCheckBox";
            this.DryMixCheckBox.Size = new System.Drawing.Size(90, 17);
            this.DryMixCheckBox.TabIndex = 4;
            this.DryMixCheckBox.Text = "Сухая смесь";
            this.DryMixCheckBox.UseVisualStyleBackColor = true;
            // 
            // priceBox
            // 
            this.priceBox.Editing = false;
            this.priceBox.Location = new System.Drawing.Point(477, 29);
            this.priceBox.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.priceBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.priceBox.Name = "priceBox";
            this.priceBox.Size = new System.Drawing.Size(100, 20);
            this.priceBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(436, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Цена";
            // 
            // LPUsListView
            // 
            this.LPUsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader27});
            this.LPUsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LPUsListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.LPUsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LPUsListView.FullRowSelect = true;
            this.LPUsListView.GridLines = true;
            this.LPUsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LPUsListView.HideSelection = false;
            this.LPUsListView.Location = new System.Drawing.Point(3, 3);
            this.LPUsListView.MultiSelect = false;
            this.LPUsListView.Name = "LPUsListView";
            this.LPUsListView.SelectedObject = null;
            this.LPUsListView.ShowItemToolTips = true;
            this.LPUsListView.Size = new System.Drawing.Size(699, 337);
            this.LPUsListView.StyleType = null;
            this.LPUsListView.TabIndex = 11;
            this.LPUsListView.UseCompatibleStateImageBehavior = false;
            this.LPUsListView.View = System.Windows.Forms.View.Details;
            this.LPUsListView.ViewFilter = null;
            this.LPUsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.LPUsListView_OnAdd);
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Наименование";
            this.columnHeader27.Width = 263;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 81);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(713, 369);
            this.tabControl1.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.CriteriaFilterEditor);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(705, 343);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Критерий";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // CriteriaFilterEditor
            // 
            this.CriteriaFilterEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CriteriaFilterEditor.EntName = null;
            this.CriteriaFilterEditor.HideAttributesTree = false;
            this.CriteriaFilterEditor.Location = new System.Drawing.Point(3, 3);
            this.CriteriaFilterEditor.Name = "CriteriaFilterEditor";
            this.CriteriaFilterEditor.ShowCalculated = false;
            this.CriteriaFilterEditor.Size = new System.Drawing.Size(699, 337);
            this.CriteriaFilterEditor.TabIndex = 6;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.LPUsListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(705, 343);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ЛПУ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // EntitiesLinkBox
            // 
            this.EntitiesLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EntitiesLinkBox.EnteredText = "";
            this.EntitiesLinkBox.Location = new System.Drawing.Point(95, 55);
            this.EntitiesLinkBox.Name = "EntitiesLinkBox";
            this.EntitiesLinkBox.Size = new System.Drawing.Size(482, 20);
            this.EntitiesLinkBox.TabIndex = 49;
            this.EntitiesLinkBox.OnEdited += new System.EventHandler(this.EntitiesLinkBox_OnEdited);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 48;
            this.label7.Text = "Сущность";
            // 
            // MilkProductsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EntitiesLinkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.priceBox);
            this.Controls.Add(this.DryMixCheckBox);
            this.Controls.Add(this.DoseLabel);
            this.Controls.Add(this.DoseAKUZNumBox);
            this.Controls.Add(this.NormaIssueLabel);
            this.Controls.Add(this.NormaIssueAKUZNumBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.Name = "MilkProductsForm";
            this.Size = new System.Drawing.Size(722, 454);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
        private System.Windows.Forms.Label DoseLabel;
		private System.Windows.Forms.Label NormaIssueLabel;
		private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.AKUZNumBox DoseAKUZNumBox;
		private PriteTra.UI.AKUZNumBox NormaIssueAKUZNumBox;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcCheckBox DryMixCheckBox;
        private PriteTra.UI.AKUZNumBox priceBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibListView LPUsListView;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCLibLinkBox EntitiesLinkBox;
        private System.Windows.Forms.Label label7;
        private VCLib.Client.dbcFilterEditor CriteriaFilterEditor;
	}
}
