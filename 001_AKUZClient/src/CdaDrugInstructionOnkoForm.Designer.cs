namespace AKUZ.Client
{
	partial class CdaDrugInstructionOnkoForm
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
			this.InventoryNumberLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.SingleDoseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DrugFrequencyDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJdvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.CdaDrugInstructionInfoOnkoListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// InventoryNumberLabel
			// 
			this.InventoryNumberLabel.AutoSize = true;
			this.InventoryNumberLabel.Location = new System.Drawing.Point(5, 4);
			this.InventoryNumberLabel.Name = "InventoryNumberLabel";
			this.InventoryNumberLabel.Size = new System.Drawing.Size(160, 13);
			this.InventoryNumberLabel.TabIndex = 0;
			this.InventoryNumberLabel.Text = "Кратность приема препарата:";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(5, 48);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(141, 13);
			this.NameLabel.TabIndex = 3;
			this.NameLabel.Text = "Путь введения препарата:";
			// 
			// SingleDoseDbcTextBox
			// 
			this.SingleDoseDbcTextBox.Location = new System.Drawing.Point(10, 104);
			this.SingleDoseDbcTextBox.Name = "SingleDoseDbcTextBox";
			this.SingleDoseDbcTextBox.Size = new System.Drawing.Size(323, 20);
			this.SingleDoseDbcTextBox.TabIndex = 6;
			// 
			// EhrRusD4U765T5THVCLibLinkBox
			// 
			this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(8, 64);
			this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
			this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(553, 20);
			this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 4;
			// 
			// DrugFrequencyDbcTextBox
			// 
			this.DrugFrequencyDbcTextBox.Location = new System.Drawing.Point(8, 20);
			this.DrugFrequencyDbcTextBox.Name = "DrugFrequencyDbcTextBox";
			this.DrugFrequencyDbcTextBox.Size = new System.Drawing.Size(325, 20);
			this.DrugFrequencyDbcTextBox.TabIndex = 1;
			// 
			// EhrRusS0JLHGTLBJdvcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJdvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJdvcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJdvcLibLinkBox.Location = new System.Drawing.Point(335, 20);
			this.EhrRusS0JLHGTLBJdvcLibLinkBox.Name = "EhrRusS0JLHGTLBJdvcLibLinkBox";
			this.EhrRusS0JLHGTLBJdvcLibLinkBox.Size = new System.Drawing.Size(226, 20);
			this.EhrRusS0JLHGTLBJdvcLibLinkBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 88);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Разовая доза:";
			// 
			// EhrRusS0JLHGTLBJvcLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJvcLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJvcLibLinkBox.Location = new System.Drawing.Point(335, 104);
			this.EhrRusS0JLHGTLBJvcLibLinkBox.Name = "EhrRusS0JLHGTLBJvcLibLinkBox";
			this.EhrRusS0JLHGTLBJvcLibLinkBox.Size = new System.Drawing.Size(226, 20);
			this.EhrRusS0JLHGTLBJvcLibLinkBox.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 128);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Особые указания:";
			// 
			// CdaDrugInstructionInfoOnkoListView
			// 
			this.CdaDrugInstructionInfoOnkoListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaDrugInstructionInfoOnkoListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaDrugInstructionInfoOnkoListView.FullRowSelect = true;
			this.CdaDrugInstructionInfoOnkoListView.GridLines = true;
			this.CdaDrugInstructionInfoOnkoListView.HeaderImages = null;
			this.CdaDrugInstructionInfoOnkoListView.HideSelection = false;
			this.CdaDrugInstructionInfoOnkoListView.Location = new System.Drawing.Point(10, 147);
			this.CdaDrugInstructionInfoOnkoListView.MultiSelect = false;
			this.CdaDrugInstructionInfoOnkoListView.Name = "CdaDrugInstructionInfoOnkoListView";
			this.CdaDrugInstructionInfoOnkoListView.OwnerDraw = true;
			this.CdaDrugInstructionInfoOnkoListView.SelectedObject = null;
			this.CdaDrugInstructionInfoOnkoListView.ShowItemToolTips = true;
			this.CdaDrugInstructionInfoOnkoListView.Size = new System.Drawing.Size(551, 84);
			this.CdaDrugInstructionInfoOnkoListView.StyleType = null;
			this.CdaDrugInstructionInfoOnkoListView.TabIndex = 9;
			this.CdaDrugInstructionInfoOnkoListView.UseCompatibleStateImageBehavior = false;
			this.CdaDrugInstructionInfoOnkoListView.View = System.Windows.Forms.View.Details;
			this.CdaDrugInstructionInfoOnkoListView.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 530;
			// 
			// CdaDrugInstructionOnkoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDrugInstructionInfoOnkoListView);
			this.Controls.Add(this.DrugFrequencyDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJvcLibLinkBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJdvcLibLinkBox);
			this.Controls.Add(this.SingleDoseDbcTextBox);
			this.Controls.Add(this.InventoryNumberLabel);
			this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.NameLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(1000, 1000);
			this.Name = "CdaDrugInstructionOnkoForm";
			this.Size = new System.Drawing.Size(571, 240);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcTextBox SingleDoseDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DrugFrequencyDbcTextBox;
		private System.Windows.Forms.Label InventoryNumberLabel;
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJdvcLibLinkBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJvcLibLinkBox;
		private System.Windows.Forms.Label label2;
		protected PriteTra.UI.VCLibListView CdaDrugInstructionInfoOnkoListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
	}
}
