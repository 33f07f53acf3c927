namespace AKUZ.Client
{
    partial class VimisConsolidationSettingForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.EntitiesLabel = new System.Windows.Forms.Label();
            this.GroupTypeLabel = new System.Windows.Forms.Label();
            this.PriorityXpathLabel = new System.Windows.Forms.Label();
            this.PriorityLexemLabel = new System.Windows.Forms.Label();
            this.entitiesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.priorityXpathDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.priorityLexemDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.xsltTemplateDbcTextBox = new PriteTra.UI.DbcFormatedTextBox();
            this.uiEditorButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EntitiesLabel
            // 
            this.EntitiesLabel.AutoSize = true;
            this.EntitiesLabel.Location = new System.Drawing.Point(12, 10);
            this.EntitiesLabel.Name = "EntitiesLabel";
            this.EntitiesLabel.Size = new System.Drawing.Size(57, 13);
            this.EntitiesLabel.TabIndex = 0;
            this.EntitiesLabel.Text = "Сущность";
            // 
            // GroupTypeLabel
            // 
            this.GroupTypeLabel.AutoSize = true;
            this.GroupTypeLabel.Location = new System.Drawing.Point(305, 10);
            this.GroupTypeLabel.Name = "GroupTypeLabel";
            this.GroupTypeLabel.Size = new System.Drawing.Size(59, 13);
            this.GroupTypeLabel.TabIndex = 2;
            this.GroupTypeLabel.Text = "Тип блока";
            // 
            // PriorityXpathLabel
            // 
            this.PriorityXpathLabel.AutoSize = true;
            this.PriorityXpathLabel.Location = new System.Drawing.Point(12, 36);
            this.PriorityXpathLabel.Name = "PriorityXpathLabel";
            this.PriorityXpathLabel.Size = new System.Drawing.Size(203, 13);
            this.PriorityXpathLabel.TabIndex = 4;
            this.PriorityXpathLabel.Text = "Путь xpath до значения с приоритетом";
            // 
            // PriorityLexemLabel
            // 
            this.PriorityLexemLabel.AutoSize = true;
            this.PriorityLexemLabel.Location = new System.Drawing.Point(12, 62);
            this.PriorityLexemLabel.Name = "PriorityLexemLabel";
            this.PriorityLexemLabel.Size = new System.Drawing.Size(220, 13);
            this.PriorityLexemLabel.TabIndex = 6;
            this.PriorityLexemLabel.Text = "Лексема обработки значения приоритета";
            // 
            // entitiesVCLibLinkBox
            // 
            this.entitiesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.entitiesVCLibLinkBox.EnteredText = "";
            this.entitiesVCLibLinkBox.Location = new System.Drawing.Point(75, 7);
            this.entitiesVCLibLinkBox.Name = "entitiesVCLibLinkBox";
            this.entitiesVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.entitiesVCLibLinkBox.TabIndex = 1;
            // 
            // groupTypeDbcTextBox
            // 
            this.groupTypeDbcTextBox.Location = new System.Drawing.Point(373, 7);
            this.groupTypeDbcTextBox.Name = "groupTypeDbcTextBox";
            this.groupTypeDbcTextBox.Size = new System.Drawing.Size(168, 20);
            this.groupTypeDbcTextBox.TabIndex = 3;
            // 
            // priorityXpathDbcTextBox
            // 
            this.priorityXpathDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.priorityXpathDbcTextBox.Location = new System.Drawing.Point(240, 33);
            this.priorityXpathDbcTextBox.Name = "priorityXpathDbcTextBox";
            this.priorityXpathDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.priorityXpathDbcTextBox.TabIndex = 5;
            // 
            // priorityLexemDbcTextBox
            // 
            this.priorityLexemDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.priorityLexemDbcTextBox.Location = new System.Drawing.Point(240, 59);
            this.priorityLexemDbcTextBox.Name = "priorityLexemDbcTextBox";
            this.priorityLexemDbcTextBox.Size = new System.Drawing.Size(271, 20);
            this.priorityLexemDbcTextBox.TabIndex = 7;
            // 
            // xsltTemplateDbcTextBox
            // 
            this.xsltTemplateDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xsltTemplateDbcTextBox.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.XML;
            this.xsltTemplateDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.xsltTemplateDbcTextBox.Name = "xsltTemplateDbcTextBox";
            this.xsltTemplateDbcTextBox.Size = new System.Drawing.Size(532, 341);
            this.xsltTemplateDbcTextBox.TabIndex = 9;
            // 
            // uiEditorButton
            // 
            this.uiEditorButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiEditorButton.Location = new System.Drawing.Point(517, 57);
            this.uiEditorButton.Name = "uiEditorButton";
            this.uiEditorButton.Size = new System.Drawing.Size(24, 24);
            this.uiEditorButton.TabIndex = 10;
            this.uiEditorButton.Text = "...";
            this.uiEditorButton.UseVisualStyleBackColor = true;
            this.uiEditorButton.Click += new System.EventHandler(this.uiEditorButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.xsltTemplateDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(538, 360);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Шаблон xslt формирования блока с информацией";
            // 
            // VimisConsolidationSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.uiEditorButton);
            this.Controls.Add(this.EntitiesLabel);
            this.Controls.Add(this.entitiesVCLibLinkBox);
            this.Controls.Add(this.GroupTypeLabel);
            this.Controls.Add(this.groupTypeDbcTextBox);
            this.Controls.Add(this.PriorityXpathLabel);
            this.Controls.Add(this.priorityXpathDbcTextBox);
            this.Controls.Add(this.PriorityLexemLabel);
            this.Controls.Add(this.priorityLexemDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(544, 448);
            this.Name = "VimisConsolidationSettingForm";
            this.Size = new System.Drawing.Size(544, 448);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.VCLibLinkBox entitiesVCLibLinkBox;
        private System.Windows.Forms.Label EntitiesLabel;
        private PriteTra.UI.DbcTextBox groupTypeDbcTextBox;
        private System.Windows.Forms.Label GroupTypeLabel;
        private PriteTra.UI.DbcTextBox priorityXpathDbcTextBox;
        private System.Windows.Forms.Label PriorityXpathLabel;
        private PriteTra.UI.DbcTextBox priorityLexemDbcTextBox;
        private System.Windows.Forms.Label PriorityLexemLabel;
        private PriteTra.UI.DbcFormatedTextBox xsltTemplateDbcTextBox;
        private System.Windows.Forms.Button uiEditorButton;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
