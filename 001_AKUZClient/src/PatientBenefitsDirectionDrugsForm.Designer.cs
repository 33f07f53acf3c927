namespace AKUZ.Client 
{
    partial class PatientBenefitsDirectionDrugsForm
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
            this.IdLSLabel = new System.Windows.Forms.Label();
            this.CodeLSLabel = new System.Windows.Forms.Label();
            this.DescrLSLabel = new System.Windows.Forms.Label();
            this.DateIssueLabel = new System.Windows.Forms.Label();
            this.DateDispLabel = new System.Windows.Forms.Label();
            this.IdLSAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CodeLSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrLSDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DateIssueVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateDispVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusM00002VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusM00002GroupBox = new System.Windows.Forms.GroupBox();
            this.DatesGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.EhrRusM00002GroupBox.SuspendLayout();
            this.DatesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // IdLSLabel
            // 
            this.IdLSLabel.AutoSize = true;
            this.IdLSLabel.Location = new System.Drawing.Point(15, 46);
            this.IdLSLabel.Name = "IdLSLabel";
            this.IdLSLabel.Size = new System.Drawing.Size(90, 13);
            this.IdLSLabel.TabIndex = 0;
            this.IdLSLabel.Text = "Идентификатор:";
            // 
            // CodeLSLabel
            // 
            this.CodeLSLabel.AutoSize = true;
            this.CodeLSLabel.Location = new System.Drawing.Point(15, 71);
            this.CodeLSLabel.Name = "CodeLSLabel";
            this.CodeLSLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLSLabel.TabIndex = 2;
            this.CodeLSLabel.Text = "Код:";
            // 
            // DescrLSLabel
            // 
            this.DescrLSLabel.AutoSize = true;
            this.DescrLSLabel.Location = new System.Drawing.Point(15, 96);
            this.DescrLSLabel.Name = "DescrLSLabel";
            this.DescrLSLabel.Size = new System.Drawing.Size(60, 13);
            this.DescrLSLabel.TabIndex = 4;
            this.DescrLSLabel.Text = "Описание:";
            // 
            // DateIssueLabel
            // 
            this.DateIssueLabel.AutoSize = true;
            this.DateIssueLabel.Location = new System.Drawing.Point(13, 21);
            this.DateIssueLabel.Name = "DateIssueLabel";
            this.DateIssueLabel.Size = new System.Drawing.Size(83, 13);
            this.DateIssueLabel.TabIndex = 6;
            this.DateIssueLabel.Text = "Дата выписки:";
            // 
            // DateDispLabel
            // 
            this.DateDispLabel.AutoSize = true;
            this.DateDispLabel.Location = new System.Drawing.Point(192, 21);
            this.DateDispLabel.Name = "DateDispLabel";
            this.DateDispLabel.Size = new System.Drawing.Size(79, 13);
            this.DateDispLabel.TabIndex = 8;
            this.DateDispLabel.Text = "Дата отпуска:";
            // 
            // IdLSAKUZNumBox
            // 
            this.IdLSAKUZNumBox.Editing = false;
            this.IdLSAKUZNumBox.ForceReadOnly = true;
            this.IdLSAKUZNumBox.Location = new System.Drawing.Point(114, 46);
            this.IdLSAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IdLSAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IdLSAKUZNumBox.Name = "IdLSAKUZNumBox";
            this.IdLSAKUZNumBox.ParentControl = null;
            this.IdLSAKUZNumBox.Size = new System.Drawing.Size(102, 20);
            this.IdLSAKUZNumBox.TabIndex = 1;
            // 
            // CodeLSDbcTextBox
            // 
            this.CodeLSDbcTextBox.ForceReadOnly = true;
            this.CodeLSDbcTextBox.Location = new System.Drawing.Point(114, 71);
            this.CodeLSDbcTextBox.Name = "CodeLSDbcTextBox";
            this.CodeLSDbcTextBox.ParentControl = null;
            this.CodeLSDbcTextBox.Size = new System.Drawing.Size(102, 20);
            this.CodeLSDbcTextBox.TabIndex = 2;
            // 
            // DescrLSDbcTextBox
            // 
            this.DescrLSDbcTextBox.ForceReadOnly = true;
            this.DescrLSDbcTextBox.Location = new System.Drawing.Point(114, 96);
            this.DescrLSDbcTextBox.Name = "DescrLSDbcTextBox";
            this.DescrLSDbcTextBox.ParentControl = null;
            this.DescrLSDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DescrLSDbcTextBox.TabIndex = 3;
            // 
            // DateIssueVCLibDateBox
            // 
            this.DateIssueVCLibDateBox.DataObject = null;
            this.DateIssueVCLibDateBox.Editing = true;
            this.DateIssueVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateIssueVCLibDateBox.Location = new System.Drawing.Point(16, 37);
            this.DateIssueVCLibDateBox.Name = "DateIssueVCLibDateBox";
            this.DateIssueVCLibDateBox.ParentControl = null;
            this.DateIssueVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateIssueVCLibDateBox.TabIndex = 0;
            // 
            // DateDispVCLibDateBox
            // 
            this.DateDispVCLibDateBox.DataObject = null;
            this.DateDispVCLibDateBox.Editing = true;
            this.DateDispVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDispVCLibDateBox.Location = new System.Drawing.Point(195, 37);
            this.DateDispVCLibDateBox.Name = "DateDispVCLibDateBox";
            this.DateDispVCLibDateBox.ParentControl = null;
            this.DateDispVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateDispVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusM00002VCLibLinkBox
            // 
            this.EhrRusM00002VCLibLinkBox.EnteredText = "";
            this.EhrRusM00002VCLibLinkBox.Location = new System.Drawing.Point(16, 19);
            this.EhrRusM00002VCLibLinkBox.Name = "EhrRusM00002VCLibLinkBox";
            this.EhrRusM00002VCLibLinkBox.Size = new System.Drawing.Size(322, 20);
            this.EhrRusM00002VCLibLinkBox.TabIndex = 0;
            this.EhrRusM00002VCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRusM00002VCLibLinkBox_OnEdited);
            // 
            // EhrRusM00002GroupBox
            // 
            this.EhrRusM00002GroupBox.Controls.Add(this.IdLSAKUZNumBox);
            this.EhrRusM00002GroupBox.Controls.Add(this.IdLSLabel);
            this.EhrRusM00002GroupBox.Controls.Add(this.EhrRusM00002VCLibLinkBox);
            this.EhrRusM00002GroupBox.Controls.Add(this.DescrLSDbcTextBox);
            this.EhrRusM00002GroupBox.Controls.Add(this.CodeLSLabel);
            this.EhrRusM00002GroupBox.Controls.Add(this.DescrLSLabel);
            this.EhrRusM00002GroupBox.Controls.Add(this.CodeLSDbcTextBox);
            this.EhrRusM00002GroupBox.Location = new System.Drawing.Point(3, 3);
            this.EhrRusM00002GroupBox.Name = "EhrRusM00002GroupBox";
            this.EhrRusM00002GroupBox.Size = new System.Drawing.Size(349, 129);
            this.EhrRusM00002GroupBox.TabIndex = 0;
            this.EhrRusM00002GroupBox.TabStop = false;
            this.EhrRusM00002GroupBox.Text = "Лекарственный препарат";
            // 
            // DatesGroupBox
            // 
            this.DatesGroupBox.Controls.Add(this.DateDispVCLibDateBox);
            this.DatesGroupBox.Controls.Add(this.DateIssueVCLibDateBox);
            this.DatesGroupBox.Controls.Add(this.DateDispLabel);
            this.DatesGroupBox.Controls.Add(this.DateIssueLabel);
            this.DatesGroupBox.Location = new System.Drawing.Point(3, 138);
            this.DatesGroupBox.Name = "DatesGroupBox";
            this.DatesGroupBox.Size = new System.Drawing.Size(349, 73);
            this.DatesGroupBox.TabIndex = 1;
            this.DatesGroupBox.TabStop = false;
            // 
            // PatientBenefitsDirectionDrugsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DatesGroupBox);
            this.Controls.Add(this.EhrRusM00002GroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(355, 217);
            this.MinimumSize = new System.Drawing.Size(355, 217);
            this.Name = "PatientBenefitsDirectionDrugsForm";
            this.Size = new System.Drawing.Size(355, 217);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.EhrRusM00002GroupBox.ResumeLayout(false);
            this.EhrRusM00002GroupBox.PerformLayout();
            this.DatesGroupBox.ResumeLayout(false);
            this.DatesGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Метка для PriteTra.UI.AKUZNumBox - IdLSAKUZNumBox
        /// </summary>
        private System.Windows.Forms.Label IdLSLabel;

        private PriteTra.UI.AKUZNumBox IdLSAKUZNumBox;

        /// <summary>
        /// Метка для PriteTra.UI.DbcTextBox - CodeLSDbcTextBox
        /// </summary>
        private System.Windows.Forms.Label CodeLSLabel;

        private PriteTra.UI.DbcTextBox CodeLSDbcTextBox;

        /// <summary>
        /// Метка для PriteTra.UI.DbcTextBox - DescrLSDbcTextBox
        /// </summary>
        private System.Windows.Forms.Label DescrLSLabel;

        private PriteTra.UI.DbcTextBox DescrLSDbcTextBox;

        /// <summary>
        /// Метка для PriteTra.UI.VCLibDateBox - DateIssueVCLibDateBox
        /// </summary>
        private System.Windows.Forms.Label DateIssueLabel;

        private PriteTra.UI.VCLibDateBox DateIssueVCLibDateBox;

        /// <summary>
        /// Метка для PriteTra.UI.VCLibDateBox - DateDispVCLibDateBox
        /// </summary>
        private System.Windows.Forms.Label DateDispLabel;

        private PriteTra.UI.VCLibDateBox DateDispVCLibDateBox;
        
        #region Utils

            private AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS PatientBenefitsDirectionDrugs {
                get { return (AKUZ.Entities.PATIENT_BENEFITS_DIRECTION_DRUGS)base.DataObjectAtPath; }
            }            

        #endregion
       
        private PriteTra.UI.VCLibLinkBox EhrRusM00002VCLibLinkBox;

        private System.Windows.Forms.GroupBox EhrRusM00002GroupBox;

        private System.Windows.Forms.GroupBox DatesGroupBox;
    }
}
