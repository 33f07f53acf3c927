namespace AKUZ.Client
{
    partial class InvoiceWriteOffOnPatientForm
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
            this.FindDrugsButton = new System.Windows.Forms.Button();
            this.RecalculateButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SiPreviewForm
            // 
            this.SiPreviewForm.FetchMode = PriteTra.UI.FetchMode.Default;
            this.SiPreviewForm.Location = new System.Drawing.Point(0, 199);
            this.SiPreviewForm.Size = new System.Drawing.Size(722, 435);
            // 
            // FindDrugsButton
            // 
            this.FindDrugsButton.Location = new System.Drawing.Point(3, 170);
            this.FindDrugsButton.Name = "FindDrugsButton";
            this.FindDrugsButton.Size = new System.Drawing.Size(146, 23);
            this.FindDrugsButton.TabIndex = 40;
            this.FindDrugsButton.Text = "Заполнить";
            this.FindDrugsButton.UseVisualStyleBackColor = true;
            this.FindDrugsButton.Click += new System.EventHandler(this.FindDrugsButton_Click);
            // 
            // RecalculateButton
            // 
            this.RecalculateButton.Location = new System.Drawing.Point(155, 170);
            this.RecalculateButton.Name = "RecalculateButton";
            this.RecalculateButton.Size = new System.Drawing.Size(146, 23);
            this.RecalculateButton.TabIndex = 52;
            this.RecalculateButton.Text = "Пересчитать";
            this.RecalculateButton.UseVisualStyleBackColor = true;
            this.RecalculateButton.Click += new System.EventHandler(this.RecalculateButton_Click);
            // 
            // InvoiceWriteOffOnPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RecalculateButton);
            this.Controls.Add(this.FindDrugsButton);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "InvoiceWriteOffOnPatientForm";
            this.Controls.SetChildIndex(this.SiPreviewForm, 0);
            this.Controls.SetChildIndex(this.FindDrugsButton, 0);
            this.Controls.SetChildIndex(this.RecalculateButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button FindDrugsButton;
        private System.Windows.Forms.Button RecalculateButton;
    }
}
