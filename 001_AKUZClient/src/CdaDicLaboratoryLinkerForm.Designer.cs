namespace AKUZ.Client
{
    partial class CdaDicLaboratoryLinkerForm
    {
        private System.ComponentModel.IContainer components = null;

#region Component Designer generated code
        private PriteTra.UI.VCLibLinkBox CdaDicLaboratoryEqiupmentVCLibLinkBox;
        private System.Windows.Forms.Label CdaDicLaboratoryEqiupmentLabel;
        private PriteTra.UI.VCLibLinkBox CdaDicLaboratorySampleVCLibLinkBox;
        private System.Windows.Forms.Label CdaDicLaboratorySampleLabel;
        private PriteTra.UI.VCLibLinkBox CdaDicLaboratoryParameterVCLibLinkBox;
        private System.Windows.Forms.Label CdaDicLaboratoryParameterLabel;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaDicLaboratoryEqiupmentLabel = new System.Windows.Forms.Label();
            this.CdaDicLaboratorySampleLabel = new System.Windows.Forms.Label();
            this.CdaDicLaboratoryParameterLabel = new System.Windows.Forms.Label();
            this.CdaDicLaboratoryEqiupmentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDicLaboratorySampleVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaDicLaboratoryParameterVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDicLaboratoryEqiupmentLabel
            // 
            this.CdaDicLaboratoryEqiupmentLabel.AutoSize = true;
            this.CdaDicLaboratoryEqiupmentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDicLaboratoryEqiupmentLabel.Location = new System.Drawing.Point(5, 37);
            this.CdaDicLaboratoryEqiupmentLabel.Name = "CdaDicLaboratoryEqiupmentLabel";
            this.CdaDicLaboratoryEqiupmentLabel.Size = new System.Drawing.Size(154, 13);
            this.CdaDicLaboratoryEqiupmentLabel.TabIndex = 2;
            this.CdaDicLaboratoryEqiupmentLabel.Text = "Лабораторное оборудование";
            // 
            // CdaDicLaboratorySampleLabel
            // 
            this.CdaDicLaboratorySampleLabel.AutoSize = true;
            this.CdaDicLaboratorySampleLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDicLaboratorySampleLabel.Location = new System.Drawing.Point(6, 63);
            this.CdaDicLaboratorySampleLabel.Name = "CdaDicLaboratorySampleLabel";
            this.CdaDicLaboratorySampleLabel.Size = new System.Drawing.Size(130, 13);
            this.CdaDicLaboratorySampleLabel.TabIndex = 4;
            this.CdaDicLaboratorySampleLabel.Text = "Лабораторный образец:";
            // 
            // CdaDicLaboratoryParameterLabel
            // 
            this.CdaDicLaboratoryParameterLabel.AutoSize = true;
            this.CdaDicLaboratoryParameterLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDicLaboratoryParameterLabel.Location = new System.Drawing.Point(6, 11);
            this.CdaDicLaboratoryParameterLabel.Name = "CdaDicLaboratoryParameterLabel";
            this.CdaDicLaboratoryParameterLabel.Size = new System.Drawing.Size(137, 13);
            this.CdaDicLaboratoryParameterLabel.TabIndex = 6;
            this.CdaDicLaboratoryParameterLabel.Text = "Лабораторный параметр:";
            // 
            // DbcLinkBoxes
            // 
            this.CdaDicLaboratoryEqiupmentVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDicLaboratoryEqiupmentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDicLaboratoryEqiupmentVCLibLinkBox.EnteredText = "";
            this.CdaDicLaboratoryEqiupmentVCLibLinkBox.Location = new System.Drawing.Point(171, 33);
            this.CdaDicLaboratoryEqiupmentVCLibLinkBox.Name = "CdaDicLaboratoryEqiupmentVCLibLinkBox";
            this.CdaDicLaboratoryEqiupmentVCLibLinkBox.Size = new System.Drawing.Size(316, 20);
            this.CdaDicLaboratoryEqiupmentVCLibLinkBox.TabIndex = 1;
            this.CdaDicLaboratorySampleVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDicLaboratorySampleVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDicLaboratorySampleVCLibLinkBox.EnteredText = "";
            this.CdaDicLaboratorySampleVCLibLinkBox.Location = new System.Drawing.Point(171, 59);
            this.CdaDicLaboratorySampleVCLibLinkBox.Name = "CdaDicLaboratorySampleVCLibLinkBox";
            this.CdaDicLaboratorySampleVCLibLinkBox.Size = new System.Drawing.Size(316, 20);
            this.CdaDicLaboratorySampleVCLibLinkBox.TabIndex = 2;
            this.CdaDicLaboratoryParameterVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDicLaboratoryParameterVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDicLaboratoryParameterVCLibLinkBox.EnteredText = "";
            this.CdaDicLaboratoryParameterVCLibLinkBox.ForceReadOnly = true;
            this.CdaDicLaboratoryParameterVCLibLinkBox.Location = new System.Drawing.Point(171, 8);
            this.CdaDicLaboratoryParameterVCLibLinkBox.Name = "CdaDicLaboratoryParameterVCLibLinkBox";
            this.CdaDicLaboratoryParameterVCLibLinkBox.Size = new System.Drawing.Size(316, 20);
            this.CdaDicLaboratoryParameterVCLibLinkBox.TabIndex = 0;
            // 
            // CdaDicLaboratoryLinkerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.formFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.CdaDicLaboratoryEqiupmentLabel);
            this.Controls.Add(this.CdaDicLaboratoryEqiupmentVCLibLinkBox);
            this.Controls.Add(this.CdaDicLaboratorySampleLabel);
            this.Controls.Add(this.CdaDicLaboratorySampleVCLibLinkBox);
            this.Controls.Add(this.CdaDicLaboratoryParameterLabel);
            this.Controls.Add(this.CdaDicLaboratoryParameterVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(490, 86);
            this.Name = "CdaDicLaboratoryLinkerForm";
            this.Size = new System.Drawing.Size(490, 86);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion
    }
}  // ns
