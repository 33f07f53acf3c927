namespace AKUZ.UserArm
{
    partial class RegisterVersionsForm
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
            this.FedRegLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.RegionRegLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // FedRegLabel
            // 
            this.FedRegLabel.AutoSize = true;
            this.FedRegLabel.Location = new System.Drawing.Point(210, 22);
            this.FedRegLabel.Name = "FedRegLabel";
            this.FedRegLabel.Size = new System.Drawing.Size(71, 13);
            this.FedRegLabel.TabIndex = 3;
            this.FedRegLabel.Text = "FedRegLabel";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Версия регионального регистра:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Версия федерального регистра:";
            // 
            // RegionRegLabel
            // 
            this.RegionRegLabel.AutoSize = true;
            this.RegionRegLabel.Location = new System.Drawing.Point(210, 51);
            this.RegionRegLabel.Name = "RegionRegLabel";
            this.RegionRegLabel.Size = new System.Drawing.Size(87, 13);
            this.RegionRegLabel.TabIndex = 10;
            this.RegionRegLabel.Text = "RegionRegLabel";
            // 
            // RegisterVersionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.RegionRegLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.FedRegLabel);
            this.MaximumSize = new System.Drawing.Size(363, 90);
            this.MinimumSize = new System.Drawing.Size(363, 90);
            this.Name = "RegisterVersionsForm";
            this.Size = new System.Drawing.Size(363, 90);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label FedRegLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label RegionRegLabel;
    }
}
