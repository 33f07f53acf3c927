namespace AKUZ.Client
{
    partial class CdaOnkoSectionStatedisForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusC42010Label;
        private PriteTra.UI.DbcTextBox StateDescriptionDbcTextBox;
        private System.Windows.Forms.Label DescriptionLabel;
        private PriteTra.UI.DbcCheckBox dbcCheckBoxNeedNarcoticAnesthesia;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.EhrRusC42010Label = new System.Windows.Forms.Label();
            this.EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.StateDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.dbcCheckBoxNeedNarcoticAnesthesia = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC42010Label
            // 
            this.EhrRusC42010Label.AutoSize = true;
            this.EhrRusC42010Label.Location = new System.Drawing.Point(3, 6);
            this.EhrRusC42010Label.Name = "EhrRusC42010Label";
            this.EhrRusC42010Label.Size = new System.Drawing.Size(200, 13);
            this.EhrRusC42010Label.TabIndex = 0;
            this.EhrRusC42010Label.Text = "Степень тяжести состояния пациента";
            // 
            // EhrRusC42010VCLibLinkBox
            // 
            this.EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42010VCLibLinkBox.EnteredText = "";
            this.EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(232, 3);
            this.EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
            this.EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.EhrRusC42010VCLibLinkBox.TabIndex = 1;
            // 
            // StateDescriptionDbcTextBox
            // 
            this.StateDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 53);
            this.StateDescriptionDbcTextBox.Multiline = true;
            this.StateDescriptionDbcTextBox.Name = "StateDescriptionDbcTextBox";
            this.StateDescriptionDbcTextBox.Size = new System.Drawing.Size(484, 54);
            this.StateDescriptionDbcTextBox.TabIndex = 3;
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(3, 37);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(114, 13);
            this.DescriptionLabel.TabIndex = 2;
            this.DescriptionLabel.Text = "Состояние пациента:";
            // 
            // dbcCheckBoxNeedNarcoticAnesthesia
            // 
            this.dbcCheckBoxNeedNarcoticAnesthesia.AutoSize = true;
            this.dbcCheckBoxNeedNarcoticAnesthesia.Location = new System.Drawing.Point(236, 30);
            this.dbcCheckBoxNeedNarcoticAnesthesia.Name = "dbcCheckBoxNeedNarcoticAnesthesia";
            this.dbcCheckBoxNeedNarcoticAnesthesia.Size = new System.Drawing.Size(249, 17);
            this.dbcCheckBoxNeedNarcoticAnesthesia.TabIndex = 4;
            this.dbcCheckBoxNeedNarcoticAnesthesia.Text = "Необходимо наркотическое обезболивание";
            this.dbcCheckBoxNeedNarcoticAnesthesia.UseVisualStyleBackColor = true;
            this.dbcCheckBoxNeedNarcoticAnesthesia.Visible = false;
            // 
            // CdaOnkoSectionStatedisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.dbcCheckBoxNeedNarcoticAnesthesia);
            this.Controls.Add(this.StateDescriptionDbcTextBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.EhrRusC42010Label);
            this.Controls.Add(this.EhrRusC42010VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 110);
            this.MinimumSize = new System.Drawing.Size(490, 110);
            this.Name = "CdaOnkoSectionStatedisForm";
            this.Size = new System.Drawing.Size(490, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
