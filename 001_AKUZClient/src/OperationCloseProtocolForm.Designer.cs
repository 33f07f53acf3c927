namespace AKUZ.Client
{
    partial class OperationCloseProtocolForm : AKUZDataForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcComboBoxTbl CloseReasonDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox ClosePostVCLibLinkBox;
        private System.Windows.Forms.Label CloseDateTimeLabel;
        private System.Windows.Forms.Label CloseReasonLabel;
        private System.Windows.Forms.Label ClosePostLabel;
        private PriteTra.UI.VCDateTimeBoxTT CloseDateTimeDbcTextBox;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationCloseProtocolForm));
            this.CloseDateTimeLabel = new System.Windows.Forms.Label();
            this.CloseReasonLabel = new System.Windows.Forms.Label();
            this.ClosePostLabel = new System.Windows.Forms.Label();
            this.CloseReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ClosePostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CloseDateTimeDbcTextBox = new PriteTra.UI.VCDateTimeBoxTT();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CloseDateTimeLabel
            // 
            this.CloseDateTimeLabel.AutoSize = true;
            this.CloseDateTimeLabel.Location = new System.Drawing.Point(8, 8);
            this.CloseDateTimeLabel.Name = "CloseDateTimeLabel";
            this.CloseDateTimeLabel.Size = new System.Drawing.Size(144, 13);
            this.CloseDateTimeLabel.TabIndex = 6;
            this.CloseDateTimeLabel.Text = "Дата закрытия протокола:";
            // 
            // CloseReasonLabel
            // 
            this.CloseReasonLabel.AutoSize = true;
            this.CloseReasonLabel.Location = new System.Drawing.Point(8, 36);
            this.CloseReasonLabel.Name = "CloseReasonLabel";
            this.CloseReasonLabel.Size = new System.Drawing.Size(161, 13);
            this.CloseReasonLabel.TabIndex = 8;
            this.CloseReasonLabel.Text = "Причина закрытия протокола:";
            // 
            // ClosePostLabel
            // 
            this.ClosePostLabel.AutoSize = true;
            this.ClosePostLabel.Location = new System.Drawing.Point(8, 63);
            this.ClosePostLabel.Name = "ClosePostLabel";
            this.ClosePostLabel.Size = new System.Drawing.Size(99, 13);
            this.ClosePostLabel.TabIndex = 10;
            this.ClosePostLabel.Text = "Закрыл протокол:";
            // 
            // CloseReasonDbcComboBoxTbl
            // 
            this.CloseReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CloseReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CloseReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.CloseReasonDbcComboBoxTbl.Location = new System.Drawing.Point(190, 32);
            this.CloseReasonDbcComboBoxTbl.Name = "CloseReasonDbcComboBoxTbl";
            this.CloseReasonDbcComboBoxTbl.Size = new System.Drawing.Size(297, 21);
            this.CloseReasonDbcComboBoxTbl.TabIndex = 1;
            // 
            // ClosePostVCLibLinkBox
            // 
            this.ClosePostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClosePostVCLibLinkBox.EnteredText = "";
            this.ClosePostVCLibLinkBox.Location = new System.Drawing.Point(190, 59);
            this.ClosePostVCLibLinkBox.Name = "ClosePostVCLibLinkBox";
            this.ClosePostVCLibLinkBox.Size = new System.Drawing.Size(297, 20);
            this.ClosePostVCLibLinkBox.TabIndex = 2;
            // 
            // CloseDateTimeDbcTextBox
            // 
            this.CloseDateTimeDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CloseDateTimeDbcTextBox.Location = new System.Drawing.Point(190, 6);
            this.CloseDateTimeDbcTextBox.Name = "CloseDateTimeDbcTextBox";
            this.CloseDateTimeDbcTextBox.Size = new System.Drawing.Size(194, 20);
            this.CloseDateTimeDbcTextBox.TabIndex = 0;
            this.CloseDateTimeDbcTextBox.TimeRequiredField = true;
            this.CloseDateTimeDbcTextBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.CloseDateTimeDbcTextBox.ToolTipText = null;
            // 
            // OperationCloseProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CloseDateTimeDbcTextBox);
            this.Controls.Add(this.CloseDateTimeLabel);
            this.Controls.Add(this.CloseReasonLabel);
            this.Controls.Add(this.CloseReasonDbcComboBoxTbl);
            this.Controls.Add(this.ClosePostLabel);
            this.Controls.Add(this.ClosePostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 86);
            this.MinimumSize = new System.Drawing.Size(490, 86);
            this.Name = "OperationCloseProtocolForm";
            this.Size = new System.Drawing.Size(490, 86);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
