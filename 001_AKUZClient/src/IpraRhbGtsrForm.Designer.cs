namespace AKUZ.Client
{
    partial class IpraRhbGtsrForm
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
            this.NAMELabel = new System.Windows.Forms.Label();
            this.SHNAMELabel = new System.Windows.Forms.Label();
            this.UDTLabel = new System.Windows.Forms.Label();
            this.NAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SHNAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UDTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NAMELabel
            // 
            this.NAMELabel.AutoSize = true;
            this.NAMELabel.Location = new System.Drawing.Point(12, 10);
            this.NAMELabel.Name = "NAMELabel";
            this.NAMELabel.Size = new System.Drawing.Size(99, 13);
            this.NAMELabel.TabIndex = 0;
            this.NAMELabel.Text = "Полное название:";
            // 
            // SHNAMELabel
            // 
            this.SHNAMELabel.AutoSize = true;
            this.SHNAMELabel.Location = new System.Drawing.Point(12, 35);
            this.SHNAMELabel.Name = "SHNAMELabel";
            this.SHNAMELabel.Size = new System.Drawing.Size(109, 13);
            this.SHNAMELabel.TabIndex = 2;
            this.SHNAMELabel.Text = "Короткое название:";
            // 
            // UDTLabel
            // 
            this.UDTLabel.AutoSize = true;
            this.UDTLabel.Location = new System.Drawing.Point(12, 60);
            this.UDTLabel.Name = "UDTLabel";
            this.UDTLabel.Size = new System.Drawing.Size(139, 13);
            this.UDTLabel.TabIndex = 4;
            this.UDTLabel.Text = "Дата и время изменения:";
            // 
            // NAMEDbcTextBox
            // 
            this.NAMEDbcTextBox.Location = new System.Drawing.Point(157, 7);
            this.NAMEDbcTextBox.Name = "NAMEDbcTextBox";
            this.NAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NAMEDbcTextBox.TabIndex = 1;
            // 
            // SHNAMEDbcTextBox
            // 
            this.SHNAMEDbcTextBox.Location = new System.Drawing.Point(157, 32);
            this.SHNAMEDbcTextBox.Name = "SHNAMEDbcTextBox";
            this.SHNAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SHNAMEDbcTextBox.TabIndex = 3;
            // 
            // UDTVCLibDateBox
            // 
            this.UDTVCLibDateBox.EditTextInShortDateFromat = true;
            this.UDTVCLibDateBox.Location = new System.Drawing.Point(157, 57);
            this.UDTVCLibDateBox.Name = "UDTVCLibDateBox";
            this.UDTVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.UDTVCLibDateBox.TabIndex = 5;
            // 
            // IpraRhbGtsrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NAMELabel);
            this.Controls.Add(this.NAMEDbcTextBox);
            this.Controls.Add(this.SHNAMELabel);
            this.Controls.Add(this.SHNAMEDbcTextBox);
            this.Controls.Add(this.UDTLabel);
            this.Controls.Add(this.UDTVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(384, 81);
            this.Name = "IpraRhbGtsrForm";
            this.Size = new System.Drawing.Size(384, 81);

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NAMEDbcTextBox;
        private PriteTra.UI.DbcTextBox SHNAMEDbcTextBox;
        private PriteTra.UI.VCLibDateBox UDTVCLibDateBox;
        private System.Windows.Forms.Label NAMELabel;
        private System.Windows.Forms.Label SHNAMELabel;
        private System.Windows.Forms.Label UDTLabel;
    }
}
