using PriteTra.Common;
namespace AKUZ.Client
{
    partial class CdaLabIndicatorBloodRenmezoForm 
	{
		private System.ComponentModel.IContainer components;


		protected override void Dispose(bool disposing) 
		{
            if (disposing && (components != null))
                components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent() 
		{
            this.components = new System.ComponentModel.Container();
            this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
            this.ExecutionTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusGrp472Label = new System.Windows.Forms.Label();
            this.EhrRusNbpeonsbp4Label = new System.Windows.Forms.Label();
            this.MaterialUnitLabel = new System.Windows.Forms.Label();
            this.MaterialCountLabel = new System.Windows.Forms.Label();
            this.MaterialDescLabel = new System.Windows.Forms.Label();
            this.CdaExecutorAkeneosLabel = new System.Windows.Forms.Label();
            this.CdaReferenceToAnalyserAkeneosLabel = new System.Windows.Forms.Label();
            this.ReferenceToConsumableAkeneosLabel = new System.Windows.Forms.Label();
            this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExecutionTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusGrp472VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNbpeonsbp4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MaterialUnitDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MaterialCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.MaterialDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaReferenceToAnalyserAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ReferenceToConsumableAkeneosVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.CdaExecutorAkeneosDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusTtn3rj4bcgLabel
            // 
            this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
            this.EhrRusTtn3rj4bcgLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(3, 10);
            this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
            this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(147, 13);
            this.EhrRusTtn3rj4bcgLabel.TabIndex = 0;
            this.EhrRusTtn3rj4bcgLabel.Text = "Лабораторный показатель:";
            // 
            // ExecutionTimeLabel
            // 
            this.ExecutionTimeLabel.AutoSize = true;
            this.ExecutionTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExecutionTimeLabel.Location = new System.Drawing.Point(3, 35);
            this.ExecutionTimeLabel.Name = "ExecutionTimeLabel";
            this.ExecutionTimeLabel.Size = new System.Drawing.Size(183, 13);
            this.ExecutionTimeLabel.TabIndex = 2;
            this.ExecutionTimeLabel.Text = "Время выполнения исследования:";
            // 
            // EhrRusGrp472Label
            // 
            this.EhrRusGrp472Label.AutoSize = true;
            this.EhrRusGrp472Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGrp472Label.Location = new System.Drawing.Point(3, 60);
            this.EhrRusGrp472Label.Name = "EhrRusGrp472Label";
            this.EhrRusGrp472Label.Size = new System.Drawing.Size(137, 13);
            this.EhrRusGrp472Label.TabIndex = 4;
            this.EhrRusGrp472Label.Text = "Результат исследования:";
            // 
            // EhrRusNbpeonsbp4Label
            // 
            this.EhrRusNbpeonsbp4Label.AutoSize = true;
            this.EhrRusNbpeonsbp4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNbpeonsbp4Label.Location = new System.Drawing.Point(3, 85);
            this.EhrRusNbpeonsbp4Label.Name = "EhrRusNbpeonsbp4Label";
            this.EhrRusNbpeonsbp4Label.Size = new System.Drawing.Size(135, 13);
            this.EhrRusNbpeonsbp4Label.TabIndex = 6;
            this.EhrRusNbpeonsbp4Label.Text = "Материал исследования:";
            // 
            // MaterialUnitLabel
            // 
            this.MaterialUnitLabel.AutoSize = true;
            this.MaterialUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaterialUnitLabel.Location = new System.Drawing.Point(363, 114);
            this.MaterialUnitLabel.Name = "MaterialUnitLabel";
            this.MaterialUnitLabel.Size = new System.Drawing.Size(170, 13);
            this.MaterialUnitLabel.TabIndex = 8;
            this.MaterialUnitLabel.Text = "Единица измерения материала:";
            // 
            // MaterialCountLabel
            // 
            this.MaterialCountLabel.AutoSize = true;
            this.MaterialCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaterialCountLabel.Location = new System.Drawing.Point(3, 114);
            this.MaterialCountLabel.Name = "MaterialCountLabel";
            this.MaterialCountLabel.Size = new System.Drawing.Size(127, 13);
            this.MaterialCountLabel.TabIndex = 10;
            this.MaterialCountLabel.Text = "Количество материала:";
            // 
            // MaterialDescLabel
            // 
            this.MaterialDescLabel.AutoSize = true;
            this.MaterialDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MaterialDescLabel.Location = new System.Drawing.Point(3, 138);
            this.MaterialDescLabel.Name = "MaterialDescLabel";
            this.MaterialDescLabel.Size = new System.Drawing.Size(118, 13);
            this.MaterialDescLabel.TabIndex = 12;
            this.MaterialDescLabel.Text = "Описание материала:";
            // 
            // CdaExecutorAkeneosLabel
            // 
            this.CdaExecutorAkeneosLabel.AutoSize = true;
            this.CdaExecutorAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaExecutorAkeneosLabel.Location = new System.Drawing.Point(3, 186);
            this.CdaExecutorAkeneosLabel.Name = "CdaExecutorAkeneosLabel";
            this.CdaExecutorAkeneosLabel.Size = new System.Drawing.Size(77, 13);
            this.CdaExecutorAkeneosLabel.TabIndex = 14;
            this.CdaExecutorAkeneosLabel.Text = "Исполнители:";
            // 
            // CdaReferenceToAnalyserAkeneosLabel
            // 
            this.CdaReferenceToAnalyserAkeneosLabel.AutoSize = true;
            this.CdaReferenceToAnalyserAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaReferenceToAnalyserAkeneosLabel.Location = new System.Drawing.Point(237, 186);
            this.CdaReferenceToAnalyserAkeneosLabel.Name = "CdaReferenceToAnalyserAkeneosLabel";
            this.CdaReferenceToAnalyserAkeneosLabel.Size = new System.Drawing.Size(157, 13);
            this.CdaReferenceToAnalyserAkeneosLabel.TabIndex = 16;
            this.CdaReferenceToAnalyserAkeneosLabel.Text = "Используемые анализаторы:";
            // 
            // ReferenceToConsumableAkeneosLabel
            // 
            this.ReferenceToConsumableAkeneosLabel.AutoSize = true;
            this.ReferenceToConsumableAkeneosLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceToConsumableAkeneosLabel.Location = new System.Drawing.Point(466, 186);
            this.ReferenceToConsumableAkeneosLabel.Name = "ReferenceToConsumableAkeneosLabel";
            this.ReferenceToConsumableAkeneosLabel.Size = new System.Drawing.Size(126, 13);
            this.ReferenceToConsumableAkeneosLabel.TabIndex = 18;
            this.ReferenceToConsumableAkeneosLabel.Text = "Расходные материалы:";
            // 
            // EhrRusTtn3rj4bcgVCLibLinkBox
            // 
            this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(201, 10);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
            this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(486, 20);
            this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 0;
            // 
            // ExecutionTimeVCLibDateBox
            // 
            this.ExecutionTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExecutionTimeVCLibDateBox.EditTextInShortDateFromat = true;

            this.ExecutionTimeVCLibDateBox.Location = new System.Drawing.Point(201, 35);
            this.ExecutionTimeVCLibDateBox.Name = "ExecutionTimeVCLibDateBox";
            this.ExecutionTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExecutionTimeVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusGrp472VCLibLinkBox
            // 
            this.EhrRusGrp472VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGrp472VCLibLinkBox.EnteredText = "";
            this.EhrRusGrp472VCLibLinkBox.Location = new System.Drawing.Point(201, 60);
            this.EhrRusGrp472VCLibLinkBox.Name = "EhrRusGrp472VCLibLinkBox";
            this.EhrRusGrp472VCLibLinkBox.Size = new System.Drawing.Size(486, 20);
            this.EhrRusGrp472VCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusNbpeonsbp4VCLibLinkBox
            // 
            this.EhrRusNbpeonsbp4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNbpeonsbp4VCLibLinkBox.EnteredText = "";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Location = new System.Drawing.Point(201, 85);
            this.EhrRusNbpeonsbp4VCLibLinkBox.Name = "EhrRusNbpeonsbp4VCLibLinkBox";
            this.EhrRusNbpeonsbp4VCLibLinkBox.Size = new System.Drawing.Size(486, 20);
            this.EhrRusNbpeonsbp4VCLibLinkBox.TabIndex = 3;
            // 
            // MaterialUnitDbcTextBox
            // 
            this.MaterialUnitDbcTextBox.Location = new System.Drawing.Point(539, 111);
            this.MaterialUnitDbcTextBox.Name = "MaterialUnitDbcTextBox";
            this.MaterialUnitDbcTextBox.Size = new System.Drawing.Size(83, 20);
            this.MaterialUnitDbcTextBox.TabIndex = 5;
            // 
            // MaterialCountAKUZNumBox
            // 
            this.MaterialCountAKUZNumBox.Editing = false;
            this.MaterialCountAKUZNumBox.Location = new System.Drawing.Point(201, 111);
            this.MaterialCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MaterialCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MaterialCountAKUZNumBox.Name = "MaterialCountAKUZNumBox";
            this.MaterialCountAKUZNumBox.Size = new System.Drawing.Size(156, 20);
            this.MaterialCountAKUZNumBox.TabIndex = 4;
            // 
            // MaterialDescDbcTextBox
            // 
            this.MaterialDescDbcTextBox.Location = new System.Drawing.Point(201, 135);
            this.MaterialDescDbcTextBox.Multiline = true;
            this.MaterialDescDbcTextBox.Name = "MaterialDescDbcTextBox";
            this.MaterialDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MaterialDescDbcTextBox.Size = new System.Drawing.Size(486, 40);
            this.MaterialDescDbcTextBox.TabIndex = 6;
            // 
            // CdaReferenceToAnalyserAkeneosVcLibListView
            // 
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.CdaReferenceToAnalyserAkeneosVcLibListView.FullRowSelect = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.GridLines = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.HideSelection = false;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Location = new System.Drawing.Point(233, 205);
            this.CdaReferenceToAnalyserAkeneosVcLibListView.MultiSelect = false;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Name = "CdaReferenceToAnalyserAkeneosVcLibListView";
            this.CdaReferenceToAnalyserAkeneosVcLibListView.SelectedObject = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.ShowItemToolTips = true;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.Size = new System.Drawing.Size(224, 120);
            this.CdaReferenceToAnalyserAkeneosVcLibListView.StyleType = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.TabIndex = 8;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.ViewFilter = null;
            this.CdaReferenceToAnalyserAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReferenceToAnalyserAkeneosVcLibListView_OnAdd);
            this.CdaReferenceToAnalyserAkeneosVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaReferenceToAnalyserAkeneosVcLibListView_OnOpen);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            // 
            // ReferenceToConsumableAkeneosVcLibListView
            // 
            this.ReferenceToConsumableAkeneosVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.ReferenceToConsumableAkeneosVcLibListView.FullRowSelect = true;
            this.ReferenceToConsumableAkeneosVcLibListView.GridLines = true;
            this.ReferenceToConsumableAkeneosVcLibListView.HideSelection = false;
            this.ReferenceToConsumableAkeneosVcLibListView.Location = new System.Drawing.Point(463, 205);
            this.ReferenceToConsumableAkeneosVcLibListView.MultiSelect = false;
            this.ReferenceToConsumableAkeneosVcLibListView.Name = "ReferenceToConsumableAkeneosVcLibListView";
            this.ReferenceToConsumableAkeneosVcLibListView.SelectedObject = null;
            this.ReferenceToConsumableAkeneosVcLibListView.ShowItemToolTips = true;
            this.ReferenceToConsumableAkeneosVcLibListView.Size = new System.Drawing.Size(224, 120);
            this.ReferenceToConsumableAkeneosVcLibListView.StyleType = null;
            this.ReferenceToConsumableAkeneosVcLibListView.TabIndex = 9;
            this.ReferenceToConsumableAkeneosVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ReferenceToConsumableAkeneosVcLibListView.View = System.Windows.Forms.View.Details;
            this.ReferenceToConsumableAkeneosVcLibListView.ViewFilter = null;
            this.ReferenceToConsumableAkeneosVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToConsumableAkeneosVcLibListView_OnAdd);
            this.ReferenceToConsumableAkeneosVcLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToConsumableAkeneosVcLibListView_OnOpen);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            // 
            // CdaExecutorAkeneosDbcListView2
            // 
            this.CdaExecutorAkeneosDbcListView2.ForceReadOnly = false;
            this.CdaExecutorAkeneosDbcListView2.FullRowSelect = true;
            this.CdaExecutorAkeneosDbcListView2.GridLines = true;
            this.CdaExecutorAkeneosDbcListView2.HideSelection = false;
            this.CdaExecutorAkeneosDbcListView2.Location = new System.Drawing.Point(3, 205);
            this.CdaExecutorAkeneosDbcListView2.Name = "CdaExecutorAkeneosDbcListView2";
            this.CdaExecutorAkeneosDbcListView2.SelectedObject = null;
            this.CdaExecutorAkeneosDbcListView2.ShowItemToolTips = true;
            this.CdaExecutorAkeneosDbcListView2.Size = new System.Drawing.Size(224, 120);
            this.CdaExecutorAkeneosDbcListView2.StyleType = null;
            this.CdaExecutorAkeneosDbcListView2.TabIndex = 29;
            this.CdaExecutorAkeneosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaExecutorAkeneosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaLabIndicatorBloodRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaExecutorAkeneosDbcListView2);
            this.Controls.Add(this.ReferenceToConsumableAkeneosVcLibListView);
            this.Controls.Add(this.CdaReferenceToAnalyserAkeneosVcLibListView);
            this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
            this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
            this.Controls.Add(this.ExecutionTimeLabel);
            this.Controls.Add(this.ExecutionTimeVCLibDateBox);
            this.Controls.Add(this.EhrRusGrp472Label);
            this.Controls.Add(this.EhrRusGrp472VCLibLinkBox);
            this.Controls.Add(this.EhrRusNbpeonsbp4Label);
            this.Controls.Add(this.EhrRusNbpeonsbp4VCLibLinkBox);
            this.Controls.Add(this.MaterialUnitLabel);
            this.Controls.Add(this.MaterialUnitDbcTextBox);
            this.Controls.Add(this.MaterialCountLabel);
            this.Controls.Add(this.MaterialCountAKUZNumBox);
            this.Controls.Add(this.MaterialDescLabel);
            this.Controls.Add(this.MaterialDescDbcTextBox);
            this.Controls.Add(this.CdaExecutorAkeneosLabel);
            this.Controls.Add(this.CdaReferenceToAnalyserAkeneosLabel);
            this.Controls.Add(this.ReferenceToConsumableAkeneosLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(694, 328);
            this.MinimumSize = new System.Drawing.Size(694, 328);
            this.Name = "CdaLabIndicatorBloodRenmezoForm";
            this.Size = new System.Drawing.Size(694, 328);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ExecutionTimeVCLibDateBox;
        private System.Windows.Forms.Label ExecutionTimeLabel;
        private System.Windows.Forms.Label EhrRusGrp472Label;
        private PriteTra.UI.VCLibLinkBox EhrRusGrp472VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusNbpeonsbp4Label;
        private PriteTra.UI.VCLibLinkBox EhrRusNbpeonsbp4VCLibLinkBox;
        private PriteTra.UI.DbcTextBox MaterialUnitDbcTextBox;
        private System.Windows.Forms.Label MaterialUnitLabel;
        private System.Windows.Forms.Label MaterialCountLabel;
        private PriteTra.UI.AKUZNumBox MaterialCountAKUZNumBox;
        private System.Windows.Forms.Label MaterialDescLabel;
        private PriteTra.UI.DbcTextBox MaterialDescDbcTextBox;
        private System.Windows.Forms.Label CdaExecutorAkeneosLabel;
        private System.Windows.Forms.Label CdaReferenceToAnalyserAkeneosLabel;
        private System.Windows.Forms.Label ReferenceToConsumableAkeneosLabel;
        private PriteTra.UI.VCLibListView CdaReferenceToAnalyserAkeneosVcLibListView;
        private PriteTra.UI.VCLibListView ReferenceToConsumableAkeneosVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private PriteTra.UI.DbcListView2 CdaExecutorAkeneosDbcListView2;
    }
}
