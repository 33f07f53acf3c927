/*
 * Shows one accreditation-document record. The editors are a document-code number box, series and
 * number text boxes, and three link boxes for the document entry, the accreditation key and the
 * signing secretaries. The constructor builds the layout, and CustomInitControls binds all six
 * editors to their paths on the record with SetDataPath and Connect. The designer code marks five
 * of the six editors ForceReadOnly; the accreditation-key link box is the only one left editable
 * by that setting.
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
    public class FrmraccreditationdocumentForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer code limits this number box to the range 0 to 100, sets Editing to false
        /// and forces it read-only.
        /// </summary>
        private PriteTra.UI.AKUZNumBox documentIdAKUZNumBox;
        private PriteTra.UI.DbcTextBox serialDbcTextBox;
        private PriteTra.UI.DbcTextBox numberDbcTextBox;
        /// <summary>
        /// Sits on the same row as the code box, to its right, and is bound through a sip-prefixed
        /// path, as the other two link boxes are, while the number and text boxes use sia-prefixed
        /// paths.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox documentVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox FrmrAccreditationKeyVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox FrmrSecretariesVCLibLinkBox;
        private System.Windows.Forms.Label documentIdLabel;
        private System.Windows.Forms.Label serialLabel;
        private System.Windows.Forms.Label numberLabel;
        private System.Windows.Forms.Label FrmrAccreditationKeyLabel;
        private System.Windows.Forms.Label FrmrSecretariesLabel;

        /// <summary>
        /// This is a direct cast: a data object of another type throws InvalidCastException, and a
        /// null one yields null.
        /// </summary>
        private FRMR_accreditation_document Frmraccreditationdocument
        {
            get { return (FRMR_accreditation_document)DataObjectAtPath; }
        }

        public FrmraccreditationdocumentForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Six bindings follow, each setting the control's path before registering it with
            // Connect.
            documentIdAKUZNumBox.SetDataPath(FRMR_accreditation_document.siadocumentId);
            Connect(documentIdAKUZNumBox);
            serialDbcTextBox.SetDataPath(FRMR_accreditation_document.siaserial);
            Connect(serialDbcTextBox);
            numberDbcTextBox.SetDataPath(FRMR_accreditation_document.sianumber);
            Connect(numberDbcTextBox);
            documentVCLibLinkBox.SetDataPath(FRMR_accreditation_document.sipdocument);
            Connect(documentVCLibLinkBox);
            FrmrAccreditationKeyVCLibLinkBox.SetDataPath(FRMR_accreditation_document.sipFrmrAccreditationKey);
            Connect(FrmrAccreditationKeyVCLibLinkBox);
            FrmrSecretariesVCLibLinkBox.SetDataPath(FRMR_accreditation_document.sipFrmrSecretaries);
            Connect(FrmrSecretariesVCLibLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal go on when no container exists; InitializeComponent
            // here never assigns components.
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
            this.documentIdLabel = new System.Windows.Forms.Label();
            this.serialLabel = new System.Windows.Forms.Label();
            this.numberLabel = new System.Windows.Forms.Label();
            this.FrmrAccreditationKeyLabel = new System.Windows.Forms.Label();
            this.FrmrSecretariesLabel = new System.Windows.Forms.Label();
            this.documentIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.serialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.numberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.documentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FrmrAccreditationKeyVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FrmrSecretariesVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // documentIdLabel
            // 
            this.documentIdLabel.AutoSize = true;
            this.documentIdLabel.Location = new System.Drawing.Point(12, 11);
            this.documentIdLabel.Name = "documentIdLabel";
            this.documentIdLabel.Size = new System.Drawing.Size(233, 13);
            this.documentIdLabel.TabIndex = 0;
            this.documentIdLabel.Text = "Код документа, удостоверяющего личность:";
            // 
            // serialLabel
            // 
            this.serialLabel.AutoSize = true;
            this.serialLabel.Location = new System.Drawing.Point(12, 38);
            this.serialLabel.Name = "serialLabel";
            this.serialLabel.Size = new System.Drawing.Size(245, 13);
            this.serialLabel.TabIndex = 2;
            this.serialLabel.Text = "Серия документа, удостоверяющего личность:";
            // 
            // numberLabel
            // 
            this.numberLabel.AutoSize = true;
            this.numberLabel.Location = new System.Drawing.Point(12, 65);
            this.numberLabel.Name = "numberLabel";
            this.numberLabel.Size = new System.Drawing.Size(248, 13);
            this.numberLabel.TabIndex = 4;
            this.numberLabel.Text = "Номер документа, удостоверяющего личность:";
            // 
            // FrmrAccreditationKeyLabel
            // 
            this.FrmrAccreditationKeyLabel.AutoSize = true;
            this.FrmrAccreditationKeyLabel.Location = new System.Drawing.Point(12, 92);
            this.FrmrAccreditationKeyLabel.Name = "FrmrAccreditationKeyLabel";
            this.FrmrAccreditationKeyLabel.Size = new System.Drawing.Size(231, 13);
            this.FrmrAccreditationKeyLabel.TabIndex = 8;
            this.FrmrAccreditationKeyLabel.Text = "Идентификационный ключ аккредитуемого:";
            // 
            // FrmrSecretariesLabel
            // 
            this.FrmrSecretariesLabel.AutoSize = true;
            this.FrmrSecretariesLabel.Location = new System.Drawing.Point(12, 119);
            this.FrmrSecretariesLabel.Name = "FrmrSecretariesLabel";
            this.FrmrSecretariesLabel.Size = new System.Drawing.Size(661, 13);
            this.FrmrSecretariesLabel.TabIndex = 10;
            this.FrmrSecretariesLabel.Text = "Информация о секретарях аккредитационной подкомиссии/центральной аккредитационной" +
                " комиссии, подписавшие документ:";
            // 
            // documentIdAKUZNumBox
            // 
            this.documentIdAKUZNumBox.Editing = false;
            this.documentIdAKUZNumBox.ForceReadOnly = true;
            this.documentIdAKUZNumBox.Location = new System.Drawing.Point(264, 7);
            this.documentIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.documentIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.documentIdAKUZNumBox.Name = "documentIdAKUZNumBox";
            this.documentIdAKUZNumBox.Size = new System.Drawing.Size(70, 20);
            this.documentIdAKUZNumBox.TabIndex = 1;
            // 
            // serialDbcTextBox
            // 
            this.serialDbcTextBox.ForceReadOnly = true;
            this.serialDbcTextBox.Location = new System.Drawing.Point(264, 34);
            this.serialDbcTextBox.Name = "serialDbcTextBox";
            this.serialDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.serialDbcTextBox.TabIndex = 3;
            // 
            // numberDbcTextBox
            // 
            this.numberDbcTextBox.ForceReadOnly = true;
            this.numberDbcTextBox.Location = new System.Drawing.Point(264, 60);
            this.numberDbcTextBox.Name = "numberDbcTextBox";
            this.numberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.numberDbcTextBox.TabIndex = 5;
            // 
            // documentVCLibLinkBox
            // 
            this.documentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.documentVCLibLinkBox.EnteredText = "";
            this.documentVCLibLinkBox.ForceReadOnly = true;
            this.documentVCLibLinkBox.Location = new System.Drawing.Point(340, 7);
            this.documentVCLibLinkBox.Name = "documentVCLibLinkBox";
            this.documentVCLibLinkBox.Size = new System.Drawing.Size(389, 20);
            this.documentVCLibLinkBox.TabIndex = 7;
            // 
            // FrmrAccreditationKeyVCLibLinkBox
            // 
            this.FrmrAccreditationKeyVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrAccreditationKeyVCLibLinkBox.EnteredText = "";
            this.FrmrAccreditationKeyVCLibLinkBox.Location = new System.Drawing.Point(264, 86);
            this.FrmrAccreditationKeyVCLibLinkBox.Name = "FrmrAccreditationKeyVCLibLinkBox";
            this.FrmrAccreditationKeyVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.FrmrAccreditationKeyVCLibLinkBox.TabIndex = 9;
            // 
            // FrmrSecretariesVCLibLinkBox
            // 
            this.FrmrSecretariesVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrSecretariesVCLibLinkBox.EnteredText = "";
            this.FrmrSecretariesVCLibLinkBox.ForceReadOnly = true;
            this.FrmrSecretariesVCLibLinkBox.Location = new System.Drawing.Point(12, 142);
            this.FrmrSecretariesVCLibLinkBox.Name = "FrmrSecretariesVCLibLinkBox";
            this.FrmrSecretariesVCLibLinkBox.Size = new System.Drawing.Size(658, 20);
            this.FrmrSecretariesVCLibLinkBox.TabIndex = 11;
            // 
            // FrmraccreditationdocumentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.documentIdLabel);
            this.Controls.Add(this.documentIdAKUZNumBox);
            this.Controls.Add(this.serialLabel);
            this.Controls.Add(this.serialDbcTextBox);
            this.Controls.Add(this.numberLabel);
            this.Controls.Add(this.numberDbcTextBox);
            this.Controls.Add(this.documentVCLibLinkBox);
            this.Controls.Add(this.FrmrAccreditationKeyLabel);
            this.Controls.Add(this.FrmrAccreditationKeyVCLibLinkBox);
            this.Controls.Add(this.FrmrSecretariesLabel);
            this.Controls.Add(this.FrmrSecretariesVCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "FrmraccreditationdocumentForm";
            this.Size = new System.Drawing.Size(740, 178);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        # endregion
    }
}
