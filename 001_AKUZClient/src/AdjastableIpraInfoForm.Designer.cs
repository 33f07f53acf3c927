namespace AKUZ.Client
{
    partial class AdjastableIpraInfoForm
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
            this.ShortNameLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.IdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ShortNameLabel
            // 
            this.ShortNameLabel.AutoSize = true;
            this.ShortNameLabel.Location = new System.Drawing.Point(6, 35);
            this.ShortNameLabel.Name = "ShortNameLabel";
            this.ShortNameLabel.Size = new System.Drawing.Size(90, 13);
            this.ShortNameLabel.TabIndex = 4;
            this.ShortNameLabel.Text = "Идентификатор:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(6, 9);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(44, 13);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "Номер:";
            // 
            // IdDbcTextBox
            // 
            this.IdDbcTextBox.Location = new System.Drawing.Point(102, 32);
            this.IdDbcTextBox.Name = "IdDbcTextBox";
            this.IdDbcTextBox.Size = new System.Drawing.Size(285, 20);
            this.IdDbcTextBox.TabIndex = 5;
            // 
            // NumberAKUZNumBox
            // 
            this.NumberAKUZNumBox.Editing = false;
            this.NumberAKUZNumBox.Location = new System.Drawing.Point(102, 6);
            this.NumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberAKUZNumBox.Name = "NumberAKUZNumBox";
            this.NumberAKUZNumBox.Size = new System.Drawing.Size(80, 20);
            this.NumberAKUZNumBox.TabIndex = 1;
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(270, 6);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(117, 20);
            this.DateVCLibDateBox.TabIndex = 3;
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(188, 9);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(36, 13);
            this.IssueDateLabel.TabIndex = 2;
            this.IssueDateLabel.Text = "Дата:";
            // 
            // AdjastableIpraInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.ShortNameLabel);
            this.Controls.Add(this.IdDbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "AdjastableIpraInfoForm";
            this.Size = new System.Drawing.Size(395, 57);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       #endregion

       private PriteTra.UI.DbcTextBox IdDbcTextBox;
       private PriteTra.UI.AKUZNumBox NumberAKUZNumBox;
       private System.Windows.Forms.Label ShortNameLabel;
       private System.Windows.Forms.Label NumberLabel;
       private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
       private System.Windows.Forms.Label IssueDateLabel;
   }
}
