namespace AKUZ.Client
{
    partial class MassSigningErrorForm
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
            this.ErrorTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.errorTextLabel = new System.Windows.Forms.Label();
            this.OpenButton = new System.Windows.Forms.Button();
            this.RetryButton = new System.Windows.Forms.Button();
            this.SkipButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ErrorTextDbcTextBox
            // 
            this.ErrorTextDbcTextBox.ForceReadOnly = true;
            this.ErrorTextDbcTextBox.Location = new System.Drawing.Point(12, 34);
            this.ErrorTextDbcTextBox.Multiline = true;
            this.ErrorTextDbcTextBox.Name = "ErrorTextDbcTextBox";
            this.ErrorTextDbcTextBox.Size = new System.Drawing.Size(318, 107);
            this.ErrorTextDbcTextBox.TabIndex = 0;
            // 
            // errorTextLabel
            // 
            this.errorTextLabel.AutoSize = true;
            this.errorTextLabel.Location = new System.Drawing.Point(9, 18);
            this.errorTextLabel.Name = "errorTextLabel";
            this.errorTextLabel.Size = new System.Drawing.Size(284, 13);
            this.errorTextLabel.TabIndex = 1;
            this.errorTextLabel.Text = "Текст ошибки при подписи медициской документации";
            // 
            // OpenButton
            // 
            this.OpenButton.Location = new System.Drawing.Point(12, 147);
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Size = new System.Drawing.Size(101, 23);
            this.OpenButton.TabIndex = 2;
            this.OpenButton.Text = "Открыть";
            this.OpenButton.UseVisualStyleBackColor = true;
            this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
            // 
            // RetryButton
            // 
            this.RetryButton.Location = new System.Drawing.Point(119, 147);
            this.RetryButton.Name = "RetryButton";
            this.RetryButton.Size = new System.Drawing.Size(128, 23);
            this.RetryButton.TabIndex = 3;
            this.RetryButton.Text = "Попробовать снова";
            this.RetryButton.UseVisualStyleBackColor = true;
            this.RetryButton.Click += new System.EventHandler(this.RetryButton_Click);
            // 
            // SkipButton
            // 
            this.SkipButton.Location = new System.Drawing.Point(253, 147);
            this.SkipButton.Name = "SkipButton";
            this.SkipButton.Size = new System.Drawing.Size(77, 23);
            this.SkipButton.TabIndex = 4;
            this.SkipButton.Text = "Пропустить";
            this.SkipButton.UseVisualStyleBackColor = true;
            this.SkipButton.Click += new System.EventHandler(this.SkipButton_Click);
            // 
            // MassSigningErrorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SkipButton);
            this.Controls.Add(this.RetryButton);
            this.Controls.Add(this.OpenButton);
            this.Controls.Add(this.errorTextLabel);
            this.Controls.Add(this.ErrorTextDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(352, 197);
            this.MinimumSize = new System.Drawing.Size(352, 197);
            this.Name = "MassSigningErrorForm";
            this.Size = new System.Drawing.Size(352, 197);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.DbcTextBox ErrorTextDbcTextBox;
        private System.Windows.Forms.Label errorTextLabel;
        private System.Windows.Forms.Button OpenButton;
        private System.Windows.Forms.Button RetryButton;
        private System.Windows.Forms.Button SkipButton;
    }
}
