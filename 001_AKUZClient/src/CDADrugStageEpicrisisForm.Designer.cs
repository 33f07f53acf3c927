namespace AKUZ.Client
{
    partial class CdaDrugStageEpicrisisForm
    {
        /// <summary>
        /// Требуется переменная конструктора.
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.TreatmentRegimenDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.TreatmentStartVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DrugNamedbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TreatmentEndvcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TreatmentRegimenDbcTextBox
            // 
            this.TreatmentRegimenDbcTextBox.Location = new System.Drawing.Point(11, 91);
            this.TreatmentRegimenDbcTextBox.Multiline = true;
            this.TreatmentRegimenDbcTextBox.Name = "TreatmentRegimenDbcTextBox";
            this.TreatmentRegimenDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TreatmentRegimenDbcTextBox.Size = new System.Drawing.Size(473, 60);
            this.TreatmentRegimenDbcTextBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Схема лечения:";
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(8, 158);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(92, 13);
            this.DiagnosisDateLabel.TabIndex = 0;
            this.DiagnosisDateLabel.Text = "Период лечения:";
            // 
            // TreatmentStartVCLibDateBox
            // 
            this.TreatmentStartVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentStartVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentStartVCLibDateBox.Location = new System.Drawing.Point(35, 177);
            this.TreatmentStartVCLibDateBox.Name = "TreatmentStartVCLibDateBox";
            this.TreatmentStartVCLibDateBox.Size = new System.Drawing.Size(217, 20);
            this.TreatmentStartVCLibDateBox.TabIndex = 1;
            // 
            // DrugNamedbcTextBox
            // 
            this.DrugNamedbcTextBox.Location = new System.Drawing.Point(11, 26);
            this.DrugNamedbcTextBox.Multiline = true;
            this.DrugNamedbcTextBox.Name = "DrugNamedbcTextBox";
            this.DrugNamedbcTextBox.Size = new System.Drawing.Size(473, 44);
            this.DrugNamedbcTextBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Название препарата:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(15, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "С";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(258, 181);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "по";
            // 
            // TreatmentEndvcLibDateBox
            // 
            this.TreatmentEndvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentEndvcLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentEndvcLibDateBox.Location = new System.Drawing.Point(283, 177);
            this.TreatmentEndvcLibDateBox.Name = "TreatmentEndvcLibDateBox";
            this.TreatmentEndvcLibDateBox.Size = new System.Drawing.Size(201, 20);
            this.TreatmentEndvcLibDateBox.TabIndex = 1;
            // 
            // CdaDrugStageEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DrugNamedbcTextBox);
            this.Controls.Add(this.TreatmentRegimenDbcTextBox);
            this.Controls.Add(this.TreatmentEndvcLibDateBox);
            this.Controls.Add(this.TreatmentStartVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(499, 211);
            this.MinimumSize = new System.Drawing.Size(499, 211);
            this.Name = "CdaDrugStageEpicrisisForm";
            this.Size = new System.Drawing.Size(499, 211);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox TreatmentRegimenDbcTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox TreatmentStartVCLibDateBox;
        private PriteTra.UI.DbcTextBox DrugNamedbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox TreatmentEndvcLibDateBox;
    }
}
