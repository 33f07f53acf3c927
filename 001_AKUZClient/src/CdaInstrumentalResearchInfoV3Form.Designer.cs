using System.Windows.Forms;

namespace AKUZ.Client
{
	partial class CdaInstrumentalResearchInfoV3Form
	{
		/// <summary> 
		/// Designer variable used to keep track of non-visual components. 
		/// </summary>
		private System.ComponentModel.IContainer components;

		private PriteTra.UI.VCLibLinkBox EhrRusQbreemvdruVCLibLinkBox;
		private System.Windows.Forms.Label DocNumberLabel;
		private System.Windows.Forms.Label EhrRus876TV2P893Label;
		private PriteTra.UI.VCLibDateBox ResearchStartDateBox;
		private Label label1;
		private PriteTra.UI.VCLibDateBox ResearchEndDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJLinkBox;
		private Label label6;
		private PriteTra.UI.DbcTextBox RadiationLoadDbcTextBox;
		private Label label10;
		private Label label2;
		private PriteTra.UI.DbcDataGridView CdaInstrumentalResearchServiceV3sDbcDataGridView;
		private PriteTra.UI.VCLibDateBox ResearchStartTimeDateBox;
		private PriteTra.UI.VCLibDateBox ResearchEndvcLibDateBox;
		#region Component Designer generated code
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

		private void InitializeComponent()
		{
			this.DocNumberLabel = new System.Windows.Forms.Label();
			this.EhrRus876TV2P893Label = new System.Windows.Forms.Label();
			this.EhrRusQbreemvdruVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ResearchStartDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ResearchEndDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusS0JLHGTLBJLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.RadiationLoadDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView = new PriteTra.UI.DbcDataGridView();
			this.ResearchStartTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.ResearchEndvcLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaInstrumentalResearchServiceV3sDbcDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// DocNumberLabel
			// 
			this.DocNumberLabel.AutoSize = true;
			this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
			this.DocNumberLabel.Location = new System.Drawing.Point(29, 9);
			this.DocNumberLabel.Name = "DocNumberLabel";
			this.DocNumberLabel.Size = new System.Drawing.Size(118, 13);
			this.DocNumberLabel.TabIndex = 0;
			this.DocNumberLabel.Text = "Дата и время начала:";			
			// 
			// EhrRus876TV2P893Label
			// 
			this.EhrRus876TV2P893Label.AutoSize = true;
			this.EhrRus876TV2P893Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus876TV2P893Label.Location = new System.Drawing.Point(30, 48);
			this.EhrRus876TV2P893Label.Name = "EhrRus876TV2P893Label";
			this.EhrRus876TV2P893Label.Size = new System.Drawing.Size(272, 13);
			this.EhrRus876TV2P893Label.TabIndex = 12;
			this.EhrRus876TV2P893Label.Text = "Инструментальное диагностическое исследование:";
			// 
			// EhrRusQbreemvdruVCLibLinkBox
			// 
			this.EhrRusQbreemvdruVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusQbreemvdruVCLibLinkBox.EnteredText = "";			
			this.EhrRusQbreemvdruVCLibLinkBox.Location = new System.Drawing.Point(32, 64);
			this.EhrRusQbreemvdruVCLibLinkBox.Name = "EhrRusQbreemvdruVCLibLinkBox";
			this.EhrRusQbreemvdruVCLibLinkBox.Size = new System.Drawing.Size(374, 20);
			this.EhrRusQbreemvdruVCLibLinkBox.TabIndex = 13;
			// 
			// ResearchStartDateBox
			// 
			this.ResearchStartDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchStartDateBox.EditTextInShortDateFromat = true;
			this.ResearchStartDateBox.Location = new System.Drawing.Point(32, 25);
			this.ResearchStartDateBox.Name = "ResearchStartDateBox";
			this.ResearchStartDateBox.Size = new System.Drawing.Size(111, 20);
			this.ResearchStartDateBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(233, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Дата и время окончания:";
			// 
			// ResearchEndDateBox
			// 
			this.ResearchEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchEndDateBox.EditTextInShortDateFromat = true;
			this.ResearchEndDateBox.Location = new System.Drawing.Point(236, 25);
			this.ResearchEndDateBox.Name = "ResearchEndDateBox";
			this.ResearchEndDateBox.Size = new System.Drawing.Size(111, 20);
			this.ResearchEndDateBox.TabIndex = 3;
			// 
			// EhrRusS0JLHGTLBJLinkBox
			// 
			this.EhrRusS0JLHGTLBJLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJLinkBox.Location = new System.Drawing.Point(224, 103);
			this.EhrRusS0JLHGTLBJLinkBox.Name = "EhrRusS0JLHGTLBJLinkBox";
			this.EhrRusS0JLHGTLBJLinkBox.Size = new System.Drawing.Size(181, 20);
			this.EhrRusS0JLHGTLBJLinkBox.TabIndex = 15;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(221, 87);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(168, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Справочник единиц измерения:";
			// 
			// RadiationLoadDbcTextBox
			// 
			this.RadiationLoadDbcTextBox.Location = new System.Drawing.Point(30, 103);
			this.RadiationLoadDbcTextBox.Name = "RadiationLoadDbcTextBox";
			this.RadiationLoadDbcTextBox.Size = new System.Drawing.Size(172, 20);
			this.RadiationLoadDbcTextBox.TabIndex = 23;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(27, 87);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(101, 13);
			this.label10.TabIndex = 22;
			this.label10.Text = "Лучевая нагрузка:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(28, 129);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(115, 13);
			this.label2.TabIndex = 33;
			this.label2.Text = "Медицинские услуги:";
			// 
			// CdaInstrumentalResearchServiceV3sDbcDataGridView
			// 
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.Context = null;
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.DataObject = null;
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.ForceEditable = false;
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.ForceReadOnly = false;
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.Location = new System.Drawing.Point(30, 145);
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.Name = "CdaInstrumentalResearchServiceV3sDbcDataGridView";
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.ParentControl = null;
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.Size = new System.Drawing.Size(376, 152);
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.StyleType = null;
			this.CdaInstrumentalResearchServiceV3sDbcDataGridView.TabIndex = 34;
			// 
			// ResearchStartTimeDateBox
			// 
			this.ResearchStartTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResearchStartTimeDateBox.ButtonVisible = false;
			this.ResearchStartTimeDateBox.DateTimeFormat = "HH:mm";
            this.ResearchStartTimeDateBox.EditTextInShortDateFromat = true;
			this.ResearchStartTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.ResearchStartTimeDateBox.Location = new System.Drawing.Point(146, 25);
			this.ResearchStartTimeDateBox.Name = "ResearchStartTimeDateBox";
			this.ResearchStartTimeDateBox.Size = new System.Drawing.Size(50, 20);
			this.ResearchStartTimeDateBox.TabIndex = 35;
			// 
			// ResearchEndvcLibDateBox
			// 
			this.ResearchEndvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ResearchEndvcLibDateBox.ButtonVisible = false;
			this.ResearchEndvcLibDateBox.DateTimeFormat = "HH:mm";
			this.ResearchEndvcLibDateBox.EditTextInShortDateFromat = true;
			this.ResearchEndvcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.ResearchEndvcLibDateBox.Location = new System.Drawing.Point(350, 25);
			this.ResearchEndvcLibDateBox.Name = "ResearchEndvcLibDateBox";
			this.ResearchEndvcLibDateBox.Size = new System.Drawing.Size(50, 20);
			this.ResearchEndvcLibDateBox.TabIndex = 35;
			// 
			// CdaInstrumentalResearchInfoV3Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.ResearchEndvcLibDateBox);
			this.Controls.Add(this.ResearchStartTimeDateBox);
			this.Controls.Add(this.CdaInstrumentalResearchServiceV3sDbcDataGridView);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.RadiationLoadDbcTextBox);
			this.Controls.Add(this.ResearchEndDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ResearchStartDateBox);
			this.Controls.Add(this.DocNumberLabel);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.EhrRus876TV2P893Label);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLinkBox);
			this.Controls.Add(this.EhrRusQbreemvdruVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(435, 500);
			this.MinimumSize = new System.Drawing.Size(435, 259);
			this.Name = "CdaInstrumentalResearchInfoV3Form";
			this.Size = new System.Drawing.Size(435, 315);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaInstrumentalResearchServiceV3sDbcDataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
