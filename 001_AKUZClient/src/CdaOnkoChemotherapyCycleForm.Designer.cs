namespace AKUZ.Client
{
	partial class CdaOnkoChemotherapyCycleForm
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
			this.MedicalOrganisationIDLabel = new System.Windows.Forms.Label();
			this.EhrRusNk0464Label = new System.Windows.Forms.Label();
			this.CycleBeginDateLabel = new System.Windows.Forms.Label();
			this.CycleEndDateLabel = new System.Windows.Forms.Label();
			this.EhrRusN1J8Q2SOIULabel = new System.Windows.Forms.Label();
			this.ChemotherapyDurationLabel = new System.Windows.Forms.Label();
			this.EhrRusTrt365Label = new System.Windows.Forms.Label();
			this.EhrRusC42001Label = new System.Windows.Forms.Label();
			this.CdaOnkoChemotherapyDrugLinksLabel = new System.Windows.Forms.Label();
			this.CdaOnkoChemotherapyComplicationLinksLabel = new System.Windows.Forms.Label();
			this.MedicalOrganisationIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusNk0464RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CycleBeginDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.CycleEndDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusN1J8Q2SOIUVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ChemotherapyDurationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusTrt365RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusC42001RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView = new PriteTra.UI.DbcDataGridView();
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = (new System.Windows.Forms.ColumnHeader());
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaOnkoChemotherapyDrugLinksDbcDataGridView)).BeginInit();
			this.SuspendLayout();
			//
			// MedicalOrganisationIDLabel
			//
			this.MedicalOrganisationIDLabel.AutoSize = true;
			this.MedicalOrganisationIDLabel.BackColor = System.Drawing.Color.Transparent;
			this.MedicalOrganisationIDLabel.Location = new System.Drawing.Point(12, 10);
			this.MedicalOrganisationIDLabel.Name = "MedicalOrganisationIDLabel";
			this.MedicalOrganisationIDLabel.Size = new System.Drawing.Size(429, 13);
			this.MedicalOrganisationIDLabel.TabIndex = 0;
			this.MedicalOrganisationIDLabel.Text = "Идентификатор медицинской организации, в которой проводилось химиотерапия:";
			//
			// EhrRusNk0464Label
			//
			this.EhrRusNk0464Label.AutoSize = true;
			this.EhrRusNk0464Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNk0464Label.Location = new System.Drawing.Point(12, 36);
			this.EhrRusNk0464Label.Name = "EhrRusNk0464Label";
			this.EhrRusNk0464Label.Size = new System.Drawing.Size(112, 13);
			this.EhrRusNk0464Label.TabIndex = 4;
			this.EhrRusNk0464Label.Text = "Виды химиотерапии:";
			//
			// CycleBeginDateLabel
			//
			this.CycleBeginDateLabel.AutoSize = true;
			this.CycleBeginDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.CycleBeginDateLabel.Location = new System.Drawing.Point(12, 61);
			this.CycleBeginDateLabel.Name = "CycleBeginDateLabel";
			this.CycleBeginDateLabel.Size = new System.Drawing.Size(107, 13);
			this.CycleBeginDateLabel.TabIndex = 6;
			this.CycleBeginDateLabel.Text = "Дата начала цикла:";
			//
			// CycleEndDateLabel
			//
			this.CycleEndDateLabel.AutoSize = true;
			this.CycleEndDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.CycleEndDateLabel.Location = new System.Drawing.Point(12, 86);
			this.CycleEndDateLabel.Name = "CycleEndDateLabel";
			this.CycleEndDateLabel.Size = new System.Drawing.Size(125, 13);
			this.CycleEndDateLabel.TabIndex = 8;
			this.CycleEndDateLabel.Text = "Дата окончания цикла:";
			//
			// EhrRusN1J8Q2SOIULabel
			//
			this.EhrRusN1J8Q2SOIULabel.AutoSize = true;
			this.EhrRusN1J8Q2SOIULabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusN1J8Q2SOIULabel.Location = new System.Drawing.Point(12, 111);
			this.EhrRusN1J8Q2SOIULabel.Name = "EhrRusN1J8Q2SOIULabel";
			this.EhrRusN1J8Q2SOIULabel.Size = new System.Drawing.Size(270, 13);
			this.EhrRusN1J8Q2SOIULabel.TabIndex = 10;
			this.EhrRusN1J8Q2SOIULabel.Text = "Схемы противоопухолевой лекарственной терапии:";
			//
			// ChemotherapyDurationLabel
			//
			this.ChemotherapyDurationLabel.AutoSize = true;
			this.ChemotherapyDurationLabel.BackColor = System.Drawing.Color.Transparent;
			this.ChemotherapyDurationLabel.Location = new System.Drawing.Point(12, 136);
			this.ChemotherapyDurationLabel.Name = "ChemotherapyDurationLabel";
			this.ChemotherapyDurationLabel.Size = new System.Drawing.Size(221, 13);
			this.ChemotherapyDurationLabel.TabIndex = 12;
			this.ChemotherapyDurationLabel.Text = "Длительность цикла химиотерапии, дней\t\t:";
			//
			// EhrRusTrt365Label
			//
			this.EhrRusTrt365Label.AutoSize = true;
			this.EhrRusTrt365Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusTrt365Label.Location = new System.Drawing.Point(12, 161);
			this.EhrRusTrt365Label.Name = "EhrRusTrt365Label";
			this.EhrRusTrt365Label.Size = new System.Drawing.Size(271, 13);
			this.EhrRusTrt365Label.TabIndex = 14;
			this.EhrRusTrt365Label.Text = "Этапы лечения злокачественных новообразований:";
			//
			// EhrRusC42001Label
			//
			this.EhrRusC42001Label.AutoSize = true;
			this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC42001Label.Location = new System.Drawing.Point(12, 186);
			this.EhrRusC42001Label.Name = "EhrRusC42001Label";
			this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
			this.EhrRusC42001Label.TabIndex = 16;
			this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
			//
			// CdaOnkoChemotherapyDrugLinksLabel
			//
			this.CdaOnkoChemotherapyDrugLinksLabel.AutoSize = true;
			this.CdaOnkoChemotherapyDrugLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOnkoChemotherapyDrugLinksLabel.Location = new System.Drawing.Point(12, 211);
			this.CdaOnkoChemotherapyDrugLinksLabel.Name = "CdaOnkoChemotherapyDrugLinksLabel";
			this.CdaOnkoChemotherapyDrugLinksLabel.Size = new System.Drawing.Size(294, 13);
			this.CdaOnkoChemotherapyDrugLinksLabel.TabIndex = 18;
			this.CdaOnkoChemotherapyDrugLinksLabel.Text = "Данные о лекарственном препарате для химиотерапии:";
			//
			// CdaOnkoChemotherapyComplicationLinksLabel
			//
			this.CdaOnkoChemotherapyComplicationLinksLabel.AutoSize = true;
			this.CdaOnkoChemotherapyComplicationLinksLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOnkoChemotherapyComplicationLinksLabel.Location = new System.Drawing.Point(12, 336);
			this.CdaOnkoChemotherapyComplicationLinksLabel.Name = "CdaOnkoChemotherapyComplicationLinksLabel";
			this.CdaOnkoChemotherapyComplicationLinksLabel.Size = new System.Drawing.Size(258, 13);
			this.CdaOnkoChemotherapyComplicationLinksLabel.TabIndex = 20;
			this.CdaOnkoChemotherapyComplicationLinksLabel.Text = "Массив данных об осложнениях метода лечения:";
			//
			// MedicalOrganisationIDDbcTextBox
			//
			this.MedicalOrganisationIDDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.MedicalOrganisationIDDbcTextBox.Location = new System.Drawing.Point(487, 10);
			this.MedicalOrganisationIDDbcTextBox.Name = "MedicalOrganisationIDDbcTextBox";
			this.MedicalOrganisationIDDbcTextBox.Size = new System.Drawing.Size(389, 20);
			this.MedicalOrganisationIDDbcTextBox.TabIndex = 0;
			//
			// EhrRusNk0464RaldaViaLinkBox
			//
			this.EhrRusNk0464RaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusNk0464RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusNk0464RaldaViaLinkBox.EnteredText = "";
			this.EhrRusNk0464RaldaViaLinkBox.Location = new System.Drawing.Point(487, 36);
			this.EhrRusNk0464RaldaViaLinkBox.Name = "EhrRusNk0464RaldaViaLinkBox";
			this.EhrRusNk0464RaldaViaLinkBox.Size = new System.Drawing.Size(389, 20);
			this.EhrRusNk0464RaldaViaLinkBox.TabIndex = 1;
			//
			// CycleBeginDateRaldaViaDateBox
			//
			this.CycleBeginDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CycleBeginDateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.CycleBeginDateRaldaViaDateBox.Location = new System.Drawing.Point(487, 61);
			this.CycleBeginDateRaldaViaDateBox.Name = "CycleBeginDateRaldaViaDateBox";
			this.CycleBeginDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.CycleBeginDateRaldaViaDateBox.TabIndex = 2;
			//
			// CycleEndDateRaldaViaDateBox
			//
			this.CycleEndDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CycleEndDateRaldaViaDateBox.EditTextInShortDateFromat = true;
			this.CycleEndDateRaldaViaDateBox.Location = new System.Drawing.Point(487, 86);
			this.CycleEndDateRaldaViaDateBox.Name = "CycleEndDateRaldaViaDateBox";
			this.CycleEndDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
			this.CycleEndDateRaldaViaDateBox.TabIndex = 3;
			//
			// EhrRusN1J8Q2SOIUVCLibLinkBox
			//
			this.EhrRusN1J8Q2SOIUVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusN1J8Q2SOIUVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusN1J8Q2SOIUVCLibLinkBox.EnteredText = "";
			this.EhrRusN1J8Q2SOIUVCLibLinkBox.Location = new System.Drawing.Point(487, 111);
			this.EhrRusN1J8Q2SOIUVCLibLinkBox.Name = "EhrRusN1J8Q2SOIUVCLibLinkBox";
			this.EhrRusN1J8Q2SOIUVCLibLinkBox.Size = new System.Drawing.Size(389, 20);
			this.EhrRusN1J8Q2SOIUVCLibLinkBox.TabIndex = 4;
			//
			// ChemotherapyDurationDbcTextBox
			//
			this.ChemotherapyDurationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ChemotherapyDurationDbcTextBox.Location = new System.Drawing.Point(487, 136);
			this.ChemotherapyDurationDbcTextBox.Name = "ChemotherapyDurationDbcTextBox";
			this.ChemotherapyDurationDbcTextBox.Size = new System.Drawing.Size(389, 20);
			this.ChemotherapyDurationDbcTextBox.TabIndex = 5;
			//
			// EhrRusTrt365RaldaViaLinkBox
			//
			this.EhrRusTrt365RaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusTrt365RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusTrt365RaldaViaLinkBox.EnteredText = "";
			this.EhrRusTrt365RaldaViaLinkBox.Location = new System.Drawing.Point(487, 161);
			this.EhrRusTrt365RaldaViaLinkBox.Name = "EhrRusTrt365RaldaViaLinkBox";
			this.EhrRusTrt365RaldaViaLinkBox.Size = new System.Drawing.Size(389, 20);
			this.EhrRusTrt365RaldaViaLinkBox.TabIndex = 6;
			//
			// EhrRusC42001RaldaViaLinkBox
			//
			this.EhrRusC42001RaldaViaLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusC42001RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC42001RaldaViaLinkBox.EnteredText = "";
			this.EhrRusC42001RaldaViaLinkBox.Location = new System.Drawing.Point(487, 186);
			this.EhrRusC42001RaldaViaLinkBox.Name = "EhrRusC42001RaldaViaLinkBox";
			this.EhrRusC42001RaldaViaLinkBox.Size = new System.Drawing.Size(389, 20);
			this.EhrRusC42001RaldaViaLinkBox.TabIndex = 7;
			//
			// CdaOnkoChemotherapyDrugLinksDbcDataGridView
			//
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.Context = null;
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.DataObject = null;
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.ForceEditable = false;
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.ForceReadOnly = false;
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.Location = new System.Drawing.Point(487, 212);
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.Name = "CdaOnkoChemotherapyDrugLinksDbcDataGridView";
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.ParentControl = null;
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.Size = new System.Drawing.Size(389, 118);
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.StyleType = null;
			this.CdaOnkoChemotherapyDrugLinksDbcDataGridView.TabIndex = 8;
			//
			// CdaOnkoChemotherapyComplicationLinksRaldaViaListView
			//
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
						this.columnHeader1});
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.FullRowSelect = true;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.GridLines = true;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.HideSelection = false;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.Location = new System.Drawing.Point(487, 336);
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.MultiSelect = false;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.Name = "CdaOnkoChemotherapyComplicationLinksRaldaViaListView";
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.SelectedObject = null;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.Size = new System.Drawing.Size(389, 120);
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.StyleType = null;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.TabIndex = 9;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.UseCompatibleStateImageBehavior = false;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.View = System.Windows.Forms.View.Details;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.ViewFilter = null;
			this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView_OnAdd);
			//
			// columnHeader1
			//
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 110;
			//
			// CdaOnkoChemotherapyCycleForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOnkoChemotherapyComplicationLinksRaldaViaListView);
			this.Controls.Add(this.CdaOnkoChemotherapyDrugLinksDbcDataGridView);
			this.Controls.Add(this.MedicalOrganisationIDLabel);
			this.Controls.Add(this.MedicalOrganisationIDDbcTextBox);
			this.Controls.Add(this.EhrRusNk0464Label);
			this.Controls.Add(this.EhrRusNk0464RaldaViaLinkBox);
			this.Controls.Add(this.CycleBeginDateLabel);
			this.Controls.Add(this.CycleBeginDateRaldaViaDateBox);
			this.Controls.Add(this.CycleEndDateLabel);
			this.Controls.Add(this.CycleEndDateRaldaViaDateBox);
			this.Controls.Add(this.EhrRusN1J8Q2SOIULabel);
			this.Controls.Add(this.EhrRusN1J8Q2SOIUVCLibLinkBox);
			this.Controls.Add(this.ChemotherapyDurationLabel);
			this.Controls.Add(this.ChemotherapyDurationDbcTextBox);
			this.Controls.Add(this.EhrRusTrt365Label);
			this.Controls.Add(this.EhrRusTrt365RaldaViaLinkBox);
			this.Controls.Add(this.EhrRusC42001Label);
			this.Controls.Add(this.EhrRusC42001RaldaViaLinkBox);
			this.Controls.Add(this.CdaOnkoChemotherapyDrugLinksLabel);
			this.Controls.Add(this.CdaOnkoChemotherapyComplicationLinksLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(2000, 460);
			this.MinimumSize = new System.Drawing.Size(879, 460);
			this.Name = "CdaOnkoChemotherapyCycleForm";
			this.Size = new System.Drawing.Size(879, 460);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CdaOnkoChemotherapyDrugLinksDbcDataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		private PriteTra.UI.DbcTextBox MedicalOrganisationIDDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0464RaldaViaLinkBox;
		private PriteTra.UI.VCLibDateBox CycleBeginDateRaldaViaDateBox;
		private PriteTra.UI.VCLibDateBox CycleEndDateRaldaViaDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusN1J8Q2SOIUVCLibLinkBox;
		private PriteTra.UI.DbcTextBox ChemotherapyDurationDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusTrt365RaldaViaLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC42001RaldaViaLinkBox;
		private System.Windows.Forms.Label MedicalOrganisationIDLabel;
		private System.Windows.Forms.Label EhrRusNk0464Label;
		private System.Windows.Forms.Label CycleBeginDateLabel;
		private System.Windows.Forms.Label CycleEndDateLabel;
		private System.Windows.Forms.Label EhrRusN1J8Q2SOIULabel;
		private System.Windows.Forms.Label ChemotherapyDurationLabel;
		private System.Windows.Forms.Label EhrRusTrt365Label;
		private System.Windows.Forms.Label EhrRusC42001Label;
		private System.Windows.Forms.Label CdaOnkoChemotherapyDrugLinksLabel;
		private System.Windows.Forms.Label CdaOnkoChemotherapyComplicationLinksLabel;
		private PriteTra.UI.DbcDataGridView CdaOnkoChemotherapyDrugLinksDbcDataGridView;
		private PriteTra.UI.VCLibListView CdaOnkoChemotherapyComplicationLinksRaldaViaListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
	}
}
