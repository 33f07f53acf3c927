namespace AKUZ.Client
{
    partial class CdaSignstudGistresult5p7qt9v2nbLinkForm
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

        #region Код, автоматически созданный конструктором форм
        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.ServiceTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ServiceDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(167, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Дата и время оказания услуги:";
            // 
            // ServiceTimeVcLibDateBox
            // 
            this.ServiceTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceTimeVcLibDateBox.ButtonVisible = false;
            this.ServiceTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ServiceTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.ServiceTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.ServiceTimeVcLibDateBox.Location = new System.Drawing.Point(350, 69);
            this.ServiceTimeVcLibDateBox.Name = "ServiceTimeVcLibDateBox";
            this.ServiceTimeVcLibDateBox.Size = new System.Drawing.Size(63, 20);
            this.ServiceTimeVcLibDateBox.TabIndex = 4;
            // 
            // ServiceDateVcLibDateBox
            // 
            this.ServiceDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.ServiceDateVcLibDateBox.Location = new System.Drawing.Point(3, 69);
            this.ServiceDateVcLibDateBox.Name = "ServiceDateVcLibDateBox";
            this.ServiceDateVcLibDateBox.Size = new System.Drawing.Size(341, 20);
            this.ServiceDateVcLibDateBox.TabIndex = 3;
            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(0, 8);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 0;
            this.EhrRusQbreemvdruLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(3, 27);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // CdaSignstudGistresult5p7qt9v2nbLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ServiceTimeVcLibDateBox);
            this.Controls.Add(this.ServiceDateVcLibDateBox);
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(420, 101);
            this.MinimumSize = new System.Drawing.Size(420, 101);
            this.Name = "CdaSignstudGistresult5p7qt9v2nbLinkForm";
            this.Size = new System.Drawing.Size(420, 101);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox ServiceTimeVcLibDateBox;
        private PriteTra.UI.VCLibDateBox ServiceDateVcLibDateBox;
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;

    }
}
