namespace AKUZ.Client
{
    partial class ChildbirthCertificateBillTalonForm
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
            this.ErsNumberLabel = new System.Windows.Forms.Label();
            this.ContractServiceTypeLabel = new System.Windows.Forms.Label();
            this.PriceLabel = new System.Windows.Forms.Label();
            this.ErsNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ContractServiceTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PriceAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.openTalon = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ErsNumberLabel
            // 
            this.ErsNumberLabel.AutoSize = true;
            this.ErsNumberLabel.Location = new System.Drawing.Point(12, 18);
            this.ErsNumberLabel.Name = "ErsNumberLabel";
            this.ErsNumberLabel.Size = new System.Drawing.Size(68, 13);
            this.ErsNumberLabel.TabIndex = 4;
            this.ErsNumberLabel.Text = "Номер ЭРС:";
            // 
            // ContractServiceTypeLabel
            // 
            this.ContractServiceTypeLabel.AutoSize = true;
            this.ContractServiceTypeLabel.Location = new System.Drawing.Point(12, 43);
            this.ContractServiceTypeLabel.Name = "ContractServiceTypeLabel";
            this.ContractServiceTypeLabel.Size = new System.Drawing.Size(129, 13);
            this.ContractServiceTypeLabel.TabIndex = 5;
            this.ContractServiceTypeLabel.Text = "Вид услуги по договору:";
            // 
            // PriceLabel
            // 
            this.PriceLabel.AutoSize = true;
            this.PriceLabel.Location = new System.Drawing.Point(12, 68);
            this.PriceLabel.Name = "PriceLabel";
            this.PriceLabel.Size = new System.Drawing.Size(147, 13);
            this.PriceLabel.TabIndex = 6;
            this.PriceLabel.Text = "Стоимость услуги в рублях:";
            // 
            // ErsNumberDbcTextBox
            // 
            this.ErsNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ErsNumberDbcTextBox.ForceReadOnly = true;
            this.ErsNumberDbcTextBox.Location = new System.Drawing.Point(240, 14);
            this.ErsNumberDbcTextBox.Name = "ErsNumberDbcTextBox";
            this.ErsNumberDbcTextBox.Size = new System.Drawing.Size(569, 20);
            this.ErsNumberDbcTextBox.TabIndex = 0;
            // 
            // ContractServiceTypeDbcComboBoxTbl
            // 
            this.ContractServiceTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractServiceTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ContractServiceTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ContractServiceTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.ContractServiceTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ContractServiceTypeDbcComboBoxTbl.Location = new System.Drawing.Point(240, 39);
            this.ContractServiceTypeDbcComboBoxTbl.Name = "ContractServiceTypeDbcComboBoxTbl";
            this.ContractServiceTypeDbcComboBoxTbl.Size = new System.Drawing.Size(569, 21);
            this.ContractServiceTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // PriceAKUZNumBox
            // 
            this.PriceAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PriceAKUZNumBox.Editing = false;
            this.PriceAKUZNumBox.Location = new System.Drawing.Point(240, 64);
            this.PriceAKUZNumBox.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.PriceAKUZNumBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.PriceAKUZNumBox.Name = "PriceAKUZNumBox";
            this.PriceAKUZNumBox.Size = new System.Drawing.Size(569, 20);
            this.PriceAKUZNumBox.TabIndex = 2;
            // 
            // openTalon
            // 
            this.openTalon.AutoSize = true;
            this.openTalon.Location = new System.Drawing.Point(726, 94);
            this.openTalon.Name = "openTalon";
            this.openTalon.Size = new System.Drawing.Size(83, 13);
            this.openTalon.TabIndex = 3;
            this.openTalon.TabStop = true;
            this.openTalon.Text = "Открыть талон";
            this.openTalon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.openTalon_LinkClicked);
            // 
            // ChildbirthCertificateBillTalonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.openTalon);
            this.Controls.Add(this.ErsNumberLabel);
            this.Controls.Add(this.ErsNumberDbcTextBox);
            this.Controls.Add(this.ContractServiceTypeLabel);
            this.Controls.Add(this.ContractServiceTypeDbcComboBoxTbl);
            this.Controls.Add(this.PriceLabel);
            this.Controls.Add(this.PriceAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(826, 125);
            this.MinimumSize = new System.Drawing.Size(826, 125);
            this.Name = "ChildbirthCertificateBillTalonForm";
            this.Size = new System.Drawing.Size(826, 125);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.DbcTextBox ErsNumberDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl ContractServiceTypeDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox PriceAKUZNumBox;
        private System.Windows.Forms.Label ErsNumberLabel;
        private System.Windows.Forms.Label ContractServiceTypeLabel;
        private System.Windows.Forms.Label PriceLabel;
        private System.Windows.Forms.LinkLabel openTalon;
    }
}
