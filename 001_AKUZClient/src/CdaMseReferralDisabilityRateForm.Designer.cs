using AKUZ.Entities;

namespace AKUZ.Client
{
    partial class CdaMseReferralDisabilityRateForm
    {
        /// <summary> 
        /// Требуемая переменная конструктора.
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
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.PercentOfLossLabel = new System.Windows.Forms.Label();
            this.TermOfLossLabel = new System.Windows.Forms.Label();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TermOfLossVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PercentOfLossDbcNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercentOfLossDbcNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.Location = new System.Drawing.Point(12, 10);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(393, 23);
            this.EndDateLabel.TabIndex = 2;
            this.EndDateLabel.Text = "Дата, до которой установлена степень утраты проф. трудоспособности:";
            // 
            // PercentOfLossLabel
            // 
            this.PercentOfLossLabel.AutoSize = true;
            this.PercentOfLossLabel.Location = new System.Drawing.Point(12, 58);
            this.PercentOfLossLabel.Name = "PercentOfLossLabel";
            this.PercentOfLossLabel.Size = new System.Drawing.Size(288, 13);
            this.PercentOfLossLabel.TabIndex = 4;
            this.PercentOfLossLabel.Text = "Процент утраты профессиональной трудоспособности:";
            // 
            // TermOfLossLabel
            // 
            this.TermOfLossLabel.Location = new System.Drawing.Point(12, 34);
            this.TermOfLossLabel.Name = "TermOfLossLabel";
            this.TermOfLossLabel.Size = new System.Drawing.Size(393, 21);
            this.TermOfLossLabel.TabIndex = 6;
            this.TermOfLossLabel.Text = "Срок, на который установлена степень утраты проф. трудоспособности:";
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(411, 8);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(119, 20);
            this.EndDateVCLibDateBox.TabIndex = 0;
            // 
            // TermOfLossVCLibLinkBox
            // 
            this.TermOfLossVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TermOfLossVCLibLinkBox.EnteredText = "";
            this.TermOfLossVCLibLinkBox.Location = new System.Drawing.Point(411, 32);
            this.TermOfLossVCLibLinkBox.Name = "TermOfLossVCLibLinkBox";
            this.TermOfLossVCLibLinkBox.Size = new System.Drawing.Size(119, 20);
            this.TermOfLossVCLibLinkBox.TabIndex = 1;
            // 
            // PercentOfLossDbcNumericUpDown
            // 
            this.PercentOfLossDbcNumericUpDown.Location = new System.Drawing.Point(411, 56);
            this.PercentOfLossDbcNumericUpDown.Name = "PercentOfLossDbcNumericUpDown";
            this.PercentOfLossDbcNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.PercentOfLossDbcNumericUpDown.TabIndex = 7;
            // 
            // CdaMseReferralDisabilityRateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PercentOfLossDbcNumericUpDown);
            this.Controls.Add(this.EndDateLabel);
            this.Controls.Add(this.EndDateVCLibDateBox);
            this.Controls.Add(this.PercentOfLossLabel);
            this.Controls.Add(this.TermOfLossLabel);
            this.Controls.Add(this.TermOfLossVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(538, 84);
            this.MinimumSize = new System.Drawing.Size(538, 84);
            this.Name = "CdaMseReferralDisabilityRateForm";
            this.Size = new System.Drawing.Size(538, 84);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercentOfLossDbcNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox EndDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox TermOfLossVCLibLinkBox;
        private System.Windows.Forms.Label EndDateLabel;
        private System.Windows.Forms.Label PercentOfLossLabel;
        private System.Windows.Forms.Label TermOfLossLabel;
        private PriteTra.UI.DbcNumericUpDown PercentOfLossDbcNumericUpDown;
    }
}
