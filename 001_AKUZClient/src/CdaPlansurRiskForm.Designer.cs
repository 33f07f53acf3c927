namespace AKUZ.Client
{
    partial class CdaPlansurRiskForm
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
            this.EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
            this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBl1q5ar6fuVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusEhndeh99siLabel
            // 
            this.EhrRusEhndeh99siLabel.AutoSize = true;
            this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(3, 18);
            this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
            this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(393, 13);
            this.EhrRusEhndeh99siLabel.TabIndex = 2;
            this.EhrRusEhndeh99siLabel.Text = "Система, использованная для оценки риска оперативного вмешательства:";
            // 
            // EhrRusBl1q5ar6fuLabel
            // 
            this.EhrRusBl1q5ar6fuLabel.AutoSize = true;
            this.EhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(3, 43);
            this.EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
            this.EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(85, 13);
            this.EhrRusBl1q5ar6fuLabel.TabIndex = 4;
            this.EhrRusBl1q5ar6fuLabel.Text = "Степень риска:";
            // 
            // EhrRusEhndeh99siVCLibLinkBox
            // 
            this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
            this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(411, 14);
            this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(246, 20);
            this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 3;
            // 
            // EhrRusBl1q5ar6fuVCLibLinkBox
            // 
            this.EhrRusBl1q5ar6fuVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBl1q5ar6fuVCLibLinkBox.EnteredText = "";
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Location = new System.Drawing.Point(103, 39);
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Name = "EhrRusBl1q5ar6fuVCLibLinkBox";
            this.EhrRusBl1q5ar6fuVCLibLinkBox.Size = new System.Drawing.Size(554, 20);
            this.EhrRusBl1q5ar6fuVCLibLinkBox.TabIndex = 5;
            // 
            // CdaPlansurRiskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusEhndeh99siLabel);
            this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
            this.Controls.Add(this.EhrRusBl1q5ar6fuLabel);
            this.Controls.Add(this.EhrRusBl1q5ar6fuVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(677, 76);
            this.MinimumSize = new System.Drawing.Size(677, 76);
            this.Name = "CdaSurPlannedRiskForm";
            this.Size = new System.Drawing.Size(677, 76);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBl1q5ar6fuVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
        private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
    }
}
