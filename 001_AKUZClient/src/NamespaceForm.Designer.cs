namespace AKUZ.Client
{
    partial class NamespaceForm
    {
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
            this.AliasLabel = new System.Windows.Forms.Label();
            this.UriLabel = new System.Windows.Forms.Label();
            this.AliasDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UriDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AliasLabel
            // 
            this.AliasLabel.AutoSize = true;
            this.AliasLabel.Location = new System.Drawing.Point(12, 10);
            this.AliasLabel.Name = "AliasLabel";
            this.AliasLabel.Size = new System.Drawing.Size(32, 13);
            this.AliasLabel.TabIndex = 0;
            this.AliasLabel.Text = "Alias:";
            // 
            // UriLabel
            // 
            this.UriLabel.AutoSize = true;
            this.UriLabel.Location = new System.Drawing.Point(12, 36);
            this.UriLabel.Name = "UriLabel";
            this.UriLabel.Size = new System.Drawing.Size(23, 13);
            this.UriLabel.TabIndex = 2;
            this.UriLabel.Text = "Uri:";
            // 
            // AliasDbcTextBox
            // 
            this.AliasDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.AliasDbcTextBox.Location = new System.Drawing.Point(50, 7);
            this.AliasDbcTextBox.Name = "AliasDbcTextBox";
            this.AliasDbcTextBox.Size = new System.Drawing.Size(441, 20);
            this.AliasDbcTextBox.TabIndex = 1;
            // 
            // UriDbcTextBox
            // 
            this.UriDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.UriDbcTextBox.Location = new System.Drawing.Point(50, 33);
            this.UriDbcTextBox.Name = "UriDbcTextBox";
            this.UriDbcTextBox.Size = new System.Drawing.Size(441, 20);
            this.UriDbcTextBox.TabIndex = 3;
            // 
            // NamespaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AliasLabel);
            this.Controls.Add(this.AliasDbcTextBox);
            this.Controls.Add(this.UriLabel);
            this.Controls.Add(this.UriDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(494, 59);
            this.Name = "NamespaceForm";
            this.Size = new System.Drawing.Size(494, 59);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label AliasLabel;
        private System.Windows.Forms.Label UriLabel;
        private PriteTra.UI.DbcTextBox AliasDbcTextBox;
        private PriteTra.UI.DbcTextBox UriDbcTextBox;
    }
}
