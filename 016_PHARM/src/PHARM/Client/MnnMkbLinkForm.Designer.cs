namespace PHARM.Client
{
    partial class MnnMkbLinkForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CMnnLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.CMnnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CMnnLabel
            // 
            this.CMnnLabel.AutoSize = true;
            this.CMnnLabel.Location = new System.Drawing.Point(12, 10);
            this.CMnnLabel.Name = "CMnnLabel";
            this.CMnnLabel.Size = new System.Drawing.Size(35, 13);
            this.CMnnLabel.TabIndex = 0;
            this.CMnnLabel.Text = "МНН:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(12, 35);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(55, 13);
            this.MkbLabel.TabIndex = 2;
            this.MkbLabel.Text = "Код МКБ:";
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.AutoSize = true;
            this.DiagnosisLabel.Location = new System.Drawing.Point(12, 60);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
            this.DiagnosisLabel.TabIndex = 4;
            this.DiagnosisLabel.Text = "Диагноз:";
            // 
            // CMnnVCLibLinkBox
            // 
            this.CMnnVCLibLinkBox.EnteredText = "";
            this.CMnnVCLibLinkBox.ForceReadOnly = true;
            this.CMnnVCLibLinkBox.Location = new System.Drawing.Point(73, 6);
            this.CMnnVCLibLinkBox.Name = "CMnnVCLibLinkBox";
            this.CMnnVCLibLinkBox.Size = new System.Drawing.Size(414, 20);
            this.CMnnVCLibLinkBox.TabIndex = 0;
            // 
            // MkbDbcTextBox
            // 
            this.MkbDbcTextBox.Location = new System.Drawing.Point(73, 32);
            this.MkbDbcTextBox.Name = "MkbDbcTextBox";
            this.MkbDbcTextBox.Size = new System.Drawing.Size(90, 20);
            this.MkbDbcTextBox.TabIndex = 1;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(73, 58);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(414, 98);
            this.DiagnosisDbcTextBox.TabIndex = 2;
            // 
            // MnnMkbLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CMnnLabel);
            this.Controls.Add(this.CMnnVCLibLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.MkbDbcTextBox);
            this.Controls.Add(this.DiagnosisLabel);
            this.Controls.Add(this.DiagnosisDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(490, 161);
            this.MinimumSize = new System.Drawing.Size(490, 161);
            this.Name = "MnnMkbLinkForm";
            this.Size = new System.Drawing.Size(490, 161);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
        private System.Windows.Forms.Label CMnnLabel;
        private PriteTra.UI.VCLibLinkBox CMnnVCLibLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private PriteTra.UI.DbcTextBox MkbDbcTextBox;
        private System.Windows.Forms.Label DiagnosisLabel;
        private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
    }
}
