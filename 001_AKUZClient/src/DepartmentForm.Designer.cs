namespace AKUZ.Client
{
    partial class DepartmentForm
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ShortNameLabel = new System.Windows.Forms.Label();
            this.FullNameLabel = new System.Windows.Forms.Label();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.InstitutionLabel = new System.Windows.Forms.Label();
            this.ShortNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FullNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InstitutionDbcComboBoxTbl = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ShortNameLabel
            // 
            this.ShortNameLabel.AutoSize = true;
            this.ShortNameLabel.Location = new System.Drawing.Point(12, 10);
            this.ShortNameLabel.Name = "ShortNameLabel";
            this.ShortNameLabel.Size = new System.Drawing.Size(129, 13);
            this.ShortNameLabel.TabIndex = 0;
            this.ShortNameLabel.Text = "Краткое наименование:";
            // 
            // FullNameLabel
            // 
            this.FullNameLabel.AutoSize = true;
            this.FullNameLabel.Location = new System.Drawing.Point(12, 35);
            this.FullNameLabel.Name = "FullNameLabel";
            this.FullNameLabel.Size = new System.Drawing.Size(125, 13);
            this.FullNameLabel.TabIndex = 2;
            this.FullNameLabel.Text = "Полное наименование:";
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 60);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(84, 13);
            this.CodeLabel.TabIndex = 4;
            this.CodeLabel.Text = "Код в системе:";
            // 
            // InstitutionLabel
            // 
            this.InstitutionLabel.AutoSize = true;
            this.InstitutionLabel.Location = new System.Drawing.Point(12, 85);
            this.InstitutionLabel.Name = "InstitutionLabel";
            this.InstitutionLabel.Size = new System.Drawing.Size(66, 13);
            this.InstitutionLabel.TabIndex = 6;
            this.InstitutionLabel.Text = "Ведомство:";
            // 
            // ShortNameDbcTextBox
            // 
            this.ShortNameDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.ShortNameDbcTextBox.Name = "ShortNameDbcTextBox";
            this.ShortNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ShortNameDbcTextBox.TabIndex = 1;
            // 
            // FullNameDbcTextBox
            // 
            this.FullNameDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.FullNameDbcTextBox.Name = "FullNameDbcTextBox";
            this.FullNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FullNameDbcTextBox.TabIndex = 3;
            // 
            // CodeDbcTextBox
            // 
            this.CodeDbcTextBox.Location = new System.Drawing.Point(240, 60);
            this.CodeDbcTextBox.Name = "CodeDbcTextBox";
            this.CodeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CodeDbcTextBox.TabIndex = 5;
            // 
            // InstitutionDbcComboBoxTbl
            // 
            this.InstitutionDbcComboBoxTbl.Location = new System.Drawing.Point(240, 85);
            this.InstitutionDbcComboBoxTbl.Name = "InstitutionDbcComboBoxTbl";
            this.InstitutionDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.InstitutionDbcComboBoxTbl.TabIndex = 7;
            // 
            // DepartmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ShortNameLabel);
            this.Controls.Add(this.ShortNameDbcTextBox);
            this.Controls.Add(this.FullNameLabel);
            this.Controls.Add(this.FullNameDbcTextBox);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeDbcTextBox);
            this.Controls.Add(this.InstitutionLabel);
            this.Controls.Add(this.InstitutionDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(490, 116);
            this.MinimumSize = new System.Drawing.Size(490, 116);
            this.Name = "DepartmentForm";
            this.Size = new System.Drawing.Size(490, 116);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private PriteTra.UI.DbcTextBox ShortNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FullNameDbcTextBox;
        private PriteTra.UI.DbcTextBox CodeDbcTextBox;
        private PriteTra.UI.VCLibLinkBox InstitutionDbcComboBoxTbl;
        private System.Windows.Forms.Label ShortNameLabel;
        private System.Windows.Forms.Label FullNameLabel;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.Label InstitutionLabel;
    }
}
