#pragma warning disable 1591

namespace AKUZ.Client
{
    partial class FrmrsecretariesForm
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
            this.snilsLabel = new System.Windows.Forms.Label();
            this.FrmrAccreditationProcedureLabel = new System.Windows.Forms.Label();
            this.FrmrAccreditationDocumentLabel = new System.Windows.Forms.Label();
            this.snilsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrmrAccreditationProcedureVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FrmrAccreditationDocumentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // snilsLabel
            // 
            this.snilsLabel.AutoSize = true;
            this.snilsLabel.Location = new System.Drawing.Point(12, 14);
            this.snilsLabel.Name = "snilsLabel";
            this.snilsLabel.Size = new System.Drawing.Size(109,13);
            this.snilsLabel.TabIndex = 0;
            this.snilsLabel.Text = "СНИЛС сотрудника:";
            // 
            // FrmrAccreditationProcedureLabel
            // 
            this.FrmrAccreditationProcedureLabel.AutoSize = true;
            this.FrmrAccreditationProcedureLabel.Location = new System.Drawing.Point(12, 39);
            this.FrmrAccreditationProcedureLabel.Name = "FrmrAccreditationProcedureLabel";
            this.FrmrAccreditationProcedureLabel.Size = new System.Drawing.Size(139,13);
            this.FrmrAccreditationProcedureLabel.TabIndex = 2;
            this.FrmrAccreditationProcedureLabel.Text = "Процедура аккредитации:";
            // 
            // FrmrAccreditationDocumentLabel
            // 
            this.FrmrAccreditationDocumentLabel.AutoSize = true;
            this.FrmrAccreditationDocumentLabel.Location = new System.Drawing.Point(12, 65);
            this.FrmrAccreditationDocumentLabel.Name = "FrmrAccreditationDocumentLabel";
            this.FrmrAccreditationDocumentLabel.Size = new System.Drawing.Size(255,13);
            this.FrmrAccreditationDocumentLabel.TabIndex = 4;
            this.FrmrAccreditationDocumentLabel.Text = "Данные документа, удостоверяющего личность:";
            // 
            // snilsDbcTextBox
            // 
            this.snilsDbcTextBox.Location = new System.Drawing.Point(274, 10);
            this.snilsDbcTextBox.Name = "snilsDbcTextBox";
            this.snilsDbcTextBox.Size = new System.Drawing.Size(224,20);
            this.snilsDbcTextBox.TabIndex = 1;
            // 
            // FrmrAccreditationProcedureVCLibLinkBox
            // 
            this.FrmrAccreditationProcedureVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrAccreditationProcedureVCLibLinkBox.EnteredText = "";
            this.FrmrAccreditationProcedureVCLibLinkBox.Location = new System.Drawing.Point(274, 35);
            this.FrmrAccreditationProcedureVCLibLinkBox.Name = "FrmrAccreditationProcedureVCLibLinkBox";
            this.FrmrAccreditationProcedureVCLibLinkBox.Size = new System.Drawing.Size(224,20);
            this.FrmrAccreditationProcedureVCLibLinkBox.TabIndex = 3;
            // 
            // FrmrAccreditationDocumentVCLibLinkBox
            // 
            this.FrmrAccreditationDocumentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrAccreditationDocumentVCLibLinkBox.EnteredText = "";
            this.FrmrAccreditationDocumentVCLibLinkBox.Location = new System.Drawing.Point(274, 61);
            this.FrmrAccreditationDocumentVCLibLinkBox.Name = "FrmrAccreditationDocumentVCLibLinkBox";
            this.FrmrAccreditationDocumentVCLibLinkBox.Size = new System.Drawing.Size(224,20);
            this.FrmrAccreditationDocumentVCLibLinkBox.TabIndex = 5;
            // 
            // FrmrsecretariesForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.snilsLabel);
            this.Controls.Add(this.snilsDbcTextBox);
            this.Controls.Add(this.FrmrAccreditationProcedureLabel);
            this.Controls.Add(this.FrmrAccreditationProcedureVCLibLinkBox);
            this.Controls.Add(this.FrmrAccreditationDocumentLabel);
            this.Controls.Add(this.FrmrAccreditationDocumentVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(533,101);
            this.Name = "FrmrsecretariesForm";
            this.Size = new System.Drawing.Size(533,101);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

                }
        
        #endregion
        
        private PriteTra.UI.DbcTextBox snilsDbcTextBox;
        private PriteTra.UI.VCLibLinkBox FrmrAccreditationProcedureVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox FrmrAccreditationDocumentVCLibLinkBox;
        private System.Windows.Forms.Label snilsLabel;
        private System.Windows.Forms.Label FrmrAccreditationProcedureLabel;
        private System.Windows.Forms.Label FrmrAccreditationDocumentLabel;

        #region Helpers
        
        private AKUZ.Entities.FRMR_secretaries Frmrsecretaries
        {
            get { return (AKUZ.Entities.FRMR_secretaries)(object)this.DataObjectAtPath; }
        }
        #endregion
    }
}
#pragma warning restore 1591
