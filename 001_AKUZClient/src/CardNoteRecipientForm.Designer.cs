namespace AKUZ.Client
{
	partial class CardNoteRecipientForm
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
			this.RecipientKindLabel = new System.Windows.Forms.Label();
			this.SnilsLabel = new System.Windows.Forms.Label();
			this.OgrnLabel = new System.Windows.Forms.Label();
			this.KppLabel = new System.Windows.Forms.Label();
			this.Mdr308OidLabel = new System.Windows.Forms.Label();
			this.RecipientKindDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.SnilsDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OgrnDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.KppDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.Mdr308OidDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// RecipientKindLabel
			// 
			this.RecipientKindLabel.AutoSize = true;
			this.RecipientKindLabel.Location = new System.Drawing.Point(12, 10);
			this.RecipientKindLabel.Name = "RecipientKindLabel";
			this.RecipientKindLabel.Size = new System.Drawing.Size(89, 13);
			this.RecipientKindLabel.TabIndex = 0;
			this.RecipientKindLabel.Text = "Тип получателя:";
			// 
			// SnilsLabel
			// 
			this.SnilsLabel.AutoSize = true;
			this.SnilsLabel.Location = new System.Drawing.Point(12, 35);
			this.SnilsLabel.Name = "SnilsLabel";
			this.SnilsLabel.Size = new System.Drawing.Size(101, 13);
			this.SnilsLabel.TabIndex = 2;
			this.SnilsLabel.Text = "Снилс получателя:";
			// 
			// OgrnLabel
			// 
			this.OgrnLabel.AutoSize = true;
			this.OgrnLabel.Location = new System.Drawing.Point(12, 60);
			this.OgrnLabel.Name = "OgrnLabel";
			this.OgrnLabel.Size = new System.Drawing.Size(40, 13);
			this.OgrnLabel.TabIndex = 4;
			this.OgrnLabel.Text = "ОГПН:";
			// 
			// KppLabel
			// 
			this.KppLabel.AutoSize = true;
			this.KppLabel.Location = new System.Drawing.Point(12, 85);
			this.KppLabel.Name = "KppLabel";
			this.KppLabel.Size = new System.Drawing.Size(33, 13);
			this.KppLabel.TabIndex = 6;
			this.KppLabel.Text = "КПП:";
			// 
			// Mdr308OidLabel
			// 
			this.Mdr308OidLabel.AutoSize = true;
			this.Mdr308OidLabel.Location = new System.Drawing.Point(12, 113);
			this.Mdr308OidLabel.Name = "Mdr308OidLabel";
			this.Mdr308OidLabel.Size = new System.Drawing.Size(181, 13);
			this.Mdr308OidLabel.TabIndex = 8;
			this.Mdr308OidLabel.Text = "Реестр медицинских организации";
			// 
			// RecipientKindDbcComboBoxTbl
			// 
			this.RecipientKindDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.RecipientKindDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RecipientKindDbcComboBoxTbl.FormattingEnabled = true;
			this.RecipientKindDbcComboBoxTbl.Location = new System.Drawing.Point(199, 10);
			this.RecipientKindDbcComboBoxTbl.Name = "RecipientKindDbcComboBoxTbl";
			this.RecipientKindDbcComboBoxTbl.Size = new System.Drawing.Size(288, 21);
			this.RecipientKindDbcComboBoxTbl.TabIndex = 1;
			// 
			// SnilsDbcTextBox
			// 
			this.SnilsDbcTextBox.Location = new System.Drawing.Point(199, 35);
			this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
			this.SnilsDbcTextBox.Size = new System.Drawing.Size(288, 20);
			this.SnilsDbcTextBox.TabIndex = 3;
			// 
			// OgrnDbcTextBox
			// 
			this.OgrnDbcTextBox.Location = new System.Drawing.Point(199, 60);
			this.OgrnDbcTextBox.Name = "OgrnDbcTextBox";
			this.OgrnDbcTextBox.Size = new System.Drawing.Size(288, 20);
			this.OgrnDbcTextBox.TabIndex = 5;
			// 
			// KppDbcTextBox
			// 
			this.KppDbcTextBox.Location = new System.Drawing.Point(199, 85);
			this.KppDbcTextBox.Name = "KppDbcTextBox";
			this.KppDbcTextBox.Size = new System.Drawing.Size(288, 20);
			this.KppDbcTextBox.TabIndex = 7;
			// 
			// Mdr308OidDbcTextBox
			// 
			this.Mdr308OidDbcTextBox.Location = new System.Drawing.Point(199, 110);
			this.Mdr308OidDbcTextBox.Name = "Mdr308OidDbcTextBox";
			this.Mdr308OidDbcTextBox.Size = new System.Drawing.Size(288, 20);
			this.Mdr308OidDbcTextBox.TabIndex = 9;
			// 
			// CardNoteRecipientForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.RecipientKindLabel);
			this.Controls.Add(this.RecipientKindDbcComboBoxTbl);
			this.Controls.Add(this.SnilsLabel);
			this.Controls.Add(this.SnilsDbcTextBox);
			this.Controls.Add(this.OgrnLabel);
			this.Controls.Add(this.OgrnDbcTextBox);
			this.Controls.Add(this.KppLabel);
			this.Controls.Add(this.KppDbcTextBox);
			this.Controls.Add(this.Mdr308OidLabel);
			this.Controls.Add(this.Mdr308OidDbcTextBox);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
			this.Name = "CardNoteRecipientForm";
			this.Size = new System.Drawing.Size(490, 160);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.DbcComboBoxTbl RecipientKindDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox SnilsDbcTextBox;
		private PriteTra.UI.DbcTextBox OgrnDbcTextBox;
		private PriteTra.UI.DbcTextBox KppDbcTextBox;
		private PriteTra.UI.DbcTextBox Mdr308OidDbcTextBox;
		private System.Windows.Forms.Label RecipientKindLabel;
		private System.Windows.Forms.Label SnilsLabel;
		private System.Windows.Forms.Label OgrnLabel;
		private System.Windows.Forms.Label KppLabel;
		private System.Windows.Forms.Label Mdr308OidLabel;
	}
}
