using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
	partial class CdaHospEpicrisLabIndicatorForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
			this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label ();
			this.ExecutionTimeLabel = new System.Windows.Forms.Label ();
			this.ResultLabel = new System.Windows.Forms.Label ();
			this.EhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label ();
			this.QuantityLabel = new System.Windows.Forms.Label ();
			this.DescriptionLabel = new System.Windows.Forms.Label ();
			this.ReferIntervalDescLabel = new System.Windows.Forms.Label ();
			this.LowReferIntervalValueLabel = new System.Windows.Forms.Label ();
			this.HighReferIntervalValueLabel = new System.Windows.Forms.Label ();
			this.ReferIntervalTypeCodeLabel = new System.Windows.Forms.Label ();
			this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.ExecutionTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox ();
			this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.EhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.EhrRusNbpeonsbp4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.QuantityAKUZNumBox = new PriteTra.UI.AKUZNumBox ();
			this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.ReferIntervalDescDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.LowReferIntervalValueAKUZNumBox = new PriteTra.UI.AKUZNumBox ();
			this.HighReferIntervalValueAKUZNumBox = new PriteTra.UI.AKUZNumBox ();
			this.LowReferIntervalUnitVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.HighReferIntervalUnitVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.ReferIntervalTypeCodeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			this.CdaHospLabIndicEquipsDbcListView2 = new PriteTra.UI.DbcListView2 ();
			this.ReferIntervalGroupBox = new System.Windows.Forms.GroupBox ();
			this.tabControl1 = new System.Windows.Forms.TabControl ();
			this.tabPage1 = new System.Windows.Forms.TabPage ();
			this.CdaHospLabIndicPostsDbcListView = new PriteTra.UI.DbcListView ();
			this.PostColumnHeader = new System.Windows.Forms.ColumnHeader ();
			this.tabPage2 = new System.Windows.Forms.TabPage ();
			this.ResearchMaterialGroupBox = new System.Windows.Forms.GroupBox ();
			this.MaterialIdLabel = new System.Windows.Forms.Label ();
			this.NameLabel = new System.Windows.Forms.Label ();
			this.MaterialIdDbcTextBox = new PriteTra.UI.DbcTextBox ();
			this.groupBox1 = new System.Windows.Forms.GroupBox ();
			this.ResultUnitVCLibLinkBox = new PriteTra.UI.VCLibLinkBox ();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit ();
			this.ReferIntervalGroupBox.SuspendLayout ();
			this.tabControl1.SuspendLayout ();
			this.tabPage1.SuspendLayout ();
			this.tabPage2.SuspendLayout ();
			this.ResearchMaterialGroupBox.SuspendLayout ();
			this.groupBox1.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// EhrRusTtn3rj4bcgLabel
			// 
			this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
			this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point (4, 21);
			this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
			this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size (86, 13);
			this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
			this.EhrRusTtn3rj4bcgLabel.Text = "Наименование:";
			// 
			// ExecutionTimeLabel
			// 
			this.ExecutionTimeLabel.AutoSize = true;
			this.ExecutionTimeLabel.Location = new System.Drawing.Point (4, 44);
			this.ExecutionTimeLabel.Name = "ExecutionTimeLabel";
			this.ExecutionTimeLabel.Size = new System.Drawing.Size (108, 13);
			this.ExecutionTimeLabel.TabIndex = 2;
			this.ExecutionTimeLabel.Text = "Время выполнения:";
			// 
			// ResultLabel
			// 
			this.ResultLabel.AutoSize = true;
			this.ResultLabel.Location = new System.Drawing.Point (4, 70);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new System.Drawing.Size (62, 13);
			this.ResultLabel.TabIndex = 4;
			this.ResultLabel.Text = "Результат:";
			// 
			// EhrRus2glkfs0nqjLabel
			// 
			this.EhrRus2glkfs0nqjLabel.AutoSize = true;
			this.EhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point (4, 96);
			this.EhrRus2glkfs0nqjLabel.Name = "EhrRus2glkfs0nqjLabel";
			this.EhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size (89, 13);
			this.EhrRus2glkfs0nqjLabel.TabIndex = 6;
			this.EhrRus2glkfs0nqjLabel.Text = "Код результата:";
			// 
			// QuantityLabel
			// 
			this.QuantityLabel.AutoSize = true;
			this.QuantityLabel.Location = new System.Drawing.Point (4, 71);
			this.QuantityLabel.Name = "QuantityLabel";
			this.QuantityLabel.Size = new System.Drawing.Size (69, 13);
			this.QuantityLabel.TabIndex = 12;
			this.QuantityLabel.Text = "Количество:";
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSize = true;
			this.DescriptionLabel.Location = new System.Drawing.Point (4, 97);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size (60, 13);
			this.DescriptionLabel.TabIndex = 14;
			this.DescriptionLabel.Text = "Описание:";
			// 
			// ReferIntervalDescLabel
			// 
			this.ReferIntervalDescLabel.AutoSize = true;
			this.ReferIntervalDescLabel.Location = new System.Drawing.Point (4, 25);
			this.ReferIntervalDescLabel.Name = "ReferIntervalDescLabel";
			this.ReferIntervalDescLabel.Size = new System.Drawing.Size (60, 13);
			this.ReferIntervalDescLabel.TabIndex = 16;
			this.ReferIntervalDescLabel.Text = "Описание:";
			// 
			// LowReferIntervalValueLabel
			// 
			this.LowReferIntervalValueLabel.AutoSize = true;
			this.LowReferIntervalValueLabel.Location = new System.Drawing.Point (4, 52);
			this.LowReferIntervalValueLabel.Name = "LowReferIntervalValueLabel";
			this.LowReferIntervalValueLabel.Size = new System.Drawing.Size (100, 13);
			this.LowReferIntervalValueLabel.TabIndex = 18;
			this.LowReferIntervalValueLabel.Text = "Нижнее значение:";
			// 
			// HighReferIntervalValueLabel
			// 
			this.HighReferIntervalValueLabel.AutoSize = true;
			this.HighReferIntervalValueLabel.Location = new System.Drawing.Point (4, 79);
			this.HighReferIntervalValueLabel.Name = "HighReferIntervalValueLabel";
			this.HighReferIntervalValueLabel.Size = new System.Drawing.Size (102, 13);
			this.HighReferIntervalValueLabel.TabIndex = 20;
			this.HighReferIntervalValueLabel.Text = "Верхнее значение:";
			// 
			// ReferIntervalTypeCodeLabel
			// 
			this.ReferIntervalTypeCodeLabel.AutoSize = true;
			this.ReferIntervalTypeCodeLabel.Location = new System.Drawing.Point (4, 103);
			this.ReferIntervalTypeCodeLabel.Name = "ReferIntervalTypeCodeLabel";
			this.ReferIntervalTypeCodeLabel.Size = new System.Drawing.Size (55, 13);
			this.ReferIntervalTypeCodeLabel.TabIndex = 26;
			this.ReferIntervalTypeCodeLabel.Text = "Код типа:";
			// 
			// EhrRusTtn3rj4bcgVCLibLinkBox
			// 
			this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point (116, 17);
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
			this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size (349, 20);
			this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 4;
			// 
			// ExecutionTimeVCLibDateBox
			// 
			this.ExecutionTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ExecutionTimeVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExecutionTimeVCLibDateBox.Location = new System.Drawing.Point (116, 41);
			this.ExecutionTimeVCLibDateBox.Name = "ExecutionTimeVCLibDateBox";
			this.ExecutionTimeVCLibDateBox.Size = new System.Drawing.Size (120, 20);
			this.ExecutionTimeVCLibDateBox.TabIndex = 5;
			// 
			// ResultDbcTextBox
			// 
			this.ResultDbcTextBox.Location = new System.Drawing.Point (116, 67);
			this.ResultDbcTextBox.Name = "ResultDbcTextBox";
			this.ResultDbcTextBox.Size = new System.Drawing.Size (137, 20);
			this.ResultDbcTextBox.TabIndex = 6;
			// 
			// EhrRus2glkfs0nqjVCLibLinkBox
			// 
			this.EhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
			this.EhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point (116, 93);
			this.EhrRus2glkfs0nqjVCLibLinkBox.Name = "EhrRus2glkfs0nqjVCLibLinkBox";
			this.EhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size (349, 20);
			this.EhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 8;
			// 
			// EhrRusNbpeonsbp4VCLibLinkBox
			// 
			this.EhrRusNbpeonsbp4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNbpeonsbp4VCLibLinkBox.EnteredText = "";
			this.EhrRusNbpeonsbp4VCLibLinkBox.Location = new System.Drawing.Point (116, 42);
			this.EhrRusNbpeonsbp4VCLibLinkBox.Name = "EhrRusNbpeonsbp4VCLibLinkBox";
			this.EhrRusNbpeonsbp4VCLibLinkBox.Size = new System.Drawing.Size (349, 20);
			this.EhrRusNbpeonsbp4VCLibLinkBox.TabIndex = 1;
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point (259, 68);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size (206, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
			// 
			// QuantityAKUZNumBox
			// 
			this.QuantityAKUZNumBox.Editing = false;
			this.QuantityAKUZNumBox.Location = new System.Drawing.Point (116, 68);
			this.QuantityAKUZNumBox.MaxValue = new decimal (new int[] {
            100,
            0,
            0,
            0});
			this.QuantityAKUZNumBox.MinValue = new decimal (new int[] {
            0,
            0,
            0,
            0});
			this.QuantityAKUZNumBox.Name = "QuantityAKUZNumBox";
			this.QuantityAKUZNumBox.Size = new System.Drawing.Size (137, 20);
			this.QuantityAKUZNumBox.TabIndex = 2;
			// 
			// DescriptionDbcTextBox
			// 
			this.DescriptionDbcTextBox.Location = new System.Drawing.Point (116, 94);
			this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			this.DescriptionDbcTextBox.Size = new System.Drawing.Size (349, 20);
			this.DescriptionDbcTextBox.TabIndex = 4;
			// 
			// ReferIntervalDescDbcTextBox
			// 
			this.ReferIntervalDescDbcTextBox.Location = new System.Drawing.Point (116, 22);
			this.ReferIntervalDescDbcTextBox.Name = "ReferIntervalDescDbcTextBox";
			this.ReferIntervalDescDbcTextBox.Size = new System.Drawing.Size (349, 20);
			this.ReferIntervalDescDbcTextBox.TabIndex = 0;
			// 
			// LowReferIntervalValueAKUZNumBox
			// 
			this.LowReferIntervalValueAKUZNumBox.Editing = false;
			this.LowReferIntervalValueAKUZNumBox.Location = new System.Drawing.Point (116, 49);
			this.LowReferIntervalValueAKUZNumBox.MaxValue = new decimal (new int[] {
            100,
            0,
            0,
            0});
			this.LowReferIntervalValueAKUZNumBox.MinValue = new decimal (new int[] {
            0,
            0,
            0,
            0});
			this.LowReferIntervalValueAKUZNumBox.Name = "LowReferIntervalValueAKUZNumBox";
			this.LowReferIntervalValueAKUZNumBox.Size = new System.Drawing.Size (137, 20);
			this.LowReferIntervalValueAKUZNumBox.TabIndex = 1;
			// 
			// HighReferIntervalValueAKUZNumBox
			// 
			this.HighReferIntervalValueAKUZNumBox.Editing = false;
			this.HighReferIntervalValueAKUZNumBox.Location = new System.Drawing.Point (116, 75);
			this.HighReferIntervalValueAKUZNumBox.MaxValue = new decimal (new int[] {
            100,
            0,
            0,
            0});
			this.HighReferIntervalValueAKUZNumBox.MinValue = new decimal (new int[] {
            0,
            0,
            0,
            0});
			this.HighReferIntervalValueAKUZNumBox.Name = "HighReferIntervalValueAKUZNumBox";
			this.HighReferIntervalValueAKUZNumBox.Size = new System.Drawing.Size (137, 20);
			this.HighReferIntervalValueAKUZNumBox.TabIndex = 3;
			// 
			// LowReferIntervalUnitVCLibLinkBox
			// 
			this.LowReferIntervalUnitVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.LowReferIntervalUnitVCLibLinkBox.EnteredText = "";
			this.LowReferIntervalUnitVCLibLinkBox.Location = new System.Drawing.Point (259, 49);
			this.LowReferIntervalUnitVCLibLinkBox.Name = "LowReferIntervalUnitVCLibLinkBox";
			this.LowReferIntervalUnitVCLibLinkBox.Size = new System.Drawing.Size (206, 20);
			this.LowReferIntervalUnitVCLibLinkBox.TabIndex = 2;
			// 
			// HighReferIntervalUnitVCLibLinkBox
			// 
			this.HighReferIntervalUnitVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.HighReferIntervalUnitVCLibLinkBox.EnteredText = "";
			this.HighReferIntervalUnitVCLibLinkBox.Location = new System.Drawing.Point (259, 75);
			this.HighReferIntervalUnitVCLibLinkBox.Name = "HighReferIntervalUnitVCLibLinkBox";
			this.HighReferIntervalUnitVCLibLinkBox.Size = new System.Drawing.Size (206, 20);
			this.HighReferIntervalUnitVCLibLinkBox.TabIndex = 4;
			// 
			// ReferIntervalTypeCodeVCLibLinkBox
			// 
			this.ReferIntervalTypeCodeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ReferIntervalTypeCodeVCLibLinkBox.EnteredText = "";
			this.ReferIntervalTypeCodeVCLibLinkBox.Location = new System.Drawing.Point (116, 101);
			this.ReferIntervalTypeCodeVCLibLinkBox.Name = "ReferIntervalTypeCodeVCLibLinkBox";
			this.ReferIntervalTypeCodeVCLibLinkBox.Size = new System.Drawing.Size (349, 20);
			this.ReferIntervalTypeCodeVCLibLinkBox.TabIndex = 5;
			// 
			// CdaHospLabIndicEquipsDbcListView2
			// 
			this.CdaHospLabIndicEquipsDbcListView2.CanOpenObjects = true;
			this.CdaHospLabIndicEquipsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaHospLabIndicEquipsDbcListView2.ForceReadOnly = false;
			this.CdaHospLabIndicEquipsDbcListView2.FullRowSelect = true;
			this.CdaHospLabIndicEquipsDbcListView2.GridLines = true;
			this.CdaHospLabIndicEquipsDbcListView2.HideSelection = false;
			this.CdaHospLabIndicEquipsDbcListView2.Location = new System.Drawing.Point (3, 3);
			this.CdaHospLabIndicEquipsDbcListView2.Name = "CdaHospLabIndicEquipsDbcListView2";
			this.CdaHospLabIndicEquipsDbcListView2.OwnerDraw = true;
			this.CdaHospLabIndicEquipsDbcListView2.SelectedObject = null;
			this.CdaHospLabIndicEquipsDbcListView2.ShowItemToolTips = true;
			this.CdaHospLabIndicEquipsDbcListView2.Size = new System.Drawing.Size (458, 117);
			this.CdaHospLabIndicEquipsDbcListView2.StyleType = null;
			this.CdaHospLabIndicEquipsDbcListView2.TabIndex = 33;
			this.CdaHospLabIndicEquipsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaHospLabIndicEquipsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// ReferIntervalGroupBox
			// 
			this.ReferIntervalGroupBox.Controls.Add (this.ReferIntervalTypeCodeLabel);
			this.ReferIntervalGroupBox.Controls.Add (this.ReferIntervalTypeCodeVCLibLinkBox);
			this.ReferIntervalGroupBox.Controls.Add (this.HighReferIntervalUnitVCLibLinkBox);
			this.ReferIntervalGroupBox.Controls.Add (this.HighReferIntervalValueAKUZNumBox);
			this.ReferIntervalGroupBox.Controls.Add (this.HighReferIntervalValueLabel);
			this.ReferIntervalGroupBox.Controls.Add (this.LowReferIntervalUnitVCLibLinkBox);
			this.ReferIntervalGroupBox.Controls.Add (this.LowReferIntervalValueAKUZNumBox);
			this.ReferIntervalGroupBox.Controls.Add (this.LowReferIntervalValueLabel);
			this.ReferIntervalGroupBox.Controls.Add (this.ReferIntervalDescLabel);
			this.ReferIntervalGroupBox.Controls.Add (this.ReferIntervalDescDbcTextBox);
			this.ReferIntervalGroupBox.Location = new System.Drawing.Point (9, 426);
			this.ReferIntervalGroupBox.Name = "ReferIntervalGroupBox";
			this.ReferIntervalGroupBox.Size = new System.Drawing.Size (472, 135);
			this.ReferIntervalGroupBox.TabIndex = 0;
			this.ReferIntervalGroupBox.TabStop = false;
			this.ReferIntervalGroupBox.Text = "Референтный интервал";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add (this.tabPage1);
			this.tabControl1.Controls.Add (this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point (9, 273);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size (472, 149);
			this.tabControl1.TabIndex = 3;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add (this.CdaHospLabIndicPostsDbcListView);
			this.tabPage1.Location = new System.Drawing.Point (4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding (3);
			this.tabPage1.Size = new System.Drawing.Size (464, 123);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Исполнители лабор. показателя";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// CdaHospLabIndicPostsDbcListView
			// 
			this.CdaHospLabIndicPostsDbcListView.CanOpenObjects = false;
			this.CdaHospLabIndicPostsDbcListView.Columns.AddRange (new System.Windows.Forms.ColumnHeader[] {
            this.PostColumnHeader});
			this.CdaHospLabIndicPostsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CdaHospLabIndicPostsDbcListView.FullRowSelect = true;
			this.CdaHospLabIndicPostsDbcListView.GridLines = true;
			this.CdaHospLabIndicPostsDbcListView.HideSelection = false;
			this.CdaHospLabIndicPostsDbcListView.Location = new System.Drawing.Point (3, 3);
			this.CdaHospLabIndicPostsDbcListView.MultiSelect = false;
			this.CdaHospLabIndicPostsDbcListView.Name = "CdaHospLabIndicPostsDbcListView";
			this.CdaHospLabIndicPostsDbcListView.SelectedObject = null;
			this.CdaHospLabIndicPostsDbcListView.Size = new System.Drawing.Size (458, 117);
			this.CdaHospLabIndicPostsDbcListView.StyleType = null;
			this.CdaHospLabIndicPostsDbcListView.TabIndex = 0;
			this.CdaHospLabIndicPostsDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaHospLabIndicPostsDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaHospLabIndicPostsDbcListView.ViewFilter = null;
			this.CdaHospLabIndicPostsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler (this.CdaHospLabIndicPostsDbcListView_OnAdd);
			// 
			// PostColumnHeader
			// 
			this.PostColumnHeader.Text = "Исполнитель";
			this.PostColumnHeader.Width = 431;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add (this.CdaHospLabIndicEquipsDbcListView2);
			this.tabPage2.Location = new System.Drawing.Point (4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding (3);
			this.tabPage2.Size = new System.Drawing.Size (464, 123);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Использованное оборудование и расх. материалы";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// ResearchMaterialGroupBox
			// 
			this.ResearchMaterialGroupBox.Controls.Add (this.EhrRusNbpeonsbp4VCLibLinkBox);
			this.ResearchMaterialGroupBox.Controls.Add (this.MaterialIdLabel);
			this.ResearchMaterialGroupBox.Controls.Add (this.NameLabel);
			this.ResearchMaterialGroupBox.Controls.Add (this.QuantityLabel);
			this.ResearchMaterialGroupBox.Controls.Add (this.QuantityAKUZNumBox);
			this.ResearchMaterialGroupBox.Controls.Add (this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.ResearchMaterialGroupBox.Controls.Add (this.DescriptionLabel);
			this.ResearchMaterialGroupBox.Controls.Add (this.MaterialIdDbcTextBox);
			this.ResearchMaterialGroupBox.Controls.Add (this.DescriptionDbcTextBox);
			this.ResearchMaterialGroupBox.Location = new System.Drawing.Point (9, 145);
			this.ResearchMaterialGroupBox.Name = "ResearchMaterialGroupBox";
			this.ResearchMaterialGroupBox.Size = new System.Drawing.Size (472, 122);
			this.ResearchMaterialGroupBox.TabIndex = 2;
			this.ResearchMaterialGroupBox.TabStop = false;
			this.ResearchMaterialGroupBox.Text = "Материал исследования";
			// 
			// MaterialIdLabel
			// 
			this.MaterialIdLabel.AutoSize = true;
			this.MaterialIdLabel.Location = new System.Drawing.Point (4, 19);
			this.MaterialIdLabel.Name = "MaterialIdLabel";
			this.MaterialIdLabel.Size = new System.Drawing.Size (90, 13);
			this.MaterialIdLabel.TabIndex = 12;
			this.MaterialIdLabel.Text = "Идентификатор:";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point (4, 45);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size (86, 13);
			this.NameLabel.TabIndex = 12;
			this.NameLabel.Text = "Наименование:";
			// 
			// MaterialIdDbcTextBox
			// 
			this.MaterialIdDbcTextBox.Location = new System.Drawing.Point (116, 16);
			this.MaterialIdDbcTextBox.Name = "MaterialIdDbcTextBox";
			this.MaterialIdDbcTextBox.Size = new System.Drawing.Size (137, 20);
			this.MaterialIdDbcTextBox.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add (this.EhrRusTtn3rj4bcgLabel);
			this.groupBox1.Controls.Add (this.EhrRusTtn3rj4bcgVCLibLinkBox);
			this.groupBox1.Controls.Add (this.ExecutionTimeLabel);
			this.groupBox1.Controls.Add (this.ExecutionTimeVCLibDateBox);
			this.groupBox1.Controls.Add (this.ResultUnitVCLibLinkBox);
			this.groupBox1.Controls.Add (this.EhrRus2glkfs0nqjVCLibLinkBox);
			this.groupBox1.Controls.Add (this.EhrRus2glkfs0nqjLabel);
			this.groupBox1.Controls.Add (this.ResultDbcTextBox);
			this.groupBox1.Controls.Add (this.ResultLabel);
			this.groupBox1.Location = new System.Drawing.Point (9, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size (472, 131);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Показатель";
			// 
			// ResultUnitVCLibLinkBox
			// 
			this.ResultUnitVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ResultUnitVCLibLinkBox.EnteredText = "";
			this.ResultUnitVCLibLinkBox.Location = new System.Drawing.Point (259, 67);
			this.ResultUnitVCLibLinkBox.Name = "ResultUnitVCLibLinkBox";
			this.ResultUnitVCLibLinkBox.Size = new System.Drawing.Size (206, 20);
			this.ResultUnitVCLibLinkBox.TabIndex = 7;
			// 
			// CdaHospEpicrisLabIndicatorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add (this.groupBox1);
			this.Controls.Add (this.ResearchMaterialGroupBox);
			this.Controls.Add (this.tabControl1);
			this.Controls.Add (this.ReferIntervalGroupBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size (489, 570);
			this.MinimumSize = new System.Drawing.Size (489, 570);
			this.Name = "CdaHospEpicrisLabIndicatorForm";
			this.Size = new System.Drawing.Size (489, 570);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit ();
			this.ReferIntervalGroupBox.ResumeLayout (false);
			this.ReferIntervalGroupBox.PerformLayout ();
			this.tabControl1.ResumeLayout (false);
			this.tabPage1.ResumeLayout (false);
			this.tabPage2.ResumeLayout (false);
			this.ResearchMaterialGroupBox.ResumeLayout (false);
			this.ResearchMaterialGroupBox.PerformLayout ();
			this.groupBox1.ResumeLayout (false);
			this.groupBox1.PerformLayout ();
			this.ResumeLayout (false);

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox ExecutionTimeVCLibDateBox;
		private PriteTra.UI.DbcTextBox ResultDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox QuantityAKUZNumBox;
		private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
		private PriteTra.UI.DbcTextBox ReferIntervalDescDbcTextBox;
		private PriteTra.UI.AKUZNumBox LowReferIntervalValueAKUZNumBox;
		private PriteTra.UI.AKUZNumBox HighReferIntervalValueAKUZNumBox;
		private PriteTra.UI.VCLibLinkBox LowReferIntervalUnitVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox HighReferIntervalUnitVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox ReferIntervalTypeCodeVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaHospLabIndicEquipsDbcListView2;
		private Label EhrRusTtn3rj4bcgLabel;
		private Label ExecutionTimeLabel;
		private Label ResultLabel;
		private Label EhrRus2glkfs0nqjLabel;
		private Label QuantityLabel;
		private Label DescriptionLabel;
		private Label ReferIntervalDescLabel;
		private Label LowReferIntervalValueLabel;
		private Label HighReferIntervalValueLabel;
		private Label ReferIntervalTypeCodeLabel;
		private GroupBox ReferIntervalGroupBox;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private GroupBox ResearchMaterialGroupBox;
		private Label NameLabel;
		private GroupBox groupBox1;
		private PriteTra.UI.DbcListView CdaHospLabIndicPostsDbcListView;
		private ColumnHeader PostColumnHeader;
		private PriteTra.UI.VCLibLinkBox ResultUnitVCLibLinkBox;
		private Label MaterialIdLabel;
		private PriteTra.UI.DbcTextBox MaterialIdDbcTextBox;
	}
}
