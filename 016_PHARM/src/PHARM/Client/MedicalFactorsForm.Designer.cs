namespace PHARM.Client
{
    partial class MedicalFactorsForm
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
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.MedicalFactorsGroupLabel = new System.Windows.Forms.Label();
            this.MedicalFactorsGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DescrLabel = new System.Windows.Forms.Label();
            this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.InfoTabPage = new System.Windows.Forms.TabPage();
            this.LexemTabPage = new System.Windows.Forms.TabPage();
            this.FilterEditor = new VCLib.Client.dbcFilterEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.InfoTabPage.SuspendLayout();
            this.LexemTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(181, 6);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 9);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // MedicalFactorsGroupLabel
            // 
            this.MedicalFactorsGroupLabel.AutoSize = true;
            this.MedicalFactorsGroupLabel.Location = new System.Drawing.Point(6, 34);
            this.MedicalFactorsGroupLabel.Name = "MedicalFactorsGroupLabel";
            this.MedicalFactorsGroupLabel.Size = new System.Drawing.Size(169, 13);
            this.MedicalFactorsGroupLabel.TabIndex = 2;
            this.MedicalFactorsGroupLabel.Text = "Группы медицинских факторов:";
            // 
            // MedicalFactorsGroupVCLibLinkBox
            // 
            this.MedicalFactorsGroupVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalFactorsGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalFactorsGroupVCLibLinkBox.EnteredText = "";
            this.MedicalFactorsGroupVCLibLinkBox.Location = new System.Drawing.Point(181, 31);
            this.MedicalFactorsGroupVCLibLinkBox.Name = "MedicalFactorsGroupVCLibLinkBox";
            this.MedicalFactorsGroupVCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.MedicalFactorsGroupVCLibLinkBox.TabIndex = 3;
            // 
            // DescrLabel
            // 
            this.DescrLabel.AutoSize = true;
            this.DescrLabel.Location = new System.Drawing.Point(6, 60);
            this.DescrLabel.Name = "DescrLabel";
            this.DescrLabel.Size = new System.Drawing.Size(60, 13);
            this.DescrLabel.TabIndex = 4;
            this.DescrLabel.Text = "Описание:";
            // 
            // DescrDbcTextBox
            // 
            this.DescrDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescrDbcTextBox.Location = new System.Drawing.Point(181, 57);
            this.DescrDbcTextBox.Multiline = true;
            this.DescrDbcTextBox.Name = "DescrDbcTextBox";
            this.DescrDbcTextBox.Size = new System.Drawing.Size(301, 271);
            this.DescrDbcTextBox.TabIndex = 5;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabControl.Controls.Add(this.InfoTabPage);
            this.mainTabControl.Controls.Add(this.LexemTabPage);
            this.mainTabControl.Location = new System.Drawing.Point(3, 3);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(496, 360);
            this.mainTabControl.TabIndex = 6;
            // 
            // InfoTabPage
            // 
            this.InfoTabPage.Controls.Add(this.NameDbcTextBox);
            this.InfoTabPage.Controls.Add(this.DescrLabel);
            this.InfoTabPage.Controls.Add(this.NameLabel);
            this.InfoTabPage.Controls.Add(this.DescrDbcTextBox);
            this.InfoTabPage.Controls.Add(this.MedicalFactorsGroupVCLibLinkBox);
            this.InfoTabPage.Controls.Add(this.MedicalFactorsGroupLabel);
            this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.InfoTabPage.Name = "InfoTabPage";
            this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InfoTabPage.Size = new System.Drawing.Size(488, 334);
            this.InfoTabPage.TabIndex = 0;
            this.InfoTabPage.Text = "Общая информация";
            this.InfoTabPage.UseVisualStyleBackColor = true;
            // 
            // LexemTabPage
            // 
            this.LexemTabPage.Controls.Add(this.FilterEditor);
            this.LexemTabPage.Location = new System.Drawing.Point(4, 22);
            this.LexemTabPage.Name = "LexemTabPage";
            this.LexemTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LexemTabPage.Size = new System.Drawing.Size(488, 334);
            this.LexemTabPage.TabIndex = 1;
            this.LexemTabPage.Text = "Параметры";
            this.LexemTabPage.UseVisualStyleBackColor = true;
            // 
            // FilterEditor
            // 
            this.FilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterEditor.EntName = null;
            this.FilterEditor.HideAttributesTree = false;
            this.FilterEditor.Location = new System.Drawing.Point(6, 6);
            this.FilterEditor.Name = "FilterEditor";
            this.FilterEditor.ShowCalculated = true;
            this.FilterEditor.Size = new System.Drawing.Size(476, 322);
            this.FilterEditor.TabIndex = 4;
            this.FilterEditor.ValueMode = true;
            // 
            // MedicalFactorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(500, 364);
            this.Name = "MedicalFactorsForm";
            this.Size = new System.Drawing.Size(500, 364);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.InfoTabPage.ResumeLayout(false);
            this.InfoTabPage.PerformLayout();
            this.LexemTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label MedicalFactorsGroupLabel;
        private PriteTra.UI.VCLibLinkBox MedicalFactorsGroupVCLibLinkBox;
        private System.Windows.Forms.Label DescrLabel;
        private PriteTra.UI.DbcTextBox DescrDbcTextBox;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage InfoTabPage;
        private System.Windows.Forms.TabPage LexemTabPage;
        private VCLib.Client.dbcFilterEditor FilterEditor;
    }
}
