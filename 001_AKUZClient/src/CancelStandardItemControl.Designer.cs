namespace AKUZ.Client
{
    public partial class CancelStandardItemControl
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
            this.MainWinUIPanel = new VCLib.WinForms.Controls.WinUIPanel();
            this.CancelWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.DeleteWinUIRadioButton = new VCLib.WinForms.Controls.WinUIRadioButton();
            this.NameLabel = new System.Windows.Forms.Label();
            this.MainWinUIPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainWinUIPanel
            // 
            this.MainWinUIPanel.ActionBackColor = System.Drawing.Color.Red;
            this.MainWinUIPanel.Actioned = false;
            this.MainWinUIPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainWinUIPanel.Border = true;
            this.MainWinUIPanel.BorderColor = System.Drawing.Color.Black;
            this.MainWinUIPanel.BorderSize = 1F;
            this.MainWinUIPanel.Controls.Add(this.CancelWinUIRadioButton);
            this.MainWinUIPanel.Controls.Add(this.DeleteWinUIRadioButton);
            this.MainWinUIPanel.Controls.Add(this.NameLabel);
            this.MainWinUIPanel.DownLeftAngle = true;
            this.MainWinUIPanel.DownRighnAngle = true;
            this.MainWinUIPanel.Location = new System.Drawing.Point(0, 0);
            this.MainWinUIPanel.Name = "MainWinUIPanel";
            this.MainWinUIPanel.Radius = 10;
            this.MainWinUIPanel.Size = new System.Drawing.Size(571, 51);
            this.MainWinUIPanel.TabIndex = 1;
            this.MainWinUIPanel.UpLeftAngle = true;
            this.MainWinUIPanel.UpRightAngle = true;
            // 
            // CancelWinUIRadioButton
            // 
            this.CancelWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.CancelWinUIRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelWinUIRadioButton.Checked = true;
            this.CancelWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.CancelWinUIRadioButton.Location = new System.Drawing.Point(420, 13);
            this.CancelWinUIRadioButton.Name = "CancelWinUIRadioButton";
            this.CancelWinUIRadioButton.Size = new System.Drawing.Size(24, 24);
            this.CancelWinUIRadioButton.TabIndex = 6;
            this.CancelWinUIRadioButton.TabStop = true;
            this.CancelWinUIRadioButton.UseVisualStyleBackColor = true;
            this.CancelWinUIRadioButton.Click += new System.EventHandler(this.CancelWinUIRadioButton_Click);
            // 
            // DeleteWinUIRadioButton
            // 
            this.DeleteWinUIRadioButton.AccentColor = System.Drawing.Color.FromArgb(0, 95, 184);
            this.DeleteWinUIRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteWinUIRadioButton.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.DeleteWinUIRadioButton.Location = new System.Drawing.Point(506, 13);
            this.DeleteWinUIRadioButton.Name = "DeleteWinUIRadioButton";
            this.DeleteWinUIRadioButton.Size = new System.Drawing.Size(24, 24);
            this.DeleteWinUIRadioButton.TabIndex = 5;
            this.DeleteWinUIRadioButton.UseVisualStyleBackColor = true;
            this.DeleteWinUIRadioButton.Click += new System.EventHandler(this.DeleteWinUIRadioButton_Click);
            // 
            // NameLabel
            // 
            this.NameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NameLabel.Location = new System.Drawing.Point(5, 5);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(395, 41);
            this.NameLabel.TabIndex = 3;
            this.NameLabel.Text = "Наименование отменяемой услуги";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CancelStandardItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MainWinUIPanel);
            this.Name = "CancelStandardItemControl";
            this.Size = new System.Drawing.Size(571, 51);
            this.MainWinUIPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private VCLib.WinForms.Controls.WinUIPanel MainWinUIPanel;
        private VCLib.WinForms.Controls.WinUIRadioButton CancelWinUIRadioButton;
        private VCLib.WinForms.Controls.WinUIRadioButton DeleteWinUIRadioButton;
        private System.Windows.Forms.Label NameLabel;
    }
}
