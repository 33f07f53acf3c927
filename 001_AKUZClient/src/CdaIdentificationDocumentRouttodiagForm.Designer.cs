namespace AKUZ.Client
{
    partial class CdaIdentificationDocumentRouttodiagForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusNn5meatu5tLabel = new System.Windows.Forms.Label();
            this.SeriesLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.IssueOrgNameLabel = new System.Windows.Forms.Label();
            this.IssueOrgCodeLabel = new System.Windows.Forms.Label();
            this.EhrRusNn5meatu5tVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IssueOrgNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueOrgCodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusNn5meatu5tLabel
            // 
            this.EhrRusNn5meatu5tLabel.AutoSize = true;
            this.EhrRusNn5meatu5tLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNn5meatu5tLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusNn5meatu5tLabel.Name = "EhrRusNn5meatu5tLabel";
            this.EhrRusNn5meatu5tLabel.Size = new System.Drawing.Size(211, 13);
            this.EhrRusNn5meatu5tLabel.TabIndex = 0;
            this.EhrRusNn5meatu5tLabel.Text = "Документы, удостоверяющие личность:";
            // 
            // SeriesLabel
            // 
            this.SeriesLabel.AutoSize = true;
            this.SeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.SeriesLabel.Location = new System.Drawing.Point(12, 38);
            this.SeriesLabel.Name = "SeriesLabel";
            this.SeriesLabel.Size = new System.Drawing.Size(41, 13);
            this.SeriesLabel.TabIndex = 2;
            this.SeriesLabel.Text = "Серия:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberLabel.Location = new System.Drawing.Point(202, 38);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(44, 13);
            this.NumberLabel.TabIndex = 4;
            this.NumberLabel.Text = "Номер:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(273, 112);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.IssueDateLabel.TabIndex = 6;
            this.IssueDateLabel.Text = "Дата выдачи:";
            // 
            // IssueOrgNameLabel
            // 
            this.IssueOrgNameLabel.AutoSize = true;
            this.IssueOrgNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueOrgNameLabel.Location = new System.Drawing.Point(12, 64);
            this.IssueOrgNameLabel.Name = "IssueOrgNameLabel";
            this.IssueOrgNameLabel.Size = new System.Drawing.Size(259, 13);
            this.IssueOrgNameLabel.TabIndex = 8;
            this.IssueOrgNameLabel.Text = "Кем выдан документ, удостоверяющий личность:";
            // 
            // IssueOrgCodeLabel
            // 
            this.IssueOrgCodeLabel.AutoSize = true;
            this.IssueOrgCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueOrgCodeLabel.Location = new System.Drawing.Point(12, 112);
            this.IssueOrgCodeLabel.Name = "IssueOrgCodeLabel";
            this.IssueOrgCodeLabel.Size = new System.Drawing.Size(110, 13);
            this.IssueOrgCodeLabel.TabIndex = 10;
            this.IssueOrgCodeLabel.Text = "Код подразделения:";
            // 
            // EhrRusNn5meatu5tVCLibLinkBox
            // 
            this.EhrRusNn5meatu5tVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNn5meatu5tVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNn5meatu5tVCLibLinkBox.EnteredText = "";
            this.EhrRusNn5meatu5tVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusNn5meatu5tVCLibLinkBox.Location = new System.Drawing.Point(255, 10);
            this.EhrRusNn5meatu5tVCLibLinkBox.Name = "EhrRusNn5meatu5tVCLibLinkBox";
            this.EhrRusNn5meatu5tVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusNn5meatu5tVCLibLinkBox.TabIndex = 0;
            // 
            // SeriesDbcTextBox
            // 
            this.SeriesDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SeriesDbcTextBox.Location = new System.Drawing.Point(63, 35);
            this.SeriesDbcTextBox.Name = "SeriesDbcTextBox";
            this.SeriesDbcTextBox.Size = new System.Drawing.Size(119, 20);
            this.SeriesDbcTextBox.TabIndex = 1;
            this.SeriesDbcTextBox.OnEdited += new System.EventHandler(this.SeriesNumberDbcTextBox_OnEdited);
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumberDbcTextBox.Location = new System.Drawing.Point(255, 36);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NumberDbcTextBox.TabIndex = 2;
            this.NumberDbcTextBox.OnEdited += new System.EventHandler(this.SeriesNumberDbcTextBox_OnEdited);
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(359, 110);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 5;
            // 
            // IssueOrgNameDbcTextBox
            // 
            this.IssueOrgNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueOrgNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueOrgNameDbcTextBox.Location = new System.Drawing.Point(15, 84);
            this.IssueOrgNameDbcTextBox.Name = "IssueOrgNameDbcTextBox";
            this.IssueOrgNameDbcTextBox.Size = new System.Drawing.Size(464, 20);
            this.IssueOrgNameDbcTextBox.TabIndex = 3;
            // 
            // IssueOrgCodeAKUZNumBox
            // 
            this.IssueOrgCodeAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.IssueOrgCodeAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IssueOrgCodeAKUZNumBox.Editing = false;
            this.IssueOrgCodeAKUZNumBox.Location = new System.Drawing.Point(132, 110);
            this.IssueOrgCodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.IssueOrgCodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IssueOrgCodeAKUZNumBox.Name = "IssueOrgCodeAKUZNumBox";
            this.IssueOrgCodeAKUZNumBox.Size = new System.Drawing.Size(124, 20);
            this.IssueOrgCodeAKUZNumBox.TabIndex = 4;
            // 
            // CdaIdentificationDocumentRouttodiagForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusNn5meatu5tLabel);
            this.Controls.Add(this.EhrRusNn5meatu5tVCLibLinkBox);
            this.Controls.Add(this.SeriesLabel);
            this.Controls.Add(this.SeriesDbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.IssueDateLabel);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.Controls.Add(this.IssueOrgNameLabel);
            this.Controls.Add(this.IssueOrgNameDbcTextBox);
            this.Controls.Add(this.IssueOrgCodeLabel);
            this.Controls.Add(this.IssueOrgCodeAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(635, 639);
            this.Name = "CdaIdentificationDocumentRouttodiagForm";
            this.Size = new System.Drawing.Size(490, 149);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label EhrRusNn5meatu5tLabel;
        private System.Windows.Forms.Label SeriesLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label IssueOrgNameLabel;
        private System.Windows.Forms.Label IssueOrgCodeLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusNn5meatu5tVCLibLinkBox;
        private PriteTra.UI.DbcTextBox SeriesDbcTextBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox IssueOrgNameDbcTextBox;
        private PriteTra.UI.AKUZNumBox IssueOrgCodeAKUZNumBox;
    }
}
