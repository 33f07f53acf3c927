namespace AKUZ.Client
{
    partial class IpraRhbEvntForm
    {
        /// <summary> 
        /// Tag Назначение требуемой переменной конструктора.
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

        #region Код, автоматически созданный в обозревателе форм

        /// <summary> 
        /// Tag Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.TYPEIDLabel = new System.Windows.Forms.Label();
            this.NAMELabel = new System.Windows.Forms.Label();
            this.SHNAMELabel = new System.Windows.Forms.Label();
            this.UDTLabel = new System.Windows.Forms.Label();
            this.TYPEIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SHNAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UDTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TYPEIDLabel
            // 
            this.TYPEIDLabel.AutoSize = true;
            this.TYPEIDLabel.Location = new System.Drawing.Point(12, 10);
            this.TYPEIDLabel.Name = "TYPEIDLabel";
            this.TYPEIDLabel.Size = new System.Drawing.Size(99, 13);
            this.TYPEIDLabel.TabIndex = 0;
            this.TYPEIDLabel.Text = "Тип мероприятия:";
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
            // TYPEIDVCLibLinkBox
            // 
            this.TYPEIDVCLibLinkBox.EnteredText = "";
            this.TYPEIDVCLibLinkBox.Location = new System.Drawing.Point(157, 7);
            this.TYPEIDVCLibLinkBox.Name = "TYPEIDVCLibLinkBox";
            this.TYPEIDVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.TYPEIDVCLibLinkBox.TabIndex = 1;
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
            // IpraRhbEvntForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TYPEIDLabel);
            this.Controls.Add(this.TYPEIDVCLibLinkBox);
            this.Controls.Add(this.NAMELabel);
            this.Controls.Add(this.NAMEDbcTextBox);
            this.Controls.Add(this.SHNAMELabel);
            this.Controls.Add(this.SHNAMEDbcTextBox);
            this.Controls.Add(this.UDTLabel);
            this.Controls.Add(this.UDTVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(386, 107);
            this.Name = "IpraRhbEvntForm";
            this.Size = new System.Drawing.Size(386, 107);

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox TYPEIDVCLibLinkBox;
        private PriteTra.UI.DbcTextBox NAMEDbcTextBox;
        private PriteTra.UI.DbcTextBox SHNAMEDbcTextBox;
        private PriteTra.UI.VCLibDateBox UDTVCLibDateBox;
        private System.Windows.Forms.Label TYPEIDLabel;
        private System.Windows.Forms.Label NAMELabel;
        private System.Windows.Forms.Label SHNAMELabel;
        private System.Windows.Forms.Label UDTLabel;
    }
}
