namespace AKUZ.Client
{
    partial class FrvichPatientDocumentForm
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.SerialLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.PassDateLabel = new System.Windows.Forms.Label();
            this.PassOrgLabel = new System.Windows.Forms.Label();
            this.DocumentIdLabel = new System.Windows.Forms.Label();
            this.CreateDateLabel = new System.Windows.Forms.Label();
            this.SerialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PassDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PassOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocumentIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CreateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ReadOnePatientDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SerialLabel
            // 
            this.SerialLabel.AutoSize = true;
            this.SerialLabel.Location = new System.Drawing.Point(12, 35);
            this.SerialLabel.Name = "SerialLabel";
            this.SerialLabel.Size = new System.Drawing.Size(245, 13);
            this.SerialLabel.TabIndex = 0;
            this.SerialLabel.Text = "Серия документа, удостоверяющего личность:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(12, 60);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(248, 13);
            this.NumberLabel.TabIndex = 2;
            this.NumberLabel.Text = "Номер документа, удостоверяющего личность:";
            // 
            // PassDateLabel
            // 
            this.PassDateLabel.AutoSize = true;
            this.PassDateLabel.Location = new System.Drawing.Point(12, 85);
            this.PassDateLabel.Name = "PassDateLabel";
            this.PassDateLabel.Size = new System.Drawing.Size(280, 13);
            this.PassDateLabel.TabIndex = 4;
            this.PassDateLabel.Text = "Дата выдачи документа, удостоверяющего личность:";
            // 
            // PassOrgLabel
            // 
            this.PassOrgLabel.AutoSize = true;
            this.PassOrgLabel.Location = new System.Drawing.Point(12, 110);
            this.PassOrgLabel.Name = "PassOrgLabel";
            this.PassOrgLabel.Size = new System.Drawing.Size(321, 13);
            this.PassOrgLabel.TabIndex = 6;
            this.PassOrgLabel.Text = "Организация выдачи документа, удостоверяющего личность:";
            // 
            // DocumentIdLabel
            // 
            this.DocumentIdLabel.AutoSize = true;
            this.DocumentIdLabel.Location = new System.Drawing.Point(12, 135);
            this.DocumentIdLabel.Name = "DocumentIdLabel";
            this.DocumentIdLabel.Size = new System.Drawing.Size(233, 13);
            this.DocumentIdLabel.TabIndex = 8;
            this.DocumentIdLabel.Text = "Код документа, удостоверяющего личность:";
            // 
            // CreateDateLabel
            // 
            this.CreateDateLabel.AutoSize = true;
            this.CreateDateLabel.Location = new System.Drawing.Point(12, 160);
            this.CreateDateLabel.Name = "CreateDateLabel";
            this.CreateDateLabel.Size = new System.Drawing.Size(170, 13);
            this.CreateDateLabel.TabIndex = 10;
            this.CreateDateLabel.Text = "Дата и время создания записи:";
            // 
            // SerialDbcTextBox
            // 
            this.SerialDbcTextBox.Location = new System.Drawing.Point(342, 35);
            this.SerialDbcTextBox.Name = "SerialDbcTextBox";
            this.SerialDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SerialDbcTextBox.TabIndex = 1;
            // 
            // NumberDbcTextBox
            // 
            this.NumberDbcTextBox.Location = new System.Drawing.Point(342, 60);
            this.NumberDbcTextBox.Name = "NumberDbcTextBox";
            this.NumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NumberDbcTextBox.TabIndex = 3;
            // 
            // PassDateVCLibDateBox
            // 
            this.PassDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PassDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PassDateVCLibDateBox.Location = new System.Drawing.Point(342, 85);
            this.PassDateVCLibDateBox.Name = "PassDateVCLibDateBox";
            this.PassDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PassDateVCLibDateBox.TabIndex = 5;
            // 
            // PassOrgDbcTextBox
            // 
            this.PassOrgDbcTextBox.Location = new System.Drawing.Point(342, 110);
            this.PassOrgDbcTextBox.Name = "PassOrgDbcTextBox";
            this.PassOrgDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PassOrgDbcTextBox.TabIndex = 7;
            // 
            // DocumentIdVCLibLinkBox
            // 
            this.DocumentIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocumentIdVCLibLinkBox.EnteredText = "";
            this.DocumentIdVCLibLinkBox.Location = new System.Drawing.Point(342, 135);
            this.DocumentIdVCLibLinkBox.Name = "DocumentIdVCLibLinkBox";
            this.DocumentIdVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.DocumentIdVCLibLinkBox.TabIndex = 9;
            // 
            // CreateDateVCLibDateBox
            // 
            this.CreateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreateDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreateDateVCLibDateBox.ForceReadOnly = true;
            this.CreateDateVCLibDateBox.Location = new System.Drawing.Point(342, 160);
            this.CreateDateVCLibDateBox.Name = "CreateDateVCLibDateBox";
            this.CreateDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CreateDateVCLibDateBox.TabIndex = 11;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadOnePatientDocumentToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(585, 25);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ReadOnePatientDocumentToolStripButton
            // 
            this.ReadOnePatientDocumentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadOnePatientDocumentToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadOnePatientDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadOnePatientDocumentToolStripButton.Name = "ReadOnePatientDocumentToolStripButton";
            this.ReadOnePatientDocumentToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadOnePatientDocumentToolStripButton.Text = "ReadOnePatientDocumentToolStripButton";
            this.ReadOnePatientDocumentToolStripButton.Click += new System.EventHandler(this.ReadOnePatientDocumentToolStripButton_Click);
            // 
            // FrvichPatientDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.SerialLabel);
            this.Controls.Add(this.SerialDbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberDbcTextBox);
            this.Controls.Add(this.PassDateLabel);
            this.Controls.Add(this.PassDateVCLibDateBox);
            this.Controls.Add(this.PassOrgLabel);
            this.Controls.Add(this.PassOrgDbcTextBox);
            this.Controls.Add(this.DocumentIdLabel);
            this.Controls.Add(this.DocumentIdVCLibLinkBox);
            this.Controls.Add(this.CreateDateLabel);
            this.Controls.Add(this.CreateDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(585, 192);
            this.MinimumSize = new System.Drawing.Size(585, 192);
            this.Name = "FrvichPatientDocumentForm";
            this.Size = new System.Drawing.Size(585, 192);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.DbcTextBox SerialDbcTextBox;
        private PriteTra.UI.DbcTextBox NumberDbcTextBox;
        private PriteTra.UI.VCLibDateBox PassDateVCLibDateBox;
        private PriteTra.UI.DbcTextBox PassOrgDbcTextBox;
        private PriteTra.UI.VCLibLinkBox DocumentIdVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox CreateDateVCLibDateBox;
        private System.Windows.Forms.Label SerialLabel;
        private System.Windows.Forms.Label NumberLabel;
        private System.Windows.Forms.Label PassDateLabel;
        private System.Windows.Forms.Label PassOrgLabel;
        private System.Windows.Forms.Label DocumentIdLabel;
        private System.Windows.Forms.Label CreateDateLabel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ReadOnePatientDocumentToolStripButton;
    }
}
