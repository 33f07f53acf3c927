namespace AKUZ.Client { 
	partial class CdaSectionScoresPreopEpicrisForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected PriteTra.UI.VCLibListView CdaScoresPreopEpicrisVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label2;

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
			this.CdaScoresPreopEpicrisVcLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaScoresPreopEpicrisVcLibListView
			// 
			this.CdaScoresPreopEpicrisVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaScoresPreopEpicrisVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader2});
			this.CdaScoresPreopEpicrisVcLibListView.FullRowSelect = true;
			this.CdaScoresPreopEpicrisVcLibListView.GridLines = true;
			this.CdaScoresPreopEpicrisVcLibListView.HeaderImages = null;
			this.CdaScoresPreopEpicrisVcLibListView.HideSelection = false;
			this.CdaScoresPreopEpicrisVcLibListView.Location = new System.Drawing.Point(9, 28);
			this.CdaScoresPreopEpicrisVcLibListView.MultiSelect = false;
			this.CdaScoresPreopEpicrisVcLibListView.Name = "CdaScoresPreopEpicrisVcLibListView";
			this.CdaScoresPreopEpicrisVcLibListView.OwnerDraw = true;
			this.CdaScoresPreopEpicrisVcLibListView.SelectedObject = null;
			this.CdaScoresPreopEpicrisVcLibListView.ShowItemToolTips = true;
			this.CdaScoresPreopEpicrisVcLibListView.Size = new System.Drawing.Size(414, 120);
			this.CdaScoresPreopEpicrisVcLibListView.StyleType = null;
			this.CdaScoresPreopEpicrisVcLibListView.TabIndex = 1;
			this.CdaScoresPreopEpicrisVcLibListView.UseCompatibleStateImageBehavior = false;
			this.CdaScoresPreopEpicrisVcLibListView.View = System.Windows.Forms.View.Details;
			this.CdaScoresPreopEpicrisVcLibListView.ViewFilter = null;
			this.CdaScoresPreopEpicrisVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaScoresPreopEpicrisVcLibListView_MouseDoubleClick);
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
			this.label2.Location = new System.Drawing.Point(6, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(103, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Сведения о шкале:";
			// 
			// CdaSectionScoresPreopEpicrisForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaScoresPreopEpicrisVcLibListView);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(435, 160);
			this.MinimumSize = new System.Drawing.Size(435, 160);
			this.Name = "CdaSectionScoresPreopEpicrisForm";
			this.Size = new System.Drawing.Size(435, 160);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
