namespace AKUZ.Client
{
    partial class CdaContactRouttodiagForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ContactLabel = new System.Windows.Forms.Label();
            this.ContactDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ContactLabel
            // 
            this.ContactLabel.AutoSize = true;
            this.ContactLabel.BackColor = System.Drawing.Color.Transparent;
            this.ContactLabel.Location = new System.Drawing.Point(12, 14);
            this.ContactLabel.Name = "ContactLabel";
            this.ContactLabel.Size = new System.Drawing.Size(51, 13);
            this.ContactLabel.TabIndex = 0;
            this.ContactLabel.Text = "Контакт:";
            // 
            // ContactDbcTextBox
            // 
            this.ContactDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ContactDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContactDbcTextBox.Location = new System.Drawing.Point(73, 11);
            this.ContactDbcTextBox.Name = "ContactDbcTextBox";
            this.ContactDbcTextBox.Size = new System.Drawing.Size(401, 20);
            this.ContactDbcTextBox.TabIndex = 1;
            // 
            // CdaContactRouttodiagForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ContactLabel);
            this.Controls.Add(this.ContactDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(635, 639);
            this.Name = "CdaContactRouttodiagForm";
            this.Size = new System.Drawing.Size(490, 52);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label ContactLabel;
        private PriteTra.UI.DbcTextBox ContactDbcTextBox;

    }
}
