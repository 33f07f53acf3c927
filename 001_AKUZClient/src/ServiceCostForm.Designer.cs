namespace AKUZ.Client
{
	partial class ServiceCostForm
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
			this.DateLabel = new System.Windows.Forms.Label();
			this.UetLabel = new System.Windows.Forms.Label();
			this.AgeGroupLabel = new System.Windows.Forms.Label();
			this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.UetAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.AgeGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ServiceLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new System.Drawing.Point(6, 35);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new System.Drawing.Size(121, 13);
			this.DateLabel.TabIndex = 2;
			this.DateLabel.Text = "Дата начала действия";
			// 
			// UetLabel
			// 
			this.UetLabel.AutoSize = true;
			this.UetLabel.Location = new System.Drawing.Point(6, 62);
			this.UetLabel.Name = "UetLabel";
			this.UetLabel.Size = new System.Drawing.Size(91, 13);
			this.UetLabel.TabIndex = 4;
			this.UetLabel.Text = "Количество УЕТ";
			// 
			// AgeGroupLabel
			// 
			this.AgeGroupLabel.AutoSize = true;
			this.AgeGroupLabel.Location = new System.Drawing.Point(6, 87);
			this.AgeGroupLabel.Name = "AgeGroupLabel";
			this.AgeGroupLabel.Size = new System.Drawing.Size(104, 13);
			this.AgeGroupLabel.TabIndex = 8;
			this.AgeGroupLabel.Text = "Возрастная группа";
			// 
			// DateVCLibDateBox
			// 
			this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateVCLibDateBox.Location = new System.Drawing.Point(154, 32);
			this.DateVCLibDateBox.Name = "DateVCLibDateBox";
			this.DateVCLibDateBox.Size = new System.Drawing.Size(212, 20);
			this.DateVCLibDateBox.TabIndex = 4;
			// 
			// UetAKUZNumBox
			// 
			this.UetAKUZNumBox.Editing = false;
			this.UetAKUZNumBox.Location = new System.Drawing.Point(154, 58);
			this.UetAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.UetAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.UetAKUZNumBox.Name = "UetAKUZNumBox";
			this.UetAKUZNumBox.Size = new System.Drawing.Size(212, 20);
			this.UetAKUZNumBox.TabIndex = 6;
			// 
			// AgeGroupVCLibLinkBox
			// 
			this.AgeGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AgeGroupVCLibLinkBox.EnteredText = "";
			this.AgeGroupVCLibLinkBox.Location = new System.Drawing.Point(154, 83);
			this.AgeGroupVCLibLinkBox.Name = "AgeGroupVCLibLinkBox";
			this.AgeGroupVCLibLinkBox.Size = new System.Drawing.Size(316, 20);
			this.AgeGroupVCLibLinkBox.TabIndex = 7;
			// 
			// ServiceLinkBox
			// 
			this.ServiceLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ServiceLinkBox.EnteredText = "";
			this.ServiceLinkBox.ForceReadOnly = true;
			this.ServiceLinkBox.Location = new System.Drawing.Point(154, 6);
			this.ServiceLinkBox.Name = "ServiceLinkBox";
			this.ServiceLinkBox.Size = new System.Drawing.Size(316, 20);
			this.ServiceLinkBox.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Услуга";
			// 
			// ServiceCostForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DateLabel);
			this.Controls.Add(this.DateVCLibDateBox);
			this.Controls.Add(this.UetLabel);
			this.Controls.Add(this.UetAKUZNumBox);
			this.Controls.Add(this.AgeGroupLabel);
			this.Controls.Add(this.ServiceLinkBox);
			this.Controls.Add(this.AgeGroupVCLibLinkBox);
			this.Controls.Add(this.label2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(473, 107);
			this.MinimumSize = new System.Drawing.Size(473, 107);
			this.Name = "ServiceCostForm";
			this.Size = new System.Drawing.Size(473, 107);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


	}
}
