namespace AKUZ.Client
{
    partial class IntoxicationAddInfoForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibDateBox SendingTimeDateBox;
        private PriteTra.UI.VCLibDateBox SendingDateRaldaViaDateBox;
        private System.Windows.Forms.Label SendingDateTimeLabel;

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
            this.SendingDateTimeLabel = new System.Windows.Forms.Label();
            this.SendingTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.SendingDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SendingDateTimeLabel
            // 
            this.SendingDateTimeLabel.AutoSize = true;
            this.SendingDateTimeLabel.Location = new System.Drawing.Point(3, 6);
            this.SendingDateTimeLabel.Name = "SendingDateTimeLabel";
            this.SendingDateTimeLabel.Size = new System.Drawing.Size(228, 13);
            this.SendingDateTimeLabel.TabIndex = 0;
            this.SendingDateTimeLabel.Text = "Дата и время отправки материалов в ХТЛ:";
            // 
            // SendingTimeDateBox
            // 
            this.SendingTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SendingTimeDateBox.ButtonVisible = false;
            this.SendingTimeDateBox.DateTimeFormat = "HH:mm";
            this.SendingTimeDateBox.EditTextInShortDateFromat = true;
            this.SendingTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.SendingTimeDateBox.Location = new System.Drawing.Point(370, 3);
            this.SendingTimeDateBox.Name = "SendingTimeDateBox";
            this.SendingTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.SendingTimeDateBox.TabIndex = 12;
            // 
            // SendingDateRaldaViaDateBox
            // 
            this.SendingDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SendingDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.SendingDateRaldaViaDateBox.Location = new System.Drawing.Point(237, 3);
            this.SendingDateRaldaViaDateBox.Name = "SendingDateRaldaViaDateBox";
            this.SendingDateRaldaViaDateBox.Size = new System.Drawing.Size(127, 20);
            this.SendingDateRaldaViaDateBox.TabIndex = 11;
            // 
            // IntoxicationAddInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SendingTimeDateBox);
            this.Controls.Add(this.SendingDateRaldaViaDateBox);
            this.Controls.Add(this.SendingDateTimeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(440, 26);
            this.MinimumSize = new System.Drawing.Size(440, 26);
            this.Name = "IntoxicationAddInfoForm";
            this.Size = new System.Drawing.Size(440, 26);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
