namespace AKUZ.Client
{
	partial class ReanimationServiceLinkForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.MedicalServiceLabel = new System.Windows.Forms.Label();
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CountUpDown = new PriteTra.UI.AKUZNumericUpDown();
			this.ServiceTypeBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CountUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// MedicalServiceLabel
			// 
			this.MedicalServiceLabel.AutoSize = true;
			this.MedicalServiceLabel.Location = new System.Drawing.Point(6, 9);
			this.MedicalServiceLabel.Name = "MedicalServiceLabel";
			this.MedicalServiceLabel.Size = new System.Drawing.Size(112, 13);
			this.MedicalServiceLabel.TabIndex = 2;
			this.MedicalServiceLabel.Text = "Медицинская услуга";
			// 
			// DateBeginLabel
			// 
			this.DateBeginLabel.AutoSize = true;
			this.DateBeginLabel.Location = new System.Drawing.Point(6, 61);
			this.DateBeginLabel.Name = "DateBeginLabel";
			this.DateBeginLabel.Size = new System.Drawing.Size(161, 13);
			this.DateBeginLabel.TabIndex = 6;
			this.DateBeginLabel.Text = "Дата начала оказания услуги:";
			// 
			// DateEndLabel
			// 
			this.DateEndLabel.AutoSize = true;
			this.DateEndLabel.Location = new System.Drawing.Point(6, 87);
			this.DateEndLabel.Name = "DateEndLabel";
			this.DateEndLabel.Size = new System.Drawing.Size(179, 13);
			this.DateEndLabel.TabIndex = 8;
			this.DateEndLabel.Text = "Дата окончания оказания услуги:";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(6, 138);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(68, 13);
			this.PostLabel.TabIndex = 10;
			this.PostLabel.Text = "Должность:";
			// 
			// MedicalServiceVCLibLinkBox
			// 
			this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MedicalServiceVCLibLinkBox.EnteredText = "";
			this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(234, 6);
			this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
			this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(389, 20);
			this.MedicalServiceVCLibLinkBox.TabIndex = 0;
			// 
			// DateBeginVCLibDateBox
			// 
			this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(234, 58);
			this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
			this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(145, 20);
			this.DateBeginVCLibDateBox.TabIndex = 2;
			// 
			// DateEndVCLibDateBox
			// 
			this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateEndVCLibDateBox.Location = new System.Drawing.Point(234, 84);
			this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
			this.DateEndVCLibDateBox.Size = new System.Drawing.Size(145, 20);
			this.DateEndVCLibDateBox.TabIndex = 3;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(234, 138);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(389, 20);
			this.PostVCLibLinkBox.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 113);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Количество:";
			// 
			// CountUpDown
			// 
			this.CountUpDown.Editing = false;
			this.CountUpDown.Location = new System.Drawing.Point(234, 111);
			this.CountUpDown.Name = "CountUpDown";
			this.CountUpDown.Size = new System.Drawing.Size(145, 20);
			this.CountUpDown.TabIndex = 4;
			this.CountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ServiceTypeBox
			// 
			this.ServiceTypeBox.ChoiceAttributeMode = true;
			this.ServiceTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ServiceTypeBox.FormattingEnabled = true;
			this.ServiceTypeBox.Location = new System.Drawing.Point(234, 31);
			this.ServiceTypeBox.Name = "ServiceTypeBox";
			this.ServiceTypeBox.Size = new System.Drawing.Size(389, 21);
			this.ServiceTypeBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(136, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Тип услуги для реестров:";
			// 
			// ReanimationServiceLinkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ServiceTypeBox);
			this.Controls.Add(this.CountUpDown);
			this.Controls.Add(this.MedicalServiceLabel);
			this.Controls.Add(this.MedicalServiceVCLibLinkBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.DateBeginVCLibDateBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DateEndLabel);
			this.Controls.Add(this.DateEndVCLibDateBox);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(626, 163);
			this.MinimumSize = new System.Drawing.Size(626, 163);
			this.Name = "ReanimationServiceLinkForm";
			this.Size = new System.Drawing.Size(626, 163);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CountUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
		private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.Label MedicalServiceLabel;
		private System.Windows.Forms.Label DateBeginLabel;
		private System.Windows.Forms.Label DateEndLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.AKUZNumericUpDown CountUpDown;
		private PriteTra.UI.DbcComboBoxTbl ServiceTypeBox;
		private System.Windows.Forms.Label label2;
	}
}
