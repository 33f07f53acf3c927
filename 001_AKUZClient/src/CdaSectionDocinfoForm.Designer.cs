namespace AKUZ.Client
{
    partial class CdaSectionDocinfoForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.TransferDateLabel = new System.Windows.Forms.Label();
            this.PassportSeriaLabel = new System.Windows.Forms.Label();
            this.PassportNumberLabel = new System.Windows.Forms.Label();
            this.TransferDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DocumentSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TransferDateLabel
            // 
            this.TransferDateLabel.AutoSize = true;
            this.TransferDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransferDateLabel.Location = new System.Drawing.Point(6, 64);
            this.TransferDateLabel.Name = "TransferDateLabel";
            this.TransferDateLabel.Size = new System.Drawing.Size(117, 13);
            this.TransferDateLabel.TabIndex = 10;
            this.TransferDateLabel.Text = "Дата выдачи на руки:";
            // 
            // PassportSeriaLabel
            // 
            this.PassportSeriaLabel.AutoSize = true;
            this.PassportSeriaLabel.BackColor = System.Drawing.Color.Transparent;
            this.PassportSeriaLabel.Location = new System.Drawing.Point(6, 12);
            this.PassportSeriaLabel.Name = "PassportSeriaLabel";
            this.PassportSeriaLabel.Size = new System.Drawing.Size(120, 13);
            this.PassportSeriaLabel.TabIndex = 20;
            this.PassportSeriaLabel.Text = "Серия свидетельства:";
            // 
            // PassportNumberLabel
            // 
            this.PassportNumberLabel.AutoSize = true;
            this.PassportNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.PassportNumberLabel.Location = new System.Drawing.Point(6, 38);
            this.PassportNumberLabel.Name = "PassportNumberLabel";
            this.PassportNumberLabel.Size = new System.Drawing.Size(123, 13);
            this.PassportNumberLabel.TabIndex = 22;
            this.PassportNumberLabel.Text = "Номер свидетельства:";
            // 
            // TransferDateVCLibDateBox
            // 
            this.TransferDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TransferDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TransferDateVCLibDateBox.Location = new System.Drawing.Point(132, 61);
            this.TransferDateVCLibDateBox.Name = "TransferDateVCLibDateBox";
            this.TransferDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TransferDateVCLibDateBox.TabIndex = 2;
            // 
            // DocumentSeriaDbcTextBox
            // 
            this.DocumentSeriaDbcTextBox.Location = new System.Drawing.Point(132, 9);
            this.DocumentSeriaDbcTextBox.Name = "DocumentSeriaDbcTextBox";
            this.DocumentSeriaDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.DocumentSeriaDbcTextBox.TabIndex = 0;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(132, 35);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.NumberDbcTextBox.TabIndex = 1;
            // 
            // CdaSectionDocinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.TransferDateLabel);
            this.Controls.Add(this.TransferDateVCLibDateBox);
            this.Controls.Add(this.PassportSeriaLabel);
            this.Controls.Add(this.DocumentSeriaDbcTextBox);
            this.Controls.Add(this.PassportNumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaSectionDocinfoForm";
            this.Size = new System.Drawing.Size(263, 89);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        protected PriteTra.UI.VCLibDateBox TransferDateVCLibDateBox;
        protected System.Windows.Forms.Label TransferDateLabel;
        protected System.Windows.Forms.Label PassportSeriaLabel;
        protected PriteTra.UI.DbcTextBox DocumentSeriaDbcTextBox;
        protected System.Windows.Forms.Label PassportNumberLabel;
        protected PriteTra.UI.DbcTextBox NumberDbcTextBox;
    }
}
