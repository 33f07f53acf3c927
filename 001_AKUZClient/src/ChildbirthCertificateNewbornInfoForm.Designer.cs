namespace AKUZ.Client
{
    partial class ChildbirthCertificateNewbornInfoForm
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
            this.GenderLabel = new System.Windows.Forms.Label();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.DeathReasonLabel = new System.Windows.Forms.Label();
            this.GenderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DeathReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // GenderLabel
            // 
            this.GenderLabel.AutoSize = true;
            this.GenderLabel.Location = new System.Drawing.Point(12, 12);
            this.GenderLabel.Name = "GenderLabel";
            this.GenderLabel.Size = new System.Drawing.Size(30, 13);
            this.GenderLabel.TabIndex = 2;
            this.GenderLabel.Text = "Пол:";
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(12, 37);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(111, 13);
            this.HeightLabel.TabIndex = 4;
            this.HeightLabel.Text = "Рост в сантиметрах:";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(12, 62);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(85, 13);
            this.WeightLabel.TabIndex = 6;
            this.WeightLabel.Text = "Вес в граммах:";
            // 
            // DeathReasonLabel
            // 
            this.DeathReasonLabel.AutoSize = true;
            this.DeathReasonLabel.Location = new System.Drawing.Point(12, 87);
            this.DeathReasonLabel.Name = "DeathReasonLabel";
            this.DeathReasonLabel.Size = new System.Drawing.Size(138, 13);
            this.DeathReasonLabel.TabIndex = 8;
            this.DeathReasonLabel.Text = "Причина смерти ребенка:";
            // 
            // GenderDbcComboBoxTbl
            // 
            this.GenderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GenderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenderDbcComboBoxTbl.FormattingEnabled = true;
            this.GenderDbcComboBoxTbl.Location = new System.Drawing.Point(240, 12);
            this.GenderDbcComboBoxTbl.Name = "GenderDbcComboBoxTbl";
            this.GenderDbcComboBoxTbl.RequiredIndicate = true;
            this.GenderDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.GenderDbcComboBoxTbl.TabIndex = 3;
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(240, 37);
            this.HeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
            this.HeightAKUZNumBox.RequiredIndicate = true;
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.HeightAKUZNumBox.TabIndex = 5;
            // 
            // WeightAKUZNumBox
            // 
            this.WeightAKUZNumBox.Editing = false;
            this.WeightAKUZNumBox.Location = new System.Drawing.Point(240, 62);
            this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
            this.WeightAKUZNumBox.RequiredIndicate = true;
            this.WeightAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.WeightAKUZNumBox.TabIndex = 7;
            // 
            // DeathReasonDbcTextBox
            // 
            this.DeathReasonDbcTextBox.Location = new System.Drawing.Point(240, 87);
            this.DeathReasonDbcTextBox.Name = "DeathReasonDbcTextBox";
            this.DeathReasonDbcTextBox.RequiredIndicate = true;
            this.DeathReasonDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DeathReasonDbcTextBox.TabIndex = 9;
            // 
            // ChildbirthCertificateNewbornInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GenderLabel);
            this.Controls.Add(this.GenderDbcComboBoxTbl);
            this.Controls.Add(this.HeightLabel);
            this.Controls.Add(this.HeightAKUZNumBox);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.WeightAKUZNumBox);
            this.Controls.Add(this.DeathReasonLabel);
            this.Controls.Add(this.DeathReasonDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(490, 132);
            this.MinimumSize = new System.Drawing.Size(490, 132);
            this.Name = "ChildbirthCertificateNewbornInfoForm";
            this.Size = new System.Drawing.Size(490, 132);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.DbcComboBoxTbl GenderDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
        private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
        private PriteTra.UI.DbcTextBox DeathReasonDbcTextBox;
        private System.Windows.Forms.Label GenderLabel;
        private System.Windows.Forms.Label HeightLabel;
        private System.Windows.Forms.Label WeightLabel;
        private System.Windows.Forms.Label DeathReasonLabel;
    }
}
