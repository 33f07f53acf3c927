namespace AKUZ.Client
{
    partial class IpraRhbTypeForm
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
            this.GRPIDLabel = new System.Windows.Forms.Label();
            this.NAMELabel = new System.Windows.Forms.Label();
            this.SHNAMELabel = new System.Windows.Forms.Label();
            this.UDTLabel = new System.Windows.Forms.Label();
            this.GRPIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SHNAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UDTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // GRPIDLabel
            // 
            this.GRPIDLabel.AutoSize = true;
            this.GRPIDLabel.Location = new System.Drawing.Point(12, 10);
            this.GRPIDLabel.Name = "GRPIDLabel";
            this.GRPIDLabel.Size = new System.Drawing.Size(47, 13);
            this.GRPIDLabel.TabIndex = 0;
            this.GRPIDLabel.Text = "Раздел:";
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
            // SHNAMELabel
            // 
            this.SHNAMELabel.AutoSize = true;
            this.SHNAMELabel.Location = new System.Drawing.Point(12, 60);
            this.SHNAMELabel.Name = "SHNAMELabel";
            this.SHNAMELabel.Size = new System.Drawing.Size(109, 13);
            this.SHNAMELabel.TabIndex = 4;
            this.SHNAMELabel.Text = "Короткое название:";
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
            // GRPIDVCLibLinkBox
            // 
            this.GRPIDVCLibLinkBox.EnteredText = "";
            this.GRPIDVCLibLinkBox.Location = new System.Drawing.Point(157, 7);
            this.GRPIDVCLibLinkBox.Name = "GRPIDVCLibLinkBox";
            this.GRPIDVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.GRPIDVCLibLinkBox.TabIndex = 1;
            // 
            // NAMEDbcTextBox
            // 
            this.NAMEDbcTextBox.Location = new System.Drawing.Point(157, 32);
            this.NAMEDbcTextBox.Name = "NAMEDbcTextBox";
            this.NAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NAMEDbcTextBox.TabIndex = 3;
            // 
            // SHNAMEDbcTextBox
            // 
            this.SHNAMEDbcTextBox.Location = new System.Drawing.Point(157, 57);
            this.SHNAMEDbcTextBox.Name = "SHNAMEDbcTextBox";
            this.SHNAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SHNAMEDbcTextBox.TabIndex = 5;
            // 
            // UDTVCLibDateBox
            // 
            this.UDTVCLibDateBox.EditTextInShortDateFromat = true;
            this.UDTVCLibDateBox.Location = new System.Drawing.Point(157, 82);
            this.UDTVCLibDateBox.Name = "UDTVCLibDateBox";
            this.UDTVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.UDTVCLibDateBox.TabIndex = 7;
            // 
            // IpraRhbTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GRPIDLabel);
            this.Controls.Add(this.GRPIDVCLibLinkBox);
            this.Controls.Add(this.NAMELabel);
            this.Controls.Add(this.NAMEDbcTextBox);
            this.Controls.Add(this.SHNAMELabel);
            this.Controls.Add(this.SHNAMEDbcTextBox);
            this.Controls.Add(this.UDTLabel);
            this.Controls.Add(this.UDTVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MinimumSize = new System.Drawing.Size(389, 110);
            this.Name = "IpraRhbTypeForm";
            this.Size = new System.Drawing.Size(389, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PriteTra.UI.VCLibLinkBox GRPIDVCLibLinkBox;
        private PriteTra.UI.DbcTextBox NAMEDbcTextBox;
        private PriteTra.UI.DbcTextBox SHNAMEDbcTextBox;
        private PriteTra.UI.VCLibDateBox UDTVCLibDateBox;
        private System.Windows.Forms.Label GRPIDLabel;
        private System.Windows.Forms.Label NAMELabel;
        private System.Windows.Forms.Label SHNAMELabel;
        private System.Windows.Forms.Label UDTLabel;
    }
}
