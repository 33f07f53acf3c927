namespace AKUZ.Client {
    partial class CdaSectionDocinfoPathAutopsyForm {
        /// <summary>
        /// Требуется переменная конструктора.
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
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.AutopsyNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Location = new System.Drawing.Point(5, 7);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(287, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Номер протокола патолого-анатомического вскрытия:";
            // 
            // AutopsyNumberDbcTextBox
            // 
            this.AutopsyNumberDbcTextBox.Location = new System.Drawing.Point(8, 24);
            this.AutopsyNumberDbcTextBox.Name = "AutopsyNumberDbcTextBox";
            this.AutopsyNumberDbcTextBox.Size = new System.Drawing.Size(420, 20);
            this.AutopsyNumberDbcTextBox.TabIndex = 1;
            // 
            // CdaSectionDocinfoPathAutopsyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.AutopsyNumberDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(440, 53);
            this.MinimumSize = new System.Drawing.Size(440, 53);
            this.Name = "CdaSectionDocinfoPathAutopsyForm";
            this.Size = new System.Drawing.Size(440, 53);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcTextBox AutopsyNumberDbcTextBox;
    }
}
