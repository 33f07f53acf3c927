namespace PHARM.Client
{
    partial class AdditionalBarcodeAttributeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.VCLibLinkBox BarcodeTemplateAttributeVCLibLinkBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label BarcodeTemplateAttributeLabel;
        private System.Windows.Forms.Label NameLabel;
        private VCLib.Client.dbcFilterEditor LexemPathLinkDbcTextBox;
        private System.Windows.Forms.TabControl BarcodeTemplateTabControl;
        private System.Windows.Forms.TabPage LexemPathLinkTabPage;

  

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
            this.BarcodeTemplateAttributeLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.BarcodeTemplateAttributeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LexemPathLinkDbcTextBox = new VCLib.Client.dbcFilterEditor();
            this.BarcodeTemplateTabControl = new System.Windows.Forms.TabControl();
            this.LexemPathLinkTabPage = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.BarcodeTemplateTabControl.SuspendLayout();
            this.LexemPathLinkTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // BarcodeTemplateAttributeLabel
            // 
            this.BarcodeTemplateAttributeLabel.AutoSize = true;
            this.BarcodeTemplateAttributeLabel.Location = new System.Drawing.Point(12, 10);
            this.BarcodeTemplateAttributeLabel.Name = "BarcodeTemplateAttributeLabel";
            this.BarcodeTemplateAttributeLabel.Size = new System.Drawing.Size(159, 13);
            this.BarcodeTemplateAttributeLabel.TabIndex = 0;
            this.BarcodeTemplateAttributeLabel.Text = "Атрибуты шаблона штрихкода";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 35);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(183, 13);
            this.NameLabel.TabIndex = 2;
            this.NameLabel.Text = "Наименования атрибута сущности";
            // 
            // BarcodeTemplateAttributeVCLibLinkBox
            // 
            this.BarcodeTemplateAttributeVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.BarcodeTemplateAttributeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BarcodeTemplateAttributeVCLibLinkBox.EnteredText = "";
            this.BarcodeTemplateAttributeVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.BarcodeTemplateAttributeVCLibLinkBox.Name = "BarcodeTemplateAttributeVCLibLinkBox";
            this.BarcodeTemplateAttributeVCLibLinkBox.Size = new System.Drawing.Size(326, 20);
            this.BarcodeTemplateAttributeVCLibLinkBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.NameDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.NameDbcTextBox.TabIndex = 3;
            // 
            // LexemPathLinkDbcTextBox
            // 
            this.LexemPathLinkDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LexemPathLinkDbcTextBox.EntName = null;
            this.LexemPathLinkDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.LexemPathLinkDbcTextBox.Name = "LexemPathLinkDbcTextBox";
            this.LexemPathLinkDbcTextBox.ShowCalculated = false;
            this.LexemPathLinkDbcTextBox.Size = new System.Drawing.Size(556, 208);
            this.LexemPathLinkDbcTextBox.TabIndex = 7;
            this.LexemPathLinkDbcTextBox.ValueMode = true;
            // 
            // BarcodeTemplateTabControl
            // 
            this.BarcodeTemplateTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BarcodeTemplateTabControl.Controls.Add(this.LexemPathLinkTabPage);
            this.BarcodeTemplateTabControl.Location = new System.Drawing.Point(3, 61);
            this.BarcodeTemplateTabControl.Name = "BarcodeTemplateTabControl";
            this.BarcodeTemplateTabControl.SelectedIndex = 0;
            this.BarcodeTemplateTabControl.Size = new System.Drawing.Size(570, 240);
            this.BarcodeTemplateTabControl.TabIndex = 17;
            // 
            // LexemPathLinkTabPage
            // 
            this.LexemPathLinkTabPage.Controls.Add(this.LexemPathLinkDbcTextBox);
            this.LexemPathLinkTabPage.Location = new System.Drawing.Point(4, 22);
            this.LexemPathLinkTabPage.Name = "LexemPathLinkTabPage";
            this.LexemPathLinkTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LexemPathLinkTabPage.Size = new System.Drawing.Size(562, 214);
            this.LexemPathLinkTabPage.TabIndex = 0;
            this.LexemPathLinkTabPage.Text = "Лексема";
            this.LexemPathLinkTabPage.UseVisualStyleBackColor = true;
            // 
            // AdditionalBarcodeAttributeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BarcodeTemplateTabControl);
            this.Controls.Add(this.BarcodeTemplateAttributeLabel);
            this.Controls.Add(this.BarcodeTemplateAttributeVCLibLinkBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(576, 306);
            this.Name = "AdditionalBarcodeAttributeForm";
            this.Size = new System.Drawing.Size(576, 306);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.BarcodeTemplateTabControl.ResumeLayout(false);
            this.LexemPathLinkTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
