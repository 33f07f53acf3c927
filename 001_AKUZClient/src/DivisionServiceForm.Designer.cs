namespace AKUZ.Client
{
	partial class DivisionServiceForm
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
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.MedicalServiceLabel = new System.Windows.Forms.Label();
			this.DurationTimeLabel = new System.Windows.Forms.Label();
			this.PrepareDaysCountLabel = new System.Windows.Forms.Label();
			this.PostOperationPeriodLabel = new System.Windows.Forms.Label();
			this.CleanOperationPeriodLabel = new System.Windows.Forms.Label();
			this.DangerosTypeLabel = new System.Windows.Forms.Label();
			this.StructureBedLabel = new System.Windows.Forms.Label();
			this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DurationTimeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.PrepareDaysCountDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PostOperationPeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.CleanOperationPeriodAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DangerosTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.StructureBedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.DivisionServiceNameTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.RoomListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Location = new System.Drawing.Point(12, 10);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(62, 13);
			this.DivisionLabel.TabIndex = 0;
			this.DivisionLabel.Text = "Отделение";
			// 
			// MedicalServiceLabel
			// 
			this.MedicalServiceLabel.AutoSize = true;
			this.MedicalServiceLabel.Location = new System.Drawing.Point(12, 62);
			this.MedicalServiceLabel.Name = "MedicalServiceLabel";
			this.MedicalServiceLabel.Size = new System.Drawing.Size(57, 13);
			this.MedicalServiceLabel.TabIndex = 2;
			this.MedicalServiceLabel.Text = "Операция";
			// 
			// DurationTimeLabel
			// 
			this.DurationTimeLabel.AutoSize = true;
			this.DurationTimeLabel.Location = new System.Drawing.Point(12, 195);
			this.DurationTimeLabel.Name = "DurationTimeLabel";
			this.DurationTimeLabel.Size = new System.Drawing.Size(157, 13);
			this.DurationTimeLabel.TabIndex = 4;
			this.DurationTimeLabel.Text = "Длительность операции, мин";
			// 
			// PrepareDaysCountLabel
			// 
			this.PrepareDaysCountLabel.AutoSize = true;
			this.PrepareDaysCountLabel.Location = new System.Drawing.Point(12, 168);
			this.PrepareDaysCountLabel.Name = "PrepareDaysCountLabel";
			this.PrepareDaysCountLabel.Size = new System.Drawing.Size(264, 13);
			this.PrepareDaysCountLabel.TabIndex = 6;
			this.PrepareDaysCountLabel.Text = "Длительность предоперационной подготовки, дни";
			// 
			// PostOperationPeriodLabel
			// 
			this.PostOperationPeriodLabel.AutoSize = true;
			this.PostOperationPeriodLabel.Location = new System.Drawing.Point(12, 247);
			this.PostOperationPeriodLabel.Name = "PostOperationPeriodLabel";
			this.PostOperationPeriodLabel.Size = new System.Drawing.Size(176, 13);
			this.PostOperationPeriodLabel.TabIndex = 8;
			this.PostOperationPeriodLabel.Text = "Послеоперационный период, дни";
			// 
			// CleanOperationPeriodLabel
			// 
			this.CleanOperationPeriodLabel.AutoSize = true;
			this.CleanOperationPeriodLabel.Location = new System.Drawing.Point(12, 221);
			this.CleanOperationPeriodLabel.Name = "CleanOperationPeriodLabel";
			this.CleanOperationPeriodLabel.Size = new System.Drawing.Size(264, 13);
			this.CleanOperationPeriodLabel.TabIndex = 10;
			this.CleanOperationPeriodLabel.Text = "Длительность межоперационного интервала, мин";
			// 
			// DangerosTypeLabel
			// 
			this.DangerosTypeLabel.AutoSize = true;
			this.DangerosTypeLabel.Location = new System.Drawing.Point(12, 141);
			this.DangerosTypeLabel.Name = "DangerosTypeLabel";
			this.DangerosTypeLabel.Size = new System.Drawing.Size(93, 13);
			this.DangerosTypeLabel.TabIndex = 12;
			this.DangerosTypeLabel.Text = "Степень чистоты";
			// 
			// StructureBedLabel
			// 
			this.StructureBedLabel.AutoSize = true;
			this.StructureBedLabel.Location = new System.Drawing.Point(12, 36);
			this.StructureBedLabel.Name = "StructureBedLabel";
			this.StructureBedLabel.Size = new System.Drawing.Size(80, 13);
			this.StructureBedLabel.TabIndex = 14;
			this.StructureBedLabel.Text = "Профиль коек";
			// 
			// DivisionVCLibLinkBox
			// 
			this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionVCLibLinkBox.EnteredText = "";
			this.DivisionVCLibLinkBox.ForceReadOnly = true;
			this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(283, 7);
			this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
			this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(414, 20);
			this.DivisionVCLibLinkBox.TabIndex = 0;
			// 
			// MedicalServiceVCLibLinkBox
			// 
			this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedicalServiceVCLibLinkBox.EnteredText = "";
			this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(283, 59);
			this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
			this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(414, 20);
			this.MedicalServiceVCLibLinkBox.TabIndex = 2;
			// 
			// DurationTimeAKUZNumBox
			// 
			this.DurationTimeAKUZNumBox.Editing = false;
			this.DurationTimeAKUZNumBox.Location = new System.Drawing.Point(283, 192);
			this.DurationTimeAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.DurationTimeAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.DurationTimeAKUZNumBox.Name = "DurationTimeAKUZNumBox";
			this.DurationTimeAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.DurationTimeAKUZNumBox.TabIndex = 6;
			// 
			// PrepareDaysCountDbcComboBoxTbl
			// 
			this.PrepareDaysCountDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PrepareDaysCountDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PrepareDaysCountDbcComboBoxTbl.FormattingEnabled = true;
			this.PrepareDaysCountDbcComboBoxTbl.Location = new System.Drawing.Point(283, 165);
			this.PrepareDaysCountDbcComboBoxTbl.Name = "PrepareDaysCountDbcComboBoxTbl";
			this.PrepareDaysCountDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.PrepareDaysCountDbcComboBoxTbl.TabIndex = 5;
			// 
			// PostOperationPeriodAKUZNumBox
			// 
			this.PostOperationPeriodAKUZNumBox.Editing = false;
			this.PostOperationPeriodAKUZNumBox.Location = new System.Drawing.Point(283, 244);
			this.PostOperationPeriodAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.PostOperationPeriodAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.PostOperationPeriodAKUZNumBox.Name = "PostOperationPeriodAKUZNumBox";
			this.PostOperationPeriodAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.PostOperationPeriodAKUZNumBox.TabIndex = 8;
			// 
			// CleanOperationPeriodAKUZNumBox
			// 
			this.CleanOperationPeriodAKUZNumBox.Editing = false;
			this.CleanOperationPeriodAKUZNumBox.Location = new System.Drawing.Point(283, 218);
			this.CleanOperationPeriodAKUZNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.CleanOperationPeriodAKUZNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.CleanOperationPeriodAKUZNumBox.Name = "CleanOperationPeriodAKUZNumBox";
			this.CleanOperationPeriodAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.CleanOperationPeriodAKUZNumBox.TabIndex = 7;
			// 
			// DangerosTypeDbcComboBoxTbl
			// 
			this.DangerosTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.DangerosTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DangerosTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.DangerosTypeDbcComboBoxTbl.Location = new System.Drawing.Point(283, 138);
			this.DangerosTypeDbcComboBoxTbl.Name = "DangerosTypeDbcComboBoxTbl";
			this.DangerosTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.DangerosTypeDbcComboBoxTbl.TabIndex = 4;
			// 
			// StructureBedVCLibLinkBox
			// 
			this.StructureBedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.StructureBedVCLibLinkBox.EnteredText = "";
			this.StructureBedVCLibLinkBox.Location = new System.Drawing.Point(283, 33);
			this.StructureBedVCLibLinkBox.Name = "StructureBedVCLibLinkBox";
			this.StructureBedVCLibLinkBox.Size = new System.Drawing.Size(414, 20);
			this.StructureBedVCLibLinkBox.TabIndex = 1;
			// 
			// DateBeginDateBox
			// 
			this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateBeginDateBox.Location = new System.Drawing.Point(283, 397);
			this.DateBeginDateBox.Name = "DateBeginDateBox";
			this.DateBeginDateBox.Size = new System.Drawing.Size(224, 20);
			this.DateBeginDateBox.TabIndex = 10;
			// 
			// DateEndDateBox
			// 
			this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateEndDateBox.Location = new System.Drawing.Point(283, 423);
			this.DateEndDateBox.Name = "DateEndDateBox";
			this.DateEndDateBox.Size = new System.Drawing.Size(224, 20);
			this.DateEndDateBox.TabIndex = 11;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 401);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(119, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Используется в ОП с ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 427);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(122, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Используется в ОП по";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 90);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(119, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Наименование услуги";
			// 
			// DivisionServiceNameTextBox
			// 
			this.DivisionServiceNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionServiceNameTextBox.Location = new System.Drawing.Point(283, 85);
			this.DivisionServiceNameTextBox.Multiline = true;
			this.DivisionServiceNameTextBox.Name = "DivisionServiceNameTextBox";
			this.DivisionServiceNameTextBox.Size = new System.Drawing.Size(414, 47);
			this.DivisionServiceNameTextBox.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 272);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(83, 13);
			this.label4.TabIndex = 8;
			this.label4.Text = "Операционные";
			// 
			// RoomListView
			// 
			this.RoomListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RoomListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1});
			this.RoomListView.FullRowSelect = true;
			this.RoomListView.GridLines = true;
			this.RoomListView.HeaderImages = null;
			this.RoomListView.HideSelection = false;
			this.RoomListView.Location = new System.Drawing.Point(283, 270);
			this.RoomListView.MultiSelect = false;
			this.RoomListView.Name = "RoomListView";
			this.RoomListView.SelectedObject = null;
			this.RoomListView.ShowItemToolTips = true;
			this.RoomListView.Size = new System.Drawing.Size(414, 121);
			this.RoomListView.StyleType = null;
			this.RoomListView.TabIndex = 15;
			this.RoomListView.UseCompatibleStateImageBehavior = false;
			this.RoomListView.View = System.Windows.Forms.View.Details;
			this.RoomListView.ViewFilter = null;
			this.RoomListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RoomListView_OnAdd);
			this.RoomListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RoomListView_OnDel);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 334;
			// 
			// DivisionServiceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.RoomListView);
			this.Controls.Add(this.DivisionServiceNameTextBox);
			this.Controls.Add(this.DateEndDateBox);
			this.Controls.Add(this.DateBeginDateBox);
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.DivisionVCLibLinkBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.MedicalServiceLabel);
			this.Controls.Add(this.MedicalServiceVCLibLinkBox);
			this.Controls.Add(this.DurationTimeLabel);
			this.Controls.Add(this.DurationTimeAKUZNumBox);
			this.Controls.Add(this.PrepareDaysCountLabel);
			this.Controls.Add(this.PrepareDaysCountDbcComboBoxTbl);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.PostOperationPeriodLabel);
			this.Controls.Add(this.PostOperationPeriodAKUZNumBox);
			this.Controls.Add(this.CleanOperationPeriodLabel);
			this.Controls.Add(this.CleanOperationPeriodAKUZNumBox);
			this.Controls.Add(this.DangerosTypeLabel);
			this.Controls.Add(this.DangerosTypeDbcComboBoxTbl);
			this.Controls.Add(this.StructureBedLabel);
			this.Controls.Add(this.StructureBedVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(700, 448);
			this.MinimumSize = new System.Drawing.Size(700, 448);
			this.Name = "DivisionServiceForm";
			this.Size = new System.Drawing.Size(700, 448);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox DurationTimeAKUZNumBox;
		private PriteTra.UI.DbcComboBoxTbl PrepareDaysCountDbcComboBoxTbl;
		private PriteTra.UI.AKUZNumBox PostOperationPeriodAKUZNumBox;
		private PriteTra.UI.AKUZNumBox CleanOperationPeriodAKUZNumBox;
		private PriteTra.UI.DbcComboBoxTbl DangerosTypeDbcComboBoxTbl;
		private PriteTra.UI.VCLibLinkBox StructureBedVCLibLinkBox;
		private System.Windows.Forms.Label DivisionLabel;
		private System.Windows.Forms.Label MedicalServiceLabel;
		private System.Windows.Forms.Label DurationTimeLabel;
		private System.Windows.Forms.Label PrepareDaysCountLabel;
		private System.Windows.Forms.Label PostOperationPeriodLabel;
		private System.Windows.Forms.Label CleanOperationPeriodLabel;
		private System.Windows.Forms.Label DangerosTypeLabel;
		private System.Windows.Forms.Label StructureBedLabel;
		private PriteTra.UI.VCLibDateBox DateBeginDateBox;
		private PriteTra.UI.VCLibDateBox DateEndDateBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcTextBox DivisionServiceNameTextBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibListView RoomListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
	}
}
