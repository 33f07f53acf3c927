using System;
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaLabIndicatorRenmezoForm
    {
        private System.ComponentModel.IContainer components = null;
        private VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
        private VCLibDateBox ResearchDateTimeVCLibDateBox;
        private DbcTextBox ResultDbcTextBox;
        private DbcTextBox ReferenceIntervalDescDbcTextBox;
        private DbcTextBox RefIntervalLowDbcTextBox;
        private DbcTextBox RefIntervalHighDbcTextBox;
        private DbcTextBox RefIntervalTypeCodeDbcTextBox;
        
        private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
        private System.Windows.Forms.Label ResearchDateTimeLabel;
        private System.Windows.Forms.Label ResultLabel;
        private System.Windows.Forms.Label CdaSampleDescRenmezoLabel;
        private System.Windows.Forms.Label CdaExecutorAkeneosLabel;
        private System.Windows.Forms.Label CdaReferenceToAnalyserAkeneosLabel;
        private System.Windows.Forms.Label ReferenceToConsumableAkeneosLabel;
        private System.Windows.Forms.Label ReferenceIntervalDescLabel;
        private System.Windows.Forms.Label RefIntervalLowLabel;
        private System.Windows.Forms.Label RefIntervalHighLabel;
        private System.Windows.Forms.Label RefIntervalTypeCodeLabel;
        private System.Windows.Forms.Label Unitlabel1;
        private System.Windows.Forms.Label Unitlabel2;
        private System.Windows.Forms.Label UnitLabel3;
        private GlassButton SampleButtonDelete;
        private GlassButton SampleButtonAdd;
        private GroupBox groupBox1;
		private VCLibListView ReferenceToConsumableAkeneosVcLibListView;
		private ColumnHeader columnHeader4;
		private Label label1;
		private VCLibLinkBox ResInterpVcLibLinkBox;
		private ColumnHeader columnHeader3;
		private VCLibListView CdaReferenceToAnalyserAkeneosVcLibListView;
		private PriteTra.UI.DbcListView2 CdaExecutorAkeneosDbcListView2;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaLabIndicatorRenmezoForm));
            this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
            this.ResearchDateTimeLabel = new System.Windows.Forms.Label();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.CdaSampleDescRenmezoLabel = new System.Windows.Forms.Label();
            this.CdaExecutorAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaReferenceToAnalyserAkeneosLabel = new System.Windows.Forms.Label();
            this.ReferenceToConsumableAkeneosLabel = new System.Windows.Forms.Label();
            this.ReferenceIntervalDescLabel = new System.Windows.Forms.Label();
            this.RefIntervalLowLabel = new System.Windows.Forms.Label();
            this.RefIntervalHighLabel = new System.Windows.Forms.Label();
            this.RefIntervalTypeCodeLabel = new System.Windows.Forms.Label();
            this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResearchDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ReferenceIntervalDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefIntervalLowDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefIntervalHighDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefIntervalTypeCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Unitlabel1 = new System.Windows.Forms.Label();
            this.Unitlabel2 = new System.Windows.Forms.Label();
            this.UnitLabel3 = new System.Windows.Forms.Label();
            this.SampleButtonDelete = new PriteTra.UI.GlassButton();
            this.SampleButtonAdd = new PriteTra.UI.GlassButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReferenceToConsumableAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = (System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader());
            this.label1 = new System.Windows.Forms.Label();
            this.ResInterpVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.columnHeader3 = (System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader());
            this.CdaReferenceToAnalyserAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.CdaExecutorAkeneosDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusTtn3rj4bcgLabel
            // 
            this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
            this.EhrRusTtn3rj4bcgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(7, 10);
            this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
            this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(147, 13);
            this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
            this.EhrRusTtn3rj4bcgLabel.Text = "Лабораторный показатель:";
            // 
            // ResearchDateTimeLabel
            // 
            this.ResearchDateTimeLabel.AutoSize = true;
            this.ResearchDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchDateTimeLabel.Location = new System.Drawing.Point(7, 35);
            this.ResearchDateTimeLabel.Name = "ResearchDateTimeLabel";
            this.ResearchDateTimeLabel.Size = new System.Drawing.Size(183, 13);
            this.ResearchDateTimeLabel.TabIndex = 2;
            this.ResearchDateTimeLabel.Text = "Время выполнения исследования:";
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultLabel.Location = new System.Drawing.Point(7, 63);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(62, 13);
            this.ResultLabel.TabIndex = 4;
            this.ResultLabel.Text = "Результат:";
            // 
            // CdaSampleDescRenmezoLabel
            // 
            this.CdaSampleDescRenmezoLabel.AutoSize = true;
            this.CdaSampleDescRenmezoLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSampleDescRenmezoLabel.Location = new System.Drawing.Point(7, 91);
            this.CdaSampleDescRenmezoLabel.Name = "CdaSampleDescRenmezoLabel";
            this.CdaSampleDescRenmezoLabel.Size = new System.Drawing.Size(129, 13);
            this.CdaSampleDescRenmezoLabel.TabIndex = 6;
            this.CdaSampleDescRenmezoLabel.Text = "Образец исследования:";
            // 
            // CdaExecutorAkeneosLabel
            // 
            this.CdaExecutorAkeneosLabel.AutoSize = true;
            this.CdaExecutorAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaExecutorAkeneosLabel.Location = new System.Drawing.Point(7, 195);
            this.CdaExecutorAkeneosLabel.Name = "CdaExecutorAkeneosLabel";
            this.CdaExecutorAkeneosLabel.Size = new System.Drawing.Size(77, 13);
            this.CdaExecutorAkeneosLabel.TabIndex = 8;
            this.CdaExecutorAkeneosLabel.Text = "Исполнители:";
            // 
            // CdaReferenceToAnalyserAkeneosLabel
            // 
            this.CdaReferenceToAnalyserAkeneosLabel.AutoSize = true;
            this.CdaReferenceToAnalyserAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaReferenceToAnalyserAkeneosLabel.Location = new System.Drawing.Point(7, 317);
            this.CdaReferenceToAnalyserAkeneosLabel.Name = "CdaReferenceToAnalyserAkeneosLabel";
            this.CdaReferenceToAnalyserAkeneosLabel.Size = new System.Drawing.Size(78, 13);
            this.CdaReferenceToAnalyserAkeneosLabel.TabIndex = 10;
            this.CdaReferenceToAnalyserAkeneosLabel.Text = "Анализаторы:";
            // 
            // ReferenceToConsumableAkeneosLabel
            // 
            this.ReferenceToConsumableAkeneosLabel.AutoSize = true;
            this.ReferenceToConsumableAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceToConsumableAkeneosLabel.Location = new System.Drawing.Point(7, 449);
            this.ReferenceToConsumableAkeneosLabel.Name = "ReferenceToConsumableAkeneosLabel";
            this.ReferenceToConsumableAkeneosLabel.Size = new System.Drawing.Size(126, 13);
            this.ReferenceToConsumableAkeneosLabel.TabIndex = 12;
            this.ReferenceToConsumableAkeneosLabel.Text = "Расходные материалы:";
            // 
            // ReferenceIntervalDescLabel
            // 
            this.ReferenceIntervalDescLabel.AutoSize = true;
            this.ReferenceIntervalDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceIntervalDescLabel.Location = new System.Drawing.Point(4, 19);
            this.ReferenceIntervalDescLabel.Name = "ReferenceIntervalDescLabel";
            this.ReferenceIntervalDescLabel.Size = new System.Drawing.Size(191, 13);
            this.ReferenceIntervalDescLabel.TabIndex = 14;
            this.ReferenceIntervalDescLabel.Text = "Описание референтного интервала:";
            // 
            // RefIntervalLowLabel
            // 
            this.RefIntervalLowLabel.AutoSize = true;
            this.RefIntervalLowLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalLowLabel.Location = new System.Drawing.Point(4, 44);
            this.RefIntervalLowLabel.Name = "RefIntervalLowLabel";
            this.RefIntervalLowLabel.Size = new System.Drawing.Size(225, 13);
            this.RefIntervalLowLabel.TabIndex = 16;
            this.RefIntervalLowLabel.Text = "Нижняя граница референтного интервала:";
            // 
            // RefIntervalHighLabel
            // 
            this.RefIntervalHighLabel.AutoSize = true;
            this.RefIntervalHighLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalHighLabel.Location = new System.Drawing.Point(4, 69);
            this.RefIntervalHighLabel.Name = "RefIntervalHighLabel";
            this.RefIntervalHighLabel.Size = new System.Drawing.Size(227, 13);
            this.RefIntervalHighLabel.TabIndex = 18;
            this.RefIntervalHighLabel.Text = "Верхняя граница референтного интервала:";
            // 
            // RefIntervalTypeCodeLabel
            // 
            this.RefIntervalTypeCodeLabel.AutoSize = true;
            this.RefIntervalTypeCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntervalTypeCodeLabel.Location = new System.Drawing.Point(4, 94);
            this.RefIntervalTypeCodeLabel.Name = "RefIntervalTypeCodeLabel";
            this.RefIntervalTypeCodeLabel.Size = new System.Drawing.Size(186, 13);
            this.RefIntervalTypeCodeLabel.TabIndex = 20;
            this.RefIntervalTypeCodeLabel.Text = "Код типа референтного интервала:";
            // 
            // EhrRusTtn3rj4bcgVCLibLinkBox
            // 
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(298, 20);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 0;
            this.EhrRusTtn3rj4bcgVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusTtn3rj4bcgVCLibLinkBox_OnEdited);
            // 
            // ResearchDateTimeVCLibDateBox
            // 
            this.ResearchDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResearchDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResearchDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 35);
            this.ResearchDateTimeVCLibDateBox.Name = "ResearchDateTimeVCLibDateBox";
            this.ResearchDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResearchDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // ResultDbcTextBox
            // 
            this.ResultDbcTextBox.Location = new System.Drawing.Point(240, 60);
            this.ResultDbcTextBox.Name = "ResultDbcTextBox";
            this.ResultDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.ResultDbcTextBox.TabIndex = 2;
            // 
            // ReferenceIntervalDescDbcTextBox
            // 
            this.ReferenceIntervalDescDbcTextBox.Location = new System.Drawing.Point(237, 19);
            this.ReferenceIntervalDescDbcTextBox.Name = "ReferenceIntervalDescDbcTextBox";
            this.ReferenceIntervalDescDbcTextBox.Size = new System.Drawing.Size(138, 20);
            this.ReferenceIntervalDescDbcTextBox.TabIndex = 0;
            // 
            // RefIntervalLowDbcTextBox
            // 
            this.RefIntervalLowDbcTextBox.Location = new System.Drawing.Point(237, 44);
            this.RefIntervalLowDbcTextBox.Name = "RefIntervalLowDbcTextBox";
            this.RefIntervalLowDbcTextBox.Size = new System.Drawing.Size(138, 20);
            this.RefIntervalLowDbcTextBox.TabIndex = 1;
            // 
            // RefIntervalHighDbcTextBox
            // 
            this.RefIntervalHighDbcTextBox.Location = new System.Drawing.Point(237, 69);
            this.RefIntervalHighDbcTextBox.Name = "RefIntervalHighDbcTextBox";
            this.RefIntervalHighDbcTextBox.Size = new System.Drawing.Size(138, 20);
            this.RefIntervalHighDbcTextBox.TabIndex = 2;
            // 
            // RefIntervalTypeCodeDbcTextBox
            // 
            this.RefIntervalTypeCodeDbcTextBox.Location = new System.Drawing.Point(237, 94);
            this.RefIntervalTypeCodeDbcTextBox.Name = "RefIntervalTypeCodeDbcTextBox";
            this.RefIntervalTypeCodeDbcTextBox.Size = new System.Drawing.Size(138, 20);
            this.RefIntervalTypeCodeDbcTextBox.TabIndex = 3;
            // 
            // Unitlabel1
            // 
            this.Unitlabel1.AutoSize = true;
            this.Unitlabel1.BackColor = System.Drawing.Color.Transparent;
            this.Unitlabel1.Location = new System.Drawing.Point(381, 47);
            this.Unitlabel1.Name = "Unitlabel1";
            this.Unitlabel1.Size = new System.Drawing.Size(26, 13);
            this.Unitlabel1.TabIndex = 23;
            this.Unitlabel1.Text = "Unit";
            // 
            // Unitlabel2
            // 
            this.Unitlabel2.AutoSize = true;
            this.Unitlabel2.BackColor = System.Drawing.Color.Transparent;
            this.Unitlabel2.Location = new System.Drawing.Point(381, 72);
            this.Unitlabel2.Name = "Unitlabel2";
            this.Unitlabel2.Size = new System.Drawing.Size(26, 13);
            this.Unitlabel2.TabIndex = 24;
            this.Unitlabel2.Text = "Unit";
            // 
            // UnitLabel3
            // 
            this.UnitLabel3.AutoSize = true;
            this.UnitLabel3.BackColor = System.Drawing.Color.Transparent;
            this.UnitLabel3.Location = new System.Drawing.Point(366, 63);
            this.UnitLabel3.Name = "UnitLabel3";
            this.UnitLabel3.Size = new System.Drawing.Size(26, 13);
            this.UnitLabel3.TabIndex = 25;
            this.UnitLabel3.Text = "Unit";
            // 
            // SampleButtonDelete
            // 
            this.SampleButtonDelete.BackColor = System.Drawing.Color.White;
            this.SampleButtonDelete.CornerRadius = 1;
            this.SampleButtonDelete.Enabled = false;
            this.SampleButtonDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.SampleButtonDelete.Location = new System.Drawing.Point(330, 86);
            this.SampleButtonDelete.Name = "SampleButtonDelete";
            this.SampleButtonDelete.Size = new System.Drawing.Size(30, 23);
            this.SampleButtonDelete.TabIndex = 4;
            this.SampleButtonDelete.Click += new System.EventHandler(this.SampleButtonDelete_Click);
            // 
            // SampleButtonAdd
            // 
            this.SampleButtonAdd.BackColor = System.Drawing.Color.White;
            this.SampleButtonAdd.CornerRadius = 1;
            this.SampleButtonAdd.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.SampleButtonAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.SampleButtonAdd.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.SampleButtonAdd.Location = new System.Drawing.Point(240, 86);
            this.SampleButtonAdd.Name = "SampleButtonAdd";
            this.SampleButtonAdd.Size = new System.Drawing.Size(84, 23);
            this.SampleButtonAdd.TabIndex = 3;
            this.SampleButtonAdd.Tag = "";
            this.SampleButtonAdd.Text = "Добавить";
            this.SampleButtonAdd.Click += new System.EventHandler(this.SampleButtonAdd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.ReferenceIntervalDescLabel);
            this.groupBox1.Controls.Add(this.RefIntervalTypeCodeDbcTextBox);
            this.groupBox1.Controls.Add(this.RefIntervalTypeCodeLabel);
            this.groupBox1.Controls.Add(this.RefIntervalHighDbcTextBox);
            this.groupBox1.Controls.Add(this.Unitlabel2);
            this.groupBox1.Controls.Add(this.RefIntervalHighLabel);
            this.groupBox1.Controls.Add(this.Unitlabel1);
            this.groupBox1.Controls.Add(this.RefIntervalLowDbcTextBox);
            this.groupBox1.Controls.Add(this.RefIntervalLowLabel);
            this.groupBox1.Controls.Add(this.ReferenceIntervalDescDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 519);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(535, 119);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Референтный интервал";
            // 
            // ReferenceToConsumableAkeneosVcLibListView
            // 
            this.ReferenceToConsumableAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReferenceToConsumableAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.ReferenceToConsumableAkeneosVcLibListView.FullRowSelect = true;
            this.ReferenceToConsumableAkeneosVcLibListView.GridLines = true;
            this.ReferenceToConsumableAkeneosVcLibListView.HideSelection = false;
            this.ReferenceToConsumableAkeneosVcLibListView.Location = new System.Drawing.Point(240, 393);
            this.ReferenceToConsumableAkeneosVcLibListView.MultiSelect = false;
            this.ReferenceToConsumableAkeneosVcLibListView.Name = "ReferenceToConsumableAkeneosVcLibListView";
            this.ReferenceToConsumableAkeneosVcLibListView.SelectedObject = null;
            this.ReferenceToConsumableAkeneosVcLibListView.ShowItemToolTips = true;
            this.ReferenceToConsumableAkeneosVcLibListView.Size = new System.Drawing.Size(298, 120);
            this.ReferenceToConsumableAkeneosVcLibListView.StyleType = null;
            this.ReferenceToConsumableAkeneosVcLibListView.TabIndex = 7;
            this.ReferenceToConsumableAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ReferenceToConsumableAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.ReferenceToConsumableAkeneosVcLibListView.ViewFilter = null;
            this.ReferenceToConsumableAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToConsumableAkeneosVcLibListView_OnAdd);
            this.ReferenceToConsumableAkeneosVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToConsumableAkeneosVcLibListView_OnOpen);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 287;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Интерпретация результата:";
            // 
            // ResInterpVcLibLinkBox
            // 
            this.ResInterpVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResInterpVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResInterpVcLibLinkBox.EnteredText = "";
            this.ResInterpVcLibLinkBox.Location = new System.Drawing.Point(240, 115);
            this.ResInterpVcLibLinkBox.Name = "ResInterpVcLibLinkBox";
            this.ResInterpVcLibLinkBox.Size = new System.Drawing.Size(298, 20);
            this.ResInterpVcLibLinkBox.TabIndex = 27;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 287;
            // 
            // CdaReferenceToAnalyserAkeneosVcLibListView
            // 
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaReferenceToAnalyserAkeneosVcLibListView.FullRowSelect = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.GridLines = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.HideSelection = false;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Location = new System.Drawing.Point(240, 267);
            this.CdaReferenceToAnalyserAkeneosVcLibListView.MultiSelect = false;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Name = "CdaReferenceToAnalyserAkeneosVcLibListView";
            this.CdaReferenceToAnalyserAkeneosVcLibListView.SelectedObject = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.ShowItemToolTips = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Size = new System.Drawing.Size(298, 120);
            this.CdaReferenceToAnalyserAkeneosVcLibListView.StyleType = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.TabIndex = 6;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.ViewFilter = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReferenceToAnalyserAkeneosVcLibListView_OnAdd);
            this.CdaReferenceToAnalyserAkeneosVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReferenceToAnalyserAkeneosVcLibListView_OnOpen);
            // 
            // CdaExecutorAkeneosDbcListView2
            // 
            this.CdaExecutorAkeneosDbcListView2.ForceReadOnly = false;
            this.CdaExecutorAkeneosDbcListView2.FullRowSelect = true;
            this.CdaExecutorAkeneosDbcListView2.GridLines = true;
            this.CdaExecutorAkeneosDbcListView2.HideSelection = false;
            this.CdaExecutorAkeneosDbcListView2.Location = new System.Drawing.Point(240, 141);
            this.CdaExecutorAkeneosDbcListView2.Name = "CdaExecutorAkeneosDbcListView2";
            this.CdaExecutorAkeneosDbcListView2.SelectedObject = null;
            this.CdaExecutorAkeneosDbcListView2.ShowItemToolTips = true;
            this.CdaExecutorAkeneosDbcListView2.Size = new System.Drawing.Size(298, 120);
            this.CdaExecutorAkeneosDbcListView2.StyleType = null;
            this.CdaExecutorAkeneosDbcListView2.TabIndex = 30;
            this.CdaExecutorAkeneosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaExecutorAkeneosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaLabIndicatorRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.CdaExecutorAkeneosDbcListView2);
            this.Controls.Add(this.ResInterpVcLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ReferenceToConsumableAkeneosVcLibListView);
            this.Controls.Add(this.CdaReferenceToAnalyserAkeneosVcLibListView);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.SampleButtonDelete);
            this.Controls.Add(this.SampleButtonAdd);
            this.Controls.Add(this.UnitLabel3);
            this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
            this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
            this.Controls.Add(this.ResearchDateTimeLabel);
            this.Controls.Add(this.ResearchDateTimeVCLibDateBox);
            this.Controls.Add(this.ResultLabel);
            this.Controls.Add(this.ResultDbcTextBox);
            this.Controls.Add(this.CdaSampleDescRenmezoLabel);
            this.Controls.Add(this.CdaExecutorAkeneosLabel);
            this.Controls.Add(this.CdaReferenceToAnalyserAkeneosLabel);
            this.Controls.Add(this.ReferenceToConsumableAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(541, 645);
            this.MinimumSize = new System.Drawing.Size(541, 645);
            this.Name = "CdaLabIndicatorRenmezoForm";
            this.Size = new System.Drawing.Size(541, 645);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
