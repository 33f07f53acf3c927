/*
 * Shows one accreditation-key record: a read-only text box for the snils value and link boxes to
 * the accreditation procedure and the identity document. The constructor builds the layout, fixing
 * the minimum size at 688 by 92, equal to the starting size, so the form cannot shrink below its
 * designed layout. CustomInitControls then binds the three editors to their paths on the record
 * with SetDataPath and Connect.
 */
using PriteTra.Data;
using PriteTra.Text;
using PriteTra.Utils;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Client.Registration;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public class FrmraccreditationkeyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox snilsDbcTextBox;
        /// <summary>
        /// This link box is forced read-only; the document link box below is the only editor on
        /// this form without ForceReadOnly.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox FrmrAccreditationProcedureVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox FrmrAccreditationDocumentVCLibLinkBox;
        private System.Windows.Forms.Label snilsLabel;
        private System.Windows.Forms.Label FrmrAccreditationProcedureLabel;
        private System.Windows.Forms.Label FrmrAccreditationDocumentLabel;

        private FRMR_accreditationKey Frmraccreditationkey
        {
            // This is a direct cast, so a data object of another type throws InvalidCastException,
            // while null passes through as null.
            get { return (FRMR_accreditationKey)DataObjectAtPath; }
        }

        public FrmraccreditationkeyForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            snilsDbcTextBox.SetDataPath(FRMR_accreditationKey.siasnils);
            Connect(snilsDbcTextBox);
            FrmrAccreditationProcedureVCLibLinkBox.SetDataPath(FRMR_accreditationKey.sipFrmrAccreditationProcedure);
            Connect(FrmrAccreditationProcedureVCLibLinkBox);
            // Unlike the procedure link, this one binds a path with the sil prefix rather than
            // sip.
            FrmrAccreditationDocumentVCLibLinkBox.SetDataPath(FRMR_accreditationKey.silFrmrAccreditationDocument);
            Connect(FrmrAccreditationDocumentVCLibLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal go on when no container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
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
            this.snilsLabel.Location = new System.Drawing.Point(12, 10);
            this.snilsLabel.Name = "snilsLabel";
            this.snilsLabel.Size = new System.Drawing.Size(109, 13);
            this.snilsLabel.TabIndex = 0;
            this.snilsLabel.Text = "СНИЛС сотрудника:";
            // 
            // FrmrAccreditationProcedureLabel
            // 
            this.FrmrAccreditationProcedureLabel.AutoSize = true;
            this.FrmrAccreditationProcedureLabel.Location = new System.Drawing.Point(12, 35);
            this.FrmrAccreditationProcedureLabel.Name = "FrmrAccreditationProcedureLabel";
            this.FrmrAccreditationProcedureLabel.Size = new System.Drawing.Size(139, 13);
            this.FrmrAccreditationProcedureLabel.TabIndex = 2;
            this.FrmrAccreditationProcedureLabel.Text = "Процедура аккредитации:";
            // 
            // FrmrAccreditationDocumentLabel
            // 
            this.FrmrAccreditationDocumentLabel.AutoSize = true;
            this.FrmrAccreditationDocumentLabel.Location = new System.Drawing.Point(12, 60);
            this.FrmrAccreditationDocumentLabel.Name = "FrmrAccreditationDocumentLabel";
            this.FrmrAccreditationDocumentLabel.Size = new System.Drawing.Size(255, 13);
            this.FrmrAccreditationDocumentLabel.TabIndex = 4;
            this.FrmrAccreditationDocumentLabel.Text = "Данные документа, удостоверяющего личность:";
            // 
            // snilsDbcTextBox
            // 
            this.snilsDbcTextBox.ForceReadOnly = true;
            this.snilsDbcTextBox.Location = new System.Drawing.Point(300, 7);
            this.snilsDbcTextBox.Name = "snilsDbcTextBox";
            this.snilsDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.snilsDbcTextBox.TabIndex = 1;
            // 
            // FrmrAccreditationProcedureVCLibLinkBox
            // 
            this.FrmrAccreditationProcedureVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrAccreditationProcedureVCLibLinkBox.EnteredText = "";
            this.FrmrAccreditationProcedureVCLibLinkBox.ForceReadOnly = true;
            this.FrmrAccreditationProcedureVCLibLinkBox.Location = new System.Drawing.Point(300, 32);
            this.FrmrAccreditationProcedureVCLibLinkBox.Name = "FrmrAccreditationProcedureVCLibLinkBox";
            this.FrmrAccreditationProcedureVCLibLinkBox.Size = new System.Drawing.Size(358, 20);
            this.FrmrAccreditationProcedureVCLibLinkBox.TabIndex = 3;
            // 
            // FrmrAccreditationDocumentVCLibLinkBox
            // 
            this.FrmrAccreditationDocumentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrAccreditationDocumentVCLibLinkBox.EnteredText = "";
            this.FrmrAccreditationDocumentVCLibLinkBox.Location = new System.Drawing.Point(300, 57);
            this.FrmrAccreditationDocumentVCLibLinkBox.Name = "FrmrAccreditationDocumentVCLibLinkBox";
            this.FrmrAccreditationDocumentVCLibLinkBox.Size = new System.Drawing.Size(358, 20);
            this.FrmrAccreditationDocumentVCLibLinkBox.TabIndex = 5;
            // 
            // FrmraccreditationkeyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.snilsLabel);
            this.Controls.Add(this.snilsDbcTextBox);
            this.Controls.Add(this.FrmrAccreditationProcedureLabel);
            this.Controls.Add(this.FrmrAccreditationProcedureVCLibLinkBox);
            this.Controls.Add(this.FrmrAccreditationDocumentLabel);
            this.Controls.Add(this.FrmrAccreditationDocumentVCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(688, 92);
            this.Name = "FrmraccreditationkeyForm";
            this.Size = new System.Drawing.Size(688, 92);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        # endregion
    }
}
