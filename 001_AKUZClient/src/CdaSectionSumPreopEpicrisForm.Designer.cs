namespace AKUZ.Client { 
	partial class CdaSectionSumPreopEpicrisForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected PriteTra.UI.VCLibListView CdaDrugStageEpicrisisVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		protected PriteTra.UI.VCLibListView CdaNondrugPreopEpicrisvcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.CdaDrugStageEpicrisisVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.CdaNondrugPreopEpicrisvcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDrugStageEpicrisisVcLibListView
			// 
			this.CdaDrugStageEpicrisisVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaDrugStageEpicrisisVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader2});
			this.CdaDrugStageEpicrisisVcLibListView.FullRowSelect = true;
			this.CdaDrugStageEpicrisisVcLibListView.GridLines = true;
			this.CdaDrugStageEpicrisisVcLibListView.HeaderImages = null;
			this.CdaDrugStageEpicrisisVcLibListView.HideSelection = false;
			this.CdaDrugStageEpicrisisVcLibListView.Location = new System.Drawing.Point(9, 24);
			this.CdaDrugStageEpicrisisVcLibListView.MultiSelect = false;
			this.CdaDrugStageEpicrisisVcLibListView.Name = "CdaDrugStageEpicrisisVcLibListView";
			this.CdaDrugStageEpicrisisVcLibListView.OwnerDraw = true;
			this.CdaDrugStageEpicrisisVcLibListView.SelectedObject = null;
			this.CdaDrugStageEpicrisisVcLibListView.ShowItemToolTips = true;
			this.CdaDrugStageEpicrisisVcLibListView.Size = new System.Drawing.Size(414, 120);
			this.CdaDrugStageEpicrisisVcLibListView.StyleType = null;
			this.CdaDrugStageEpicrisisVcLibListView.TabIndex = 1;
			this.CdaDrugStageEpicrisisVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaDrugStageEpicrisisVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaDrugStageEpicrisisVcLibListView.ViewFilter = null;
			this.CdaDrugStageEpicrisisVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDrugStageEpicrisisVcLibListView_MouseDoubleClick);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 400;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(6, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(188, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "СЕКЦИЯ: Назначенные препараты:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(6, 152);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(212, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "СЕКЦИЯ:  Немедикаментозное лечение";
			// 
			// CdaNondrugPreopEpicrisvcLibListView
			// 
			this.CdaNondrugPreopEpicrisvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaNondrugPreopEpicrisvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1});
			this.CdaNondrugPreopEpicrisvcLibListView.FullRowSelect = true;
			this.CdaNondrugPreopEpicrisvcLibListView.GridLines = true;
			this.CdaNondrugPreopEpicrisvcLibListView.HeaderImages = null;
			this.CdaNondrugPreopEpicrisvcLibListView.HideSelection = false;
			this.CdaNondrugPreopEpicrisvcLibListView.Location = new System.Drawing.Point(9, 170);
			this.CdaNondrugPreopEpicrisvcLibListView.MultiSelect = false;
			this.CdaNondrugPreopEpicrisvcLibListView.Name = "CdaNondrugPreopEpicrisvcLibListView";
			this.CdaNondrugPreopEpicrisvcLibListView.OwnerDraw = true;
			this.CdaNondrugPreopEpicrisvcLibListView.SelectedObject = null;
			this.CdaNondrugPreopEpicrisvcLibListView.ShowItemToolTips = true;
			this.CdaNondrugPreopEpicrisvcLibListView.Size = new System.Drawing.Size(414, 120);
			this.CdaNondrugPreopEpicrisvcLibListView.StyleType = null;
			this.CdaNondrugPreopEpicrisvcLibListView.TabIndex = 3;
			this.CdaNondrugPreopEpicrisvcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaNondrugPreopEpicrisvcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaNondrugPreopEpicrisvcLibListView.ViewFilter = null;
			this.CdaNondrugPreopEpicrisvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaNondrugPreopEpicrisvcLibListView_MouseDoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 400;
			// 
			// CdaSectionSumPreopEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaNondrugPreopEpicrisvcLibListView);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CdaDrugStageEpicrisisVcLibListView);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(435, 305);
			this.MinimumSize = new System.Drawing.Size(435, 305);
			this.Name = "CdaSectionSumPreopEpicrisForm";
			this.Size = new System.Drawing.Size(435, 305);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
