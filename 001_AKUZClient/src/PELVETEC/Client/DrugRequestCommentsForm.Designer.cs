namespace AKUZ.Client
{
    partial class DrugRequestCommentsForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private PriteTra.UI.AKUZNumBox RequestCodePELVETECNumBox;
        private PriteTra.UI.DbcCheckBox ProcessedDbcCheckBox;
        private PriteTra.UI.DbcCheckBox UserProcessedDbcCheckBox;
        private PriteTra.UI.DbcTextBox WorkerDbcTextBox;
        private PriteTra.UI.VCLibLinkBox BaseDrugRequestItemVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox DrugRequestVCLibLinkBox;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label RequestCodeLabel;
        private System.Windows.Forms.Label WorkerLabel;
        private System.Windows.Forms.Label BaseDrugRequestItemLabel;
        private System.Windows.Forms.Label DrugRequestLabel;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CommentLabel = new System.Windows.Forms.Label();
            this.RequestCodeLabel = new System.Windows.Forms.Label();
            this.WorkerLabel = new System.Windows.Forms.Label();
            this.BaseDrugRequestItemLabel = new System.Windows.Forms.Label();
            this.DrugRequestLabel = new System.Windows.Forms.Label();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RequestCodePELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.ProcessedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.UserProcessedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.WorkerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BaseDrugRequestItemVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DrugRequestVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.Location = new System.Drawing.Point(3, 84);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 0;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // RequestCodeLabel
            // 
            this.RequestCodeLabel.AutoSize = true;
            this.RequestCodeLabel.Location = new System.Drawing.Point(3, 58);
            this.RequestCodeLabel.Name = "RequestCodeLabel";
            this.RequestCodeLabel.Size = new System.Drawing.Size(191, 13);
            this.RequestCodeLabel.TabIndex = 2;
            this.RequestCodeLabel.Text = "Код препарата в заявочном списке:";
            // 
            // WorkerLabel
            // 
            this.WorkerLabel.AutoSize = true;
            this.WorkerLabel.Location = new System.Drawing.Point(3, 307);
            this.WorkerLabel.Name = "WorkerLabel";
            this.WorkerLabel.Size = new System.Drawing.Size(63, 13);
            this.WorkerLabel.TabIndex = 8;
            this.WorkerLabel.Text = "Сотрудник:";
            // 
            // BaseDrugRequestItemLabel
            // 
            this.BaseDrugRequestItemLabel.AutoSize = true;
            this.BaseDrugRequestItemLabel.Location = new System.Drawing.Point(3, 32);
            this.BaseDrugRequestItemLabel.Name = "BaseDrugRequestItemLabel";
            this.BaseDrugRequestItemLabel.Size = new System.Drawing.Size(154, 13);
            this.BaseDrugRequestItemLabel.TabIndex = 12;
            this.BaseDrugRequestItemLabel.Text = "Элемент заявочного списка:";
            // 
            // DrugRequestLabel
            // 
            this.DrugRequestLabel.AutoSize = true;
            this.DrugRequestLabel.Location = new System.Drawing.Point(3, 6);
            this.DrugRequestLabel.Name = "DrugRequestLabel";
            this.DrugRequestLabel.Size = new System.Drawing.Size(210, 13);
            this.DrugRequestLabel.TabIndex = 14;
            this.DrugRequestLabel.Text = "Заявка на лекарственное обеспечение:";
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.ForceReadOnly = true;
            this.CommentDbcTextBox.Location = new System.Drawing.Point(89, 81);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(534, 194);
            this.CommentDbcTextBox.TabIndex = 1;
            // 
            // RequestCodePELVETECNumBox
            // 
            this.RequestCodePELVETECNumBox.Editing = false;
            this.RequestCodePELVETECNumBox.ForceReadOnly = true;
            this.RequestCodePELVETECNumBox.Location = new System.Drawing.Point(219, 55);
            this.RequestCodePELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RequestCodePELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RequestCodePELVETECNumBox.Name = "RequestCodePELVETECNumBox";
            this.RequestCodePELVETECNumBox.Size = new System.Drawing.Size(135, 20);
            this.RequestCodePELVETECNumBox.TabIndex = 3;
            // 
            // ProcessedDbcCheckBox
            // 
            this.ProcessedDbcCheckBox.AutoSize = true;
            this.ProcessedDbcCheckBox.ForceReadOnly = true;
            this.ProcessedDbcCheckBox.Location = new System.Drawing.Point(89, 281);
            this.ProcessedDbcCheckBox.Name = "ProcessedDbcCheckBox";
            this.ProcessedDbcCheckBox.Size = new System.Drawing.Size(81, 17);
            this.ProcessedDbcCheckBox.TabIndex = 5;
            this.ProcessedDbcCheckBox.Text = "Обработан";
            this.ProcessedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // UserProcessedDbcCheckBox
            // 
            this.UserProcessedDbcCheckBox.AutoSize = true;
            this.UserProcessedDbcCheckBox.Location = new System.Drawing.Point(176, 281);
            this.UserProcessedDbcCheckBox.Name = "UserProcessedDbcCheckBox";
            this.UserProcessedDbcCheckBox.Size = new System.Drawing.Size(163, 17);
            this.UserProcessedDbcCheckBox.TabIndex = 7;
            this.UserProcessedDbcCheckBox.Text = "Обработан пользователем";
            this.UserProcessedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // WorkerDbcTextBox
            // 
            this.WorkerDbcTextBox.ForceReadOnly = true;
            this.WorkerDbcTextBox.Location = new System.Drawing.Point(89, 304);
            this.WorkerDbcTextBox.Name = "WorkerDbcTextBox";
            this.WorkerDbcTextBox.Size = new System.Drawing.Size(534, 20);
            this.WorkerDbcTextBox.TabIndex = 9;
            // 
            // BaseDrugRequestItemVCLibLinkBox
            // 
            this.BaseDrugRequestItemVCLibLinkBox.EnteredText = "";
            this.BaseDrugRequestItemVCLibLinkBox.ForceReadOnly = true;
            this.BaseDrugRequestItemVCLibLinkBox.Location = new System.Drawing.Point(219, 29);
            this.BaseDrugRequestItemVCLibLinkBox.Name = "BaseDrugRequestItemVCLibLinkBox";
            this.BaseDrugRequestItemVCLibLinkBox.Size = new System.Drawing.Size(404, 20);
            this.BaseDrugRequestItemVCLibLinkBox.TabIndex = 13;
            // 
            // DrugRequestVCLibLinkBox
            // 
            this.DrugRequestVCLibLinkBox.EnteredText = "";
            this.DrugRequestVCLibLinkBox.ForceReadOnly = true;
            this.DrugRequestVCLibLinkBox.Location = new System.Drawing.Point(219, 3);
            this.DrugRequestVCLibLinkBox.Name = "DrugRequestVCLibLinkBox";
            this.DrugRequestVCLibLinkBox.Size = new System.Drawing.Size(404, 20);
            this.DrugRequestVCLibLinkBox.TabIndex = 15;
            // 
            // DrugRequestCommentsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.RequestCodeLabel);
            this.Controls.Add(this.RequestCodePELVETECNumBox);
            this.Controls.Add(this.ProcessedDbcCheckBox);
            this.Controls.Add(this.UserProcessedDbcCheckBox);
            this.Controls.Add(this.WorkerLabel);
            this.Controls.Add(this.WorkerDbcTextBox);
            this.Controls.Add(this.BaseDrugRequestItemLabel);
            this.Controls.Add(this.BaseDrugRequestItemVCLibLinkBox);
            this.Controls.Add(this.DrugRequestLabel);
            this.Controls.Add(this.DrugRequestVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(626, 330);
            this.MinimumSize = new System.Drawing.Size(626, 330);
            this.Name = "DrugRequestCommentsForm";
            this.Size = new System.Drawing.Size(626, 330);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
