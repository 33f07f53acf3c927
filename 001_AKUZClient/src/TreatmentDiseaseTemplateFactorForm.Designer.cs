namespace AKUZ.Client {
    partial class TreatmentDiseaseTemplateFactorForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label NameLabel;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox DescrDbcTextBox;
        private System.Windows.Forms.Label label1;
        private VCLib.Client.dbcFilterEditor FilterEditor;
        private PriteTra.UI.LinkBox MedicalFactorsLinkBox;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage LexemTabPage;
        private System.Windows.Forms.TabPage InfoTabPage;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FilterEditor = new VCLib.Client.dbcFilterEditor();
            this.MedicalFactorsLinkBox = new PriteTra.UI.LinkBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.LexemTabPage = new System.Windows.Forms.TabPage();
            this.InfoTabPage = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.LexemTabPage.SuspendLayout();
            this.InfoTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 32);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.ForceReadOnly = true;
            this.NameDbcTextBox.Location = new System.Drawing.Point(139, 29);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(348, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // DescrDbcTextBox
            // 
            this.DescrDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescrDbcTextBox.Location = new System.Drawing.Point(3, 3);
            this.DescrDbcTextBox.Multiline = true;
            this.DescrDbcTextBox.Name = "DescrDbcTextBox";
            this.DescrDbcTextBox.Size = new System.Drawing.Size(470, 361);
            this.DescrDbcTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Фактор:";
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
            this.FilterEditor.Size = new System.Drawing.Size(464, 355);
            this.FilterEditor.TabIndex = 5;
            this.FilterEditor.ValueMode = true;
            // 
            // MedicalFactorsLinkBox
            // 
            this.MedicalFactorsLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalFactorsLinkBox.Location = new System.Drawing.Point(139, 3);
            this.MedicalFactorsLinkBox.Name = "MedicalFactorsLinkBox";
            this.MedicalFactorsLinkBox.Size = new System.Drawing.Size(348, 20);
            this.MedicalFactorsLinkBox.TabIndex = 6;
            this.MedicalFactorsLinkBox.TabStop = false;
            this.MedicalFactorsLinkBox.OnSelecting += new System.EventHandler(this.MedicalFactorsLinkBox_OnSelecting);
            this.MedicalFactorsLinkBox.OnEdited += new System.EventHandler(this.MedicalFactorsVCLibLinkBox_OnEdited);
            //
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.LexemTabPage);
            this.MainTabControl.Controls.Add(this.InfoTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 55);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(484, 393);
            this.MainTabControl.TabIndex = 14;
            // 
            // LexemTabPage
            // 
            this.LexemTabPage.Controls.Add(this.FilterEditor);
            this.LexemTabPage.Location = new System.Drawing.Point(4, 22);
            this.LexemTabPage.Name = "LexemTabPage";
            this.LexemTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LexemTabPage.Size = new System.Drawing.Size(476, 367);
            this.LexemTabPage.TabIndex = 0;
            this.LexemTabPage.Text = "Лексема";
            this.LexemTabPage.UseVisualStyleBackColor = true;
            // 
            // InfoTabPage
            // 
            this.InfoTabPage.Controls.Add(this.DescrDbcTextBox);
            this.InfoTabPage.Location = new System.Drawing.Point(4, 22);
            this.InfoTabPage.Name = "InfoTabPage";
            this.InfoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InfoTabPage.Size = new System.Drawing.Size(476, 367);
            this.InfoTabPage.TabIndex = 1;
            this.InfoTabPage.Text = "Описание";
            this.InfoTabPage.UseVisualStyleBackColor = true;
            // 
            // TreatmentDiseaseTemplateFactorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.MedicalFactorsLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 451);
            this.Name = "TreatmentDiseaseTemplateFactorForm";
            this.Size = new System.Drawing.Size(490, 451);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.LexemTabPage.ResumeLayout(false);
            this.InfoTabPage.ResumeLayout(false);
            this.InfoTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
