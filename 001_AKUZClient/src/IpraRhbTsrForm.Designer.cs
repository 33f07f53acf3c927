namespace AKUZ.Client
{
    partial class IpraRhbTsrForm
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.GTSRIDLabel = new System.Windows.Forms.Label();
            this.NAMELabel = new System.Windows.Forms.Label();
            this.SCODELabel = new System.Windows.Forms.Label();
            this.UDTLabel = new System.Windows.Forms.Label();
            this.GTSRIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SCODEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UDTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // GTSRIDLabel
            // 
            this.GTSRIDLabel.AutoSize = true;
            this.GTSRIDLabel.Location = new System.Drawing.Point(12, 10);
            this.GTSRIDLabel.Name = "GTSRIDLabel";
            this.GTSRIDLabel.Size = new System.Drawing.Size(68, 13);
            this.GTSRIDLabel.TabIndex = 0;
            this.GTSRIDLabel.Text = "группа ТСР:";
            // 
            // NAMELabel
            // 
            this.NAMELabel.AutoSize = true;
            this.NAMELabel.Location = new System.Drawing.Point(12, 35);
            this.NAMELabel.Name = "NAMELabel";
            this.NAMELabel.Size = new System.Drawing.Size(99, 13);
            this.NAMELabel.TabIndex = 2;
            this.NAMELabel.Text = "Полное название:";
            // 
            // SCODELabel
            // 
            this.SCODELabel.AutoSize = true;
            this.SCODELabel.Location = new System.Drawing.Point(12, 60);
            this.SCODELabel.Name = "SCODELabel";
            this.SCODELabel.Size = new System.Drawing.Size(109, 13);
            this.SCODELabel.TabIndex = 4;
            this.SCODELabel.Text = "Короткое название:";
            // 
            // UDTLabel
            // 
            this.UDTLabel.AutoSize = true;
            this.UDTLabel.Location = new System.Drawing.Point(12, 85);
            this.UDTLabel.Name = "UDTLabel";
            this.UDTLabel.Size = new System.Drawing.Size(139, 13);
            this.UDTLabel.TabIndex = 6;
            this.UDTLabel.Text = "Дата и время изменения:";
            // 
            // GTSRIDVCLibLinkBox
            // 
            this.GTSRIDVCLibLinkBox.EnteredText = "";
            this.GTSRIDVCLibLinkBox.Location = new System.Drawing.Point(157, 7);
            this.GTSRIDVCLibLinkBox.Name = "GTSRIDVCLibLinkBox";
            this.GTSRIDVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.GTSRIDVCLibLinkBox.TabIndex = 1;
            // 
            // NAMEDbcTextBox
            // 
            this.NAMEDbcTextBox.Location = new System.Drawing.Point(157, 32);
            this.NAMEDbcTextBox.Name = "NAMEDbcTextBox";
            this.NAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NAMEDbcTextBox.TabIndex = 3;
            // 
            // SCODEDbcTextBox
            // 
            this.SCODEDbcTextBox.Location = new System.Drawing.Point(157, 57);
            this.SCODEDbcTextBox.Name = "SCODEDbcTextBox";
            this.SCODEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SCODEDbcTextBox.TabIndex = 5;
            // 
            // UDTVCLibDateBox
            // 
            this.UDTVCLibDateBox.EditTextInShortDateFromat = true;
            this.UDTVCLibDateBox.Location = new System.Drawing.Point(157, 82);
            this.UDTVCLibDateBox.Name = "UDTVCLibDateBox";
            this.UDTVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.UDTVCLibDateBox.TabIndex = 7;
            // 
            // IpraRhbTsrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GTSRIDLabel);
            this.Controls.Add(this.GTSRIDVCLibLinkBox);
            this.Controls.Add(this.NAMELabel);
            this.Controls.Add(this.NAMEDbcTextBox);
            this.Controls.Add(this.SCODELabel);
            this.Controls.Add(this.SCODEDbcTextBox);
            this.Controls.Add(this.UDTLabel);
            this.Controls.Add(this.UDTVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MinimumSize = new System.Drawing.Size(389, 107);
            this.Name = "IpraRhbTsrForm";
            this.Size = new System.Drawing.Size(389, 107);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PriteTra.UI.VCLibLinkBox GTSRIDVCLibLinkBox;
        private PriteTra.UI.DbcTextBox NAMEDbcTextBox;
        private PriteTra.UI.DbcTextBox SCODEDbcTextBox;
        private PriteTra.UI.VCLibDateBox UDTVCLibDateBox;
        private System.Windows.Forms.Label GTSRIDLabel;
        private System.Windows.Forms.Label NAMELabel;
        private System.Windows.Forms.Label SCODELabel;
        private System.Windows.Forms.Label UDTLabel;
    }
}
