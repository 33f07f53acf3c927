namespace AKUZ.Client
{
	partial class UterusScarInformationForm
	{

		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.OperationDateLabel = new System.Windows.Forms.Label();
			this.LpuLabel = new System.Windows.Forms.Label();
			this.PeculiaritiesLabel = new System.Windows.Forms.Label();
			this.OperationNameLabel = new System.Windows.Forms.Label();
			this.LocationLabel = new System.Windows.Forms.Label();
			this.CesareanSectionLabel = new System.Windows.Forms.Label();
			this.OperationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.LpuDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PeculiaritiesDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OperationNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LocationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CesareanSectionDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// OperationDateLabel
			// 
			this.OperationDateLabel.AutoSize = true;
			this.OperationDateLabel.Location = new System.Drawing.Point(12, 7);
			this.OperationDateLabel.Name = "OperationDateLabel";
			this.OperationDateLabel.Size = new System.Drawing.Size(87, 13);
			this.OperationDateLabel.TabIndex = 2;
			this.OperationDateLabel.Text = "Дата операции:";
			// 
			// LpuLabel
			// 
			this.LpuLabel.AutoSize = true;
			this.LpuLabel.Location = new System.Drawing.Point(12, 32);
			this.LpuLabel.Name = "LpuLabel";
			this.LpuLabel.Size = new System.Drawing.Size(27, 13);
			this.LpuLabel.TabIndex = 4;
			this.LpuLabel.Text = "МО:";
			// 
			// PeculiaritiesLabel
			// 
			this.PeculiaritiesLabel.AutoSize = true;
			this.PeculiaritiesLabel.Location = new System.Drawing.Point(12, 179);
			this.PeculiaritiesLabel.Name = "PeculiaritiesLabel";
			this.PeculiaritiesLabel.Size = new System.Drawing.Size(77, 13);
			this.PeculiaritiesLabel.TabIndex = 6;
			this.PeculiaritiesLabel.Text = "Особенности:";
			// 
			// OperationNameLabel
			// 
			this.OperationNameLabel.AutoSize = true;
			this.OperationNameLabel.Location = new System.Drawing.Point(12, 58);
			this.OperationNameLabel.Name = "OperationNameLabel";
			this.OperationNameLabel.Size = new System.Drawing.Size(60, 13);
			this.OperationNameLabel.TabIndex = 8;
			this.OperationNameLabel.Text = "Операция:";
			// 
			// LocationLabel
			// 
			this.LocationLabel.AutoSize = true;
			this.LocationLabel.Location = new System.Drawing.Point(12, 84);
			this.LocationLabel.Name = "LocationLabel";
			this.LocationLabel.Size = new System.Drawing.Size(78, 13);
			this.LocationLabel.TabIndex = 10;
			this.LocationLabel.Text = "Локализация:";
			// 
			// CesareanSectionLabel
			// 
			this.CesareanSectionLabel.Location = new System.Drawing.Point(12, 110);
			this.CesareanSectionLabel.Name = "CesareanSectionLabel";
			this.CesareanSectionLabel.Size = new System.Drawing.Size(111, 37);
			this.CesareanSectionLabel.TabIndex = 12;
			this.CesareanSectionLabel.Text = "Информация при кесаревом сечении:";
			// 
			// OperationDateVCLibDateBox
			// 
			this.OperationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OperationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.OperationDateVCLibDateBox.Location = new System.Drawing.Point(129, 3);
			this.OperationDateVCLibDateBox.Name = "OperationDateVCLibDateBox";
			this.OperationDateVCLibDateBox.RequiredIndicate = true;
			this.OperationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.OperationDateVCLibDateBox.TabIndex = 0;
			// 
			// LpuDbcTextBox
			// 
			this.LpuDbcTextBox.Location = new System.Drawing.Point(129, 29);
			this.LpuDbcTextBox.Name = "LpuDbcTextBox";
			this.LpuDbcTextBox.RequiredIndicate = true;
			this.LpuDbcTextBox.Size = new System.Drawing.Size(422, 20);
			this.LpuDbcTextBox.TabIndex = 1;
			// 
			// PeculiaritiesDbcTextBox
			// 
			this.PeculiaritiesDbcTextBox.Location = new System.Drawing.Point(129, 176);
			this.PeculiaritiesDbcTextBox.Multiline = true;
			this.PeculiaritiesDbcTextBox.Name = "PeculiaritiesDbcTextBox";
			this.PeculiaritiesDbcTextBox.RequiredIndicate = true;
			this.PeculiaritiesDbcTextBox.Size = new System.Drawing.Size(422, 63);
			this.PeculiaritiesDbcTextBox.TabIndex = 5;
			// 
			// OperationNameDbcTextBox
			// 
			this.OperationNameDbcTextBox.Location = new System.Drawing.Point(129, 55);
			this.OperationNameDbcTextBox.Name = "OperationNameDbcTextBox";
			this.OperationNameDbcTextBox.RequiredIndicate = true;
			this.OperationNameDbcTextBox.Size = new System.Drawing.Size(422, 20);
			this.OperationNameDbcTextBox.TabIndex = 2;
			// 
			// LocationDbcTextBox
			// 
			this.LocationDbcTextBox.Location = new System.Drawing.Point(129, 81);
			this.LocationDbcTextBox.Name = "LocationDbcTextBox";
			this.LocationDbcTextBox.RequiredIndicate = true;
			this.LocationDbcTextBox.Size = new System.Drawing.Size(422, 20);
			this.LocationDbcTextBox.TabIndex = 3;
			// 
			// CesareanSectionDbcTextBox
			// 
			this.CesareanSectionDbcTextBox.Location = new System.Drawing.Point(129, 107);
			this.CesareanSectionDbcTextBox.Multiline = true;
			this.CesareanSectionDbcTextBox.Name = "CesareanSectionDbcTextBox";
			this.CesareanSectionDbcTextBox.RequiredIndicate = true;
			this.CesareanSectionDbcTextBox.Size = new System.Drawing.Size(422, 63);
			this.CesareanSectionDbcTextBox.TabIndex = 4;
			// 
			// UterusScarInformationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.OperationDateLabel);
			this.Controls.Add(this.OperationDateVCLibDateBox);
			this.Controls.Add(this.LpuLabel);
			this.Controls.Add(this.LpuDbcTextBox);
			this.Controls.Add(this.PeculiaritiesLabel);
			this.Controls.Add(this.PeculiaritiesDbcTextBox);
			this.Controls.Add(this.OperationNameLabel);
			this.Controls.Add(this.OperationNameDbcTextBox);
			this.Controls.Add(this.LocationLabel);
			this.Controls.Add(this.LocationDbcTextBox);
			this.Controls.Add(this.CesareanSectionLabel);
			this.Controls.Add(this.CesareanSectionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(554, 243);
			this.MinimumSize = new System.Drawing.Size(554, 243);
			this.Name = "UterusScarInformationForm";
			this.Size = new System.Drawing.Size(554, 243);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label OperationDateLabel;
		private PriteTra.UI.VCLibDateBox OperationDateVCLibDateBox;
		private System.Windows.Forms.Label LpuLabel;
		private PriteTra.UI.DbcTextBox LpuDbcTextBox;
		private System.Windows.Forms.Label PeculiaritiesLabel;
		private PriteTra.UI.DbcTextBox PeculiaritiesDbcTextBox;
		private System.Windows.Forms.Label OperationNameLabel;
		private PriteTra.UI.DbcTextBox OperationNameDbcTextBox;
		private System.Windows.Forms.Label LocationLabel;
		private PriteTra.UI.DbcTextBox LocationDbcTextBox;
		private System.Windows.Forms.Label CesareanSectionLabel;
		private PriteTra.UI.DbcTextBox CesareanSectionDbcTextBox;
		#endregion
		#endregion
	}
}
