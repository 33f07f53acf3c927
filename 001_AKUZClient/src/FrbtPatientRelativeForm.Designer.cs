namespace AKUZ.Client
{
	partial class FrbtPatientRelativeForm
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

		private void InitializeComponent()
		{
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.PatronymicLabel = new System.Windows.Forms.Label();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OpenAddressFormButton = new System.Windows.Forms.Button();
            this.RecordsToolStrip = new System.Windows.Forms.ToolStrip();
            this.ReadOnePatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.RecordsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(12, 63);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(12, 37);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // PatronymicLabel
            // 
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new System.Drawing.Point(12, 91);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.PatronymicLabel.TabIndex = 4;
            this.PatronymicLabel.Text = "Отчество:";
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(12, 118);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(96, 13);
            this.PhoneLabel.TabIndex = 6;
            this.PhoneLabel.Text = "Номер телефона:";
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(114, 62);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(114, 36);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(114, 90);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PatronymicDbcTextBox.TabIndex = 5;
            // 
            // PhoneDbcTextBox
            // 
            this.PhoneDbcTextBox.Location = new System.Drawing.Point(114, 117);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(136, 20);
            this.PhoneDbcTextBox.TabIndex = 7;
            // 
            // OpenAddressFormButton
            // 
            this.OpenAddressFormButton.Location = new System.Drawing.Point(15, 146);
            this.OpenAddressFormButton.Name = "OpenAddressFormButton";
            this.OpenAddressFormButton.Size = new System.Drawing.Size(75, 23);
            this.OpenAddressFormButton.TabIndex = 8;
            this.OpenAddressFormButton.Text = "Адрес";
            this.OpenAddressFormButton.UseVisualStyleBackColor = true;
            this.OpenAddressFormButton.Click += new System.EventHandler(this.OpenAddressFormButton_Click);
            // 
            // RecordsToolStrip
            // 
            this.RecordsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadOnePatientRelativeToolStripButton});
            this.RecordsToolStrip.Location = new System.Drawing.Point(0, 0);
            this.RecordsToolStrip.Name = "RecordsToolStrip";
            this.RecordsToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecordsToolStrip.Size = new System.Drawing.Size(352, 25);
            this.RecordsToolStrip.TabIndex = 32;
            this.RecordsToolStrip.Text = "toolStrip2";
            // 
            // ReadOnePatientRelativeToolStripButton
            // 
            this.ReadOnePatientRelativeToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadOnePatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadOnePatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadOnePatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadOnePatientRelativeToolStripButton.Name = "ReadOnePatientRelativeToolStripButton";
            this.ReadOnePatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadOnePatientRelativeToolStripButton.Text = "toolStripButton1";
            this.ReadOnePatientRelativeToolStripButton.ToolTipText = "Запросить сведения о родственнике пациента из регистра";
            this.ReadOnePatientRelativeToolStripButton.Click += new System.EventHandler(this.ReadOnePatientRelativeToolStripButton_Click);
            // 
            // FrbtPatientRelativeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RecordsToolStrip);
            this.Controls.Add(this.OpenAddressFormButton);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.PatronymicLabel);
            this.Controls.Add(this.PatronymicDbcTextBox);
            this.Controls.Add(this.PhoneLabel);
            this.Controls.Add(this.PhoneDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(352, 184);
            this.MinimumSize = new System.Drawing.Size(352, 184);
            this.Name = "FrbtPatientRelativeForm";
            this.Size = new System.Drawing.Size(352, 184);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.RecordsToolStrip.ResumeLayout(false);
            this.RecordsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox PatronymicDbcTextBox;
        private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label PatronymicLabel;
        private System.Windows.Forms.Label PhoneLabel;
        private System.Windows.Forms.Button OpenAddressFormButton;
        private System.Windows.Forms.ToolStrip RecordsToolStrip;
        private System.Windows.Forms.ToolStripButton ReadOnePatientRelativeToolStripButton;

	}
}
