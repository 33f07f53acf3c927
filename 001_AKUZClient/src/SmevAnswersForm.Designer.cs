namespace AKUZ.Client
{
    partial class SmevAnswersForm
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
            this.AnswerLabel = new System.Windows.Forms.Label();
            this.Id_MessageLabel = new System.Windows.Forms.Label();
            this.DateLabel = new System.Windows.Forms.Label();
            this.MessageTypeLabel = new System.Windows.Forms.Label();
            this.AnswerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Id_MessageDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MessageTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AnswerLabel
            // 
            this.AnswerLabel.AutoSize = true;
            this.AnswerLabel.Location = new System.Drawing.Point(6, 84);
            this.AnswerLabel.Name = "AnswerLabel";
            this.AnswerLabel.Size = new System.Drawing.Size(40, 13);
            this.AnswerLabel.TabIndex = 0;
            this.AnswerLabel.Text = "Ответ:";
            // 
            // Id_MessageLabel
            // 
            this.Id_MessageLabel.AutoSize = true;
            this.Id_MessageLabel.Location = new System.Drawing.Point(6, 58);
            this.Id_MessageLabel.Name = "Id_MessageLabel";
            this.Id_MessageLabel.Size = new System.Drawing.Size(135, 13);
            this.Id_MessageLabel.TabIndex = 2;
            this.Id_MessageLabel.Text = "Идентификатор запроса:";
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(6, 6);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(36, 13);
            this.DateLabel.TabIndex = 4;
            this.DateLabel.Text = "Дата:";
            // 
            // MessageTypeLabel
            // 
            this.MessageTypeLabel.AutoSize = true;
            this.MessageTypeLabel.Location = new System.Drawing.Point(6, 32);
            this.MessageTypeLabel.Name = "MessageTypeLabel";
            this.MessageTypeLabel.Size = new System.Drawing.Size(29, 13);
            this.MessageTypeLabel.TabIndex = 6;
            this.MessageTypeLabel.Text = "Тип:";
            // 
            // AnswerDbcTextBox
            // 
            this.AnswerDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AnswerDbcTextBox.ForceReadOnly = true;
            this.AnswerDbcTextBox.Location = new System.Drawing.Point(147, 81);
            this.AnswerDbcTextBox.Multiline = true;
            this.AnswerDbcTextBox.Name = "AnswerDbcTextBox";
            this.AnswerDbcTextBox.Size = new System.Drawing.Size(494, 245);
            this.AnswerDbcTextBox.TabIndex = 1;
            // 
            // Id_MessageDbcTextBox
            // 
            this.Id_MessageDbcTextBox.ForceReadOnly = true;
            this.Id_MessageDbcTextBox.Location = new System.Drawing.Point(147, 55);
            this.Id_MessageDbcTextBox.Name = "Id_MessageDbcTextBox";
            this.Id_MessageDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.Id_MessageDbcTextBox.TabIndex = 3;
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.ForceReadOnly = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(147, 3);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 5;
            // 
            // MessageTypeDbcTextBox
            // 
            this.MessageTypeDbcTextBox.ForceReadOnly = true;
            this.MessageTypeDbcTextBox.Location = new System.Drawing.Point(147, 29);
            this.MessageTypeDbcTextBox.Name = "MessageTypeDbcTextBox";
            this.MessageTypeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MessageTypeDbcTextBox.TabIndex = 7;
            // 
            // SmevAnswersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AnswerLabel);
            this.Controls.Add(this.AnswerDbcTextBox);
            this.Controls.Add(this.Id_MessageLabel);
            this.Controls.Add(this.Id_MessageDbcTextBox);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.MessageTypeLabel);
            this.Controls.Add(this.MessageTypeDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(644, 329);
            this.Name = "SmevAnswersForm";
            this.Size = new System.Drawing.Size(644, 329);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label AnswerLabel;
        private System.Windows.Forms.Label Id_MessageLabel;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label MessageTypeLabel;
        private PriteTra.UI.DbcTextBox AnswerDbcTextBox;
        private PriteTra.UI.DbcTextBox Id_MessageDbcTextBox;
        private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
        private PriteTra.UI.DbcTextBox MessageTypeDbcTextBox;
    }
}
