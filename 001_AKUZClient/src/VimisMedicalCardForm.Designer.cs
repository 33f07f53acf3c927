namespace AKUZ.Client
{
    partial class VimisMedicalCardForm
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
            this.button1 = new System.Windows.Forms.Button();
            this.BloodTypevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RhFactorvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AmbulanceCardLabel
            // 
            this.AmbulanceCardLabel.AutoSize = true;
            this.AmbulanceCardLabel.BackColor = System.Drawing.Color.Transparent;
            this.AmbulanceCardLabel.Location = new System.Drawing.Point(12, 12);
            this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
            this.AmbulanceCardLabel.Size = new System.Drawing.Size(115, 13);
            this.AmbulanceCardLabel.TabIndex = 2;
            this.AmbulanceCardLabel.Text = "Амбулаторная карта:";
            // 
            // MedicalCardCreationDateLabel
            // 
            this.MedicalCardCreationDateLabel.AutoSize = true;
            this.MedicalCardCreationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalCardCreationDateLabel.Location = new System.Drawing.Point(306, 38);
            this.MedicalCardCreationDateLabel.Name = "MedicalCardCreationDateLabel";
            this.MedicalCardCreationDateLabel.Size = new System.Drawing.Size(87, 13);
            this.MedicalCardCreationDateLabel.TabIndex = 4;
            this.MedicalCardCreationDateLabel.Text = "Дата создания:";
            // 
            // EhrRusJsktctr6keLabel
            // 
            this.EhrRusJsktctr6keLabel.AutoSize = true;
            this.EhrRusJsktctr6keLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusJsktctr6keLabel.Location = new System.Drawing.Point(12, 38);
            this.EhrRusJsktctr6keLabel.Name = "EhrRusJsktctr6keLabel";
            this.EhrRusJsktctr6keLabel.Size = new System.Drawing.Size(89, 13);
            this.EhrRusJsktctr6keLabel.TabIndex = 6;
            this.EhrRusJsktctr6keLabel.Text = "Вид мед. карты:";
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(399, 9);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(100, 20);
            this.NumberDbcTextBox.TabIndex = 1;
            // 
            // AmbulanceCardVCLibLinkBox
            // 
            this.AmbulanceCardVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AmbulanceCardVCLibLinkBox.Enabled = false;
            this.AmbulanceCardVCLibLinkBox.EnteredText = "";
            this.AmbulanceCardVCLibLinkBox.Location = new System.Drawing.Point(130, 10);
            this.AmbulanceCardVCLibLinkBox.Name = "AmbulanceCardVCLibLinkBox";
            this.AmbulanceCardVCLibLinkBox.Size = new System.Drawing.Size(164, 20);
            this.AmbulanceCardVCLibLinkBox.TabIndex = 3;
            // 
            // MedicalCardCreationDateVCLibDateBox
            // 
            this.MedicalCardCreationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalCardCreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.MedicalCardCreationDateVCLibDateBox.Location = new System.Drawing.Point(399, 35);
            this.MedicalCardCreationDateVCLibDateBox.Name = "MedicalCardCreationDateVCLibDateBox";
            this.MedicalCardCreationDateVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.MedicalCardCreationDateVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusJsktctr6keVCLibLinkBox
            // 
            this.EhrRusJsktctr6keVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJsktctr6keVCLibLinkBox.EnteredText = "";
            this.EhrRusJsktctr6keVCLibLinkBox.Location = new System.Drawing.Point(130, 36);
            this.EhrRusJsktctr6keVCLibLinkBox.Name = "EhrRusJsktctr6keVCLibLinkBox";
            this.EhrRusJsktctr6keVCLibLinkBox.Size = new System.Drawing.Size(164, 20);
            this.EhrRusJsktctr6keVCLibLinkBox.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(309, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Найти";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BloodTypevcLibLinkBox
            // 
            this.BloodTypevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BloodTypevcLibLinkBox.EnteredText = "";
            this.BloodTypevcLibLinkBox.Location = new System.Drawing.Point(130, 63);
            this.BloodTypevcLibLinkBox.Name = "BloodTypevcLibLinkBox";
            this.BloodTypevcLibLinkBox.Size = new System.Drawing.Size(369, 20);
            this.BloodTypevcLibLinkBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Группа крови:";
            // 
            // RhFactorvcLibLinkBox
            // 
            this.RhFactorvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RhFactorvcLibLinkBox.EnteredText = "";
            this.RhFactorvcLibLinkBox.Location = new System.Drawing.Point(130, 89);
            this.RhFactorvcLibLinkBox.Name = "RhFactorvcLibLinkBox";
            this.RhFactorvcLibLinkBox.Size = new System.Drawing.Size(369, 20);
            this.RhFactorvcLibLinkBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Резус-фактор:";
            // 
            // VimisMedicalCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.AmbulanceCardLabel);
            this.Controls.Add(this.AmbulanceCardVCLibLinkBox);
            this.Controls.Add(this.MedicalCardCreationDateLabel);
            this.Controls.Add(this.MedicalCardCreationDateVCLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusJsktctr6keLabel);
            this.Controls.Add(this.RhFactorvcLibLinkBox);
            this.Controls.Add(this.BloodTypevcLibLinkBox);
            this.Controls.Add(this.EhrRusJsktctr6keVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(512, 120);
            this.MinimumSize = new System.Drawing.Size(512, 120);
            this.Name = "VimisMedicalCardForm";
            this.Size = new System.Drawing.Size(512, 120);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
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
        private System.Windows.Forms.Button button1;
        private PriteTra.UI.VCLibLinkBox BloodTypevcLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox RhFactorvcLibLinkBox;
        private System.Windows.Forms.Label label2;
    }
}
