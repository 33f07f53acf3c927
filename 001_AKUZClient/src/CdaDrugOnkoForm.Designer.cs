namespace AKUZ.Client
{
	partial class CdaDrugOnkoForm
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
			this.EhrRus9a9g09e8klVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DrugStartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.DrugEndDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.CdaDrugInstructionOnkoDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRus9a9g09e8klVcLibLinkBox
			// 
			this.EhrRus9a9g09e8klVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus9a9g09e8klVcLibLinkBox.EnteredText = "";
			this.EhrRus9a9g09e8klVcLibLinkBox.Location = new System.Drawing.Point(12, 26);
			this.EhrRus9a9g09e8klVcLibLinkBox.Name = "EhrRus9a9g09e8klVcLibLinkBox";
			this.EhrRus9a9g09e8klVcLibLinkBox.Size = new System.Drawing.Size(453, 20);
			this.EhrRus9a9g09e8klVcLibLinkBox.TabIndex = 1;
			// 
			// DrugStartDateVCLibDateBox
			// 
			this.DrugStartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DrugStartDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DrugStartDateVCLibDateBox.Location = new System.Drawing.Point(12, 67);
			this.DrugStartDateVCLibDateBox.Name = "DrugStartDateVCLibDateBox";
			this.DrugStartDateVCLibDateBox.Size = new System.Drawing.Size(318, 20);
			this.DrugStartDateVCLibDateBox.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(9, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(171, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Дата начала приема препарата:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(9, 90);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(189, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Дата окончания приема препарата:";
			// 
			// DrugEndDatevcLibDateBox
			// 
			this.DrugEndDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DrugEndDatevcLibDateBox.EditTextInShortDateFromat = true;
			this.DrugEndDatevcLibDateBox.Location = new System.Drawing.Point(12, 107);
			this.DrugEndDatevcLibDateBox.Name = "DrugEndDatevcLibDateBox";
			this.DrugEndDatevcLibDateBox.Size = new System.Drawing.Size(318, 20);
			this.DrugEndDatevcLibDateBox.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(9, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(218, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Кодирование лекарственного препарата:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(9, 131);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(208, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Инструкция по применению препарата:";
			// 
			// CdaDrugInstructionOnkoDbcListView
			// 
			this.CdaDrugInstructionOnkoDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaDrugInstructionOnkoDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.CdaDrugInstructionOnkoDbcListView.FullRowSelect = true;
			this.CdaDrugInstructionOnkoDbcListView.GridLines = true;
			this.CdaDrugInstructionOnkoDbcListView.HeaderImages = null;
			this.CdaDrugInstructionOnkoDbcListView.HideSelection = false;
			this.CdaDrugInstructionOnkoDbcListView.Location = new System.Drawing.Point(12, 149);
			this.CdaDrugInstructionOnkoDbcListView.MultiSelect = false;
			this.CdaDrugInstructionOnkoDbcListView.Name = "CdaDrugInstructionOnkoDbcListView";
			this.CdaDrugInstructionOnkoDbcListView.OwnerDraw = true;
			this.CdaDrugInstructionOnkoDbcListView.SelectedObject = null;
			this.CdaDrugInstructionOnkoDbcListView.ShowItemToolTips = true;
			this.CdaDrugInstructionOnkoDbcListView.Size = new System.Drawing.Size(459, 74);
			this.CdaDrugInstructionOnkoDbcListView.StyleType = null;
			this.CdaDrugInstructionOnkoDbcListView.TabIndex = 7;
			this.CdaDrugInstructionOnkoDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaDrugInstructionOnkoDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaDrugInstructionOnkoDbcListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Путь введения препарата";
			this.columnHeader1.Width = 150;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Разовая доза";
			this.columnHeader2.Width = 150;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Ед.измерения";
			this.columnHeader3.Width = 150;
			// 
			// CdaDrugOnkoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDrugInstructionOnkoDbcListView);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.DrugEndDatevcLibDateBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.DrugStartDateVCLibDateBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.EhrRus9a9g09e8klVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(485, 353);
			this.Name = "CdaDrugOnkoForm";
			this.Size = new System.Drawing.Size(485, 233);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVcLibLinkBox;
		private PriteTra.UI.VCLibDateBox DrugStartDateVCLibDateBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox DrugEndDatevcLibDateBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		protected PriteTra.UI.VCLibListView CdaDrugInstructionOnkoDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
	}
}
