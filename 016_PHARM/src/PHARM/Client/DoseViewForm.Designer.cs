namespace PHARM.Client
{
	partial class DoseViewForm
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.NameLabel = new System.Windows.Forms.Label();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ViewTypeLabel = new System.Windows.Forms.Label();
			this.ViewTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.OtherIDLabel = new System.Windows.Forms.Label();
			this.OtherIDPHARMNumBox = new PriteTra.UI.DbcNumBox();
			this.FullNameLabel = new System.Windows.Forms.Label();
			this.FullNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FedCodeLabel = new System.Windows.Forms.Label();
			this.FedCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RegCodeLabel = new System.Windows.Forms.Label();
			this.RegCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label9 = new System.Windows.Forms.Label();
			this.EhrRusC20006VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(16, 16);
			this.NameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(109, 16);
			this.NameLabel.TabIndex = 0;
			this.NameLabel.Text = "Наименование:";
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(291, 12);
			this.NameDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(297, 22);
			this.NameDbcTextBox.TabIndex = 0;
			// 
			// ViewTypeLabel
			// 
			this.ViewTypeLabel.AutoSize = true;
			this.ViewTypeLabel.Location = new System.Drawing.Point(16, 80);
			this.ViewTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.ViewTypeLabel.Name = "ViewTypeLabel";
			this.ViewTypeLabel.Size = new System.Drawing.Size(35, 16);
			this.ViewTypeLabel.TabIndex = 2;
			this.ViewTypeLabel.Text = "Тип:";
			// 
			// ViewTypeDbcComboBoxTbl
			// 
			this.ViewTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ViewTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ViewTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.ViewTypeDbcComboBoxTbl.Location = new System.Drawing.Point(291, 76);
			this.ViewTypeDbcComboBoxTbl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.ViewTypeDbcComboBoxTbl.Name = "ViewTypeDbcComboBoxTbl";
			this.ViewTypeDbcComboBoxTbl.Size = new System.Drawing.Size(297, 24);
			this.ViewTypeDbcComboBoxTbl.TabIndex = 2;
			// 
			// OtherIDLabel
			// 
			this.OtherIDLabel.AutoSize = true;
			this.OtherIDLabel.Location = new System.Drawing.Point(16, 177);
			this.OtherIDLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.OtherIDLabel.Name = "OtherIDLabel";
			this.OtherIDLabel.Size = new System.Drawing.Size(255, 16);
			this.OtherIDLabel.TabIndex = 4;
			this.OtherIDLabel.Text = "Идентификатор в других программах:";
			// 
			// OtherIDPHARMNumBox
			// 
			this.OtherIDPHARMNumBox.ForceReadOnly = true;
			this.OtherIDPHARMNumBox.Location = new System.Drawing.Point(291, 174);
			this.OtherIDPHARMNumBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.OtherIDPHARMNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.OtherIDPHARMNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.OtherIDPHARMNumBox.Name = "OtherIDPHARMNumBox";
			this.OtherIDPHARMNumBox.Size = new System.Drawing.Size(148, 22);
			this.OtherIDPHARMNumBox.TabIndex = 3;
			// 
			// FullNameLabel
			// 
			this.FullNameLabel.AutoSize = true;
			this.FullNameLabel.Location = new System.Drawing.Point(16, 48);
			this.FullNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.FullNameLabel.Name = "FullNameLabel";
			this.FullNameLabel.Size = new System.Drawing.Size(160, 16);
			this.FullNameLabel.TabIndex = 6;
			this.FullNameLabel.Text = "Полное наименование:";
			// 
			// FullNameDbcTextBox
			// 
			this.FullNameDbcTextBox.Location = new System.Drawing.Point(291, 44);
			this.FullNameDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.FullNameDbcTextBox.Name = "FullNameDbcTextBox";
			this.FullNameDbcTextBox.Size = new System.Drawing.Size(297, 22);
			this.FullNameDbcTextBox.TabIndex = 1;
			// 
			// FedCodeLabel
			// 
			this.FedCodeLabel.AutoSize = true;
			this.FedCodeLabel.Location = new System.Drawing.Point(16, 113);
			this.FedCodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.FedCodeLabel.Name = "FedCodeLabel";
			this.FedCodeLabel.Size = new System.Drawing.Size(127, 16);
			this.FedCodeLabel.TabIndex = 8;
			this.FedCodeLabel.Text = "Федеральный код:";
			// 
			// FedCodeDbcTextBox
			// 
			this.FedCodeDbcTextBox.Location = new System.Drawing.Point(291, 110);
			this.FedCodeDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.FedCodeDbcTextBox.Name = "FedCodeDbcTextBox";
			this.FedCodeDbcTextBox.Size = new System.Drawing.Size(148, 22);
			this.FedCodeDbcTextBox.TabIndex = 4;
			// 
			// RegCodeLabel
			// 
			this.RegCodeLabel.AutoSize = true;
			this.RegCodeLabel.Location = new System.Drawing.Point(16, 145);
			this.RegCodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.RegCodeLabel.Name = "RegCodeLabel";
			this.RegCodeLabel.Size = new System.Drawing.Size(131, 16);
			this.RegCodeLabel.TabIndex = 10;
			this.RegCodeLabel.Text = "Региональный код:";
			// 
			// RegCodeDbcTextBox
			// 
			this.RegCodeDbcTextBox.Location = new System.Drawing.Point(291, 142);
			this.RegCodeDbcTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.RegCodeDbcTextBox.Name = "RegCodeDbcTextBox";
			this.RegCodeDbcTextBox.Size = new System.Drawing.Size(148, 22);
			this.RegCodeDbcTextBox.TabIndex = 5;
			// 
			// EhrRusS0JLHGTLBJLinkBox
			// 
			this.EhrRusS0JLHGTLBJLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusS0JLHGTLBJLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJLinkBox.Location = new System.Drawing.Point(291, 206);
			this.EhrRusS0JLHGTLBJLinkBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.EhrRusS0JLHGTLBJLinkBox.Name = "EhrRusS0JLHGTLBJLinkBox";
			this.EhrRusS0JLHGTLBJLinkBox.Size = new System.Drawing.Size(297, 24);
			this.EhrRusS0JLHGTLBJLinkBox.TabIndex = 134;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(16, 210);
			this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(253, 16);
			this.label9.TabIndex = 135;
			this.label9.Text = "Справочник единиц измерения(EHR):";
			// 
			// EhrRusC20006VcLibLinkBox
			// 
			this.EhrRusC20006VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC20006VcLibLinkBox.EnteredText = "";
			this.EhrRusC20006VcLibLinkBox.Location = new System.Drawing.Point(291, 238);
			this.EhrRusC20006VcLibLinkBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.EhrRusC20006VcLibLinkBox.Name = "EhrRusC20006VcLibLinkBox";
			this.EhrRusC20006VcLibLinkBox.Size = new System.Drawing.Size(297, 24);
			this.EhrRusC20006VcLibLinkBox.TabIndex = 136;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 242);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(276, 16);
			this.label1.TabIndex = 137;
			this.label1.Text = "Классификатор единиц измерения(EHR):";
			// 
			// DoseViewForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.EhrRusC20006VcLibLinkBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLinkBox);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.ViewTypeLabel);
			this.Controls.Add(this.ViewTypeDbcComboBoxTbl);
			this.Controls.Add(this.OtherIDLabel);
			this.Controls.Add(this.OtherIDPHARMNumBox);
			this.Controls.Add(this.FullNameLabel);
			this.Controls.Add(this.FullNameDbcTextBox);
			this.Controls.Add(this.FedCodeLabel);
			this.Controls.Add(this.FedCodeDbcTextBox);
			this.Controls.Add(this.RegCodeLabel);
			this.Controls.Add(this.RegCodeDbcTextBox);
			this.Controls.Add(this.label1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.MaximumSize = new System.Drawing.Size(596, 268);
			this.MinimumSize = new System.Drawing.Size(596, 268);
			this.Name = "DoseViewForm";
			this.Size = new System.Drawing.Size(596, 268);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl ViewTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcNumBox OtherIDPHARMNumBox;
		private PriteTra.UI.DbcTextBox FullNameDbcTextBox;
		private PriteTra.UI.DbcTextBox FedCodeDbcTextBox;
		private PriteTra.UI.DbcTextBox RegCodeDbcTextBox;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label ViewTypeLabel;
		private System.Windows.Forms.Label OtherIDLabel;
		private System.Windows.Forms.Label FullNameLabel;
		private System.Windows.Forms.Label FedCodeLabel;
		private System.Windows.Forms.Label RegCodeLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJLinkBox;
		private System.Windows.Forms.Label label9;
		private PriteTra.UI.VCLibLinkBox EhrRusC20006VcLibLinkBox;
		private System.Windows.Forms.Label label1;
	}
}
