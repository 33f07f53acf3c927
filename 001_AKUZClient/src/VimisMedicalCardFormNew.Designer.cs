namespace AKUZ.Client
{
    partial class VimisMedicalCardFormNew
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
        /// Метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.AmbulanceCardLabel = new System.Windows.Forms.Label();
            this.MedicalCardCreationDateLabel = new System.Windows.Forms.Label();
            this.EhrRusJsktctr6keLabel = new System.Windows.Forms.Label();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AmbulanceCardVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicalCardCreationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusJsktctr6keVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FindButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AmbulanceCardLabel
            // 
            this.AmbulanceCardLabel.AutoSize = true;
            this.AmbulanceCardLabel.Location = new System.Drawing.Point(9, 11);
            this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
            this.AmbulanceCardLabel.Size = new System.Drawing.Size(115, 13);
            this.AmbulanceCardLabel.TabIndex = 2;
            this.AmbulanceCardLabel.Text = "Амбулаторная карта:";
            // 
            // MedicalCardCreationDateLabel
            // 
            this.MedicalCardCreationDateLabel.AutoSize = true;
            this.MedicalCardCreationDateLabel.Location = new System.Drawing.Point(9, 61);
            this.MedicalCardCreationDateLabel.Name = "MedicalCardCreationDateLabel";
            this.MedicalCardCreationDateLabel.Size = new System.Drawing.Size(192, 13);
            this.MedicalCardCreationDateLabel.TabIndex = 4;
            this.MedicalCardCreationDateLabel.Text = "Дата создания медицинской карты:";
            // 
            // EhrRusJsktctr6keLabel
            // 
            this.EhrRusJsktctr6keLabel.AutoSize = true;
            this.EhrRusJsktctr6keLabel.Location = new System.Drawing.Point(9, 37);
            this.EhrRusJsktctr6keLabel.Name = "EhrRusJsktctr6keLabel";
            this.EhrRusJsktctr6keLabel.Size = new System.Drawing.Size(175, 13);
            this.EhrRusJsktctr6keLabel.TabIndex = 6;
            this.EhrRusJsktctr6keLabel.Text = "Вид медицинской документации:";
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(132, 7);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(69, 20);
            this.NumberDbcTextBox.TabIndex = 0;
            // 
            // AmbulanceCardVCLibLinkBox
            // 
            this.AmbulanceCardVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AmbulanceCardVCLibLinkBox.EnteredText = "";
            this.AmbulanceCardVCLibLinkBox.ForceReadOnly = true;
            this.AmbulanceCardVCLibLinkBox.Location = new System.Drawing.Point(207, 8);
            this.AmbulanceCardVCLibLinkBox.Name = "AmbulanceCardVCLibLinkBox";
            this.AmbulanceCardVCLibLinkBox.Size = new System.Drawing.Size(279, 20);
            this.AmbulanceCardVCLibLinkBox.TabIndex = 1;
            // 
            // MedicalCardCreationDateVCLibDateBox
            // 
            this.MedicalCardCreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalCardCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MedicalCardCreationDateVCLibDateBox.Location = new System.Drawing.Point(207, 59);
            this.MedicalCardCreationDateVCLibDateBox.Name = "MedicalCardCreationDateVCLibDateBox";
            this.MedicalCardCreationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MedicalCardCreationDateVCLibDateBox.TabIndex = 4;
            // 
            // EhrRusJsktctr6keVCLibLinkBox
            // 
            this.EhrRusJsktctr6keVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJsktctr6keVCLibLinkBox.EnteredText = "";
            this.EhrRusJsktctr6keVCLibLinkBox.Location = new System.Drawing.Point(207, 34);
            this.EhrRusJsktctr6keVCLibLinkBox.Name = "EhrRusJsktctr6keVCLibLinkBox";
            this.EhrRusJsktctr6keVCLibLinkBox.Size = new System.Drawing.Size(279, 20);
            this.EhrRusJsktctr6keVCLibLinkBox.TabIndex = 3;
            // 
            // FindButton
            // 
            this.FindButton.Location = new System.Drawing.Point(492, 6);
            this.FindButton.Name = "FindButton";
            this.FindButton.Size = new System.Drawing.Size(75, 23);
            this.FindButton.TabIndex = 2;
            this.FindButton.Text = "Поиск";
            this.FindButton.UseVisualStyleBackColor = true;
            this.FindButton.Click += new System.EventHandler(this.FindButton_Click);
            // 
            // VimisMedicalCardFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FindButton);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.AmbulanceCardLabel);
            this.Controls.Add(this.AmbulanceCardVCLibLinkBox);
            this.Controls.Add(this.MedicalCardCreationDateLabel);
            this.Controls.Add(this.MedicalCardCreationDateVCLibDateBox);
            this.Controls.Add(this.EhrRusJsktctr6keLabel);
            this.Controls.Add(this.EhrRusJsktctr6keVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(576, 88);
            this.MinimumSize = new System.Drawing.Size(576, 88);
            this.Name = "VimisMedicalCardFormNew";
            this.Size = new System.Drawing.Size(576, 88);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.VCLibLinkBox AmbulanceCardVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox MedicalCardCreationDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusJsktctr6keVCLibLinkBox;
        private System.Windows.Forms.Label AmbulanceCardLabel;
        private System.Windows.Forms.Label MedicalCardCreationDateLabel;
        private System.Windows.Forms.Label EhrRusJsktctr6keLabel;
        private System.Windows.Forms.Button FindButton;
    }
}
