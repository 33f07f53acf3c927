/*
 * Shows and edits the fields of one CDA_ONC_CONS_RESCONS_DETAIL record in a panel of five labelled
 * editors: a date box, a link box and three text boxes, one of them multiline. After the
 * constructor runs the designer method, the CustomInitControls override gives each editor the path
 * of one record field and passes it to the base form's Connect. The panel stays at 532 by 172,
 * because minimum, maximum and current size are all set to that value.
 */
using System.Windows.Forms;
using System.Drawing;

using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Crypto;

using Step = PriteTra.Expression.Step;

using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;


namespace AKUZ.Client {
    /// <summary>
    /// Tab indexes follow the order of the bindings rather than the vertical layout. Tabbing
    /// therefore starts at the date box, even though the conclusion box sits at the top.
    /// </summary>
    public class CdaOncConsResconsDetailForm : AKUZDataForm {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox ConsDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.DbcTextBox UniqueMisIdDbcTextBox;
        private PriteTra.UI.DbcTextBox UniqueRemdIdDbcTextBox;
        private System.Windows.Forms.Label ConsDateLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label UniqueMisIdLabel;
        private System.Windows.Forms.Label UniqueRemdIdLabel;

        public CdaOncConsResconsDetailForm() {
            InitializeComponent();
        }

        /// <summary>
        /// This casts the base form's current data object to the record type. A non-null object of
        /// any other type throws InvalidCastException, while null passes through as null.
        /// </summary>
        private CDA_ONC_CONS_RESCONS_DETAIL CdaOncConsResconsDetail {
            get { return (CDA_ONC_CONS_RESCONS_DETAIL)DataObjectAtPath; }
        }

        /// <summary>
        /// Each editor gets its field path first and is then passed to Connect; a new field editor
        /// should follow the same two calls.
        /// </summary>
        protected override void CustomInitControls() {
            ConsDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_RESCONS_DETAIL.siaConsDate);
            Connect(ConsDateVCLibDateBox);
            PostVCLibLinkBox.SetDataPath(CDA_ONC_CONS_RESCONS_DETAIL.sipPost);
            Connect(PostVCLibLinkBox);
            ConclusionDbcTextBox.SetDataPath(CDA_ONC_CONS_RESCONS_DETAIL.siaConclusion);
            Connect(ConclusionDbcTextBox);
            UniqueMisIdDbcTextBox.SetDataPath(CDA_ONC_CONS_RESCONS_DETAIL.siaUniqueMisId);
            Connect(UniqueMisIdDbcTextBox);
            UniqueRemdIdDbcTextBox.SetDataPath(CDA_ONC_CONS_RESCONS_DETAIL.siaUniqueRemdId);
            Connect(UniqueRemdIdDbcTextBox);
        }


        /// <summary>
        /// Only the designer container is released here, and only on an explicit Dispose call;
        /// base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ConsDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.UniqueMisIdLabel = new System.Windows.Forms.Label();
            this.UniqueRemdIdLabel = new System.Windows.Forms.Label();
            this.ConsDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UniqueMisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UniqueRemdIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsDateLabel
            // 
            this.ConsDateLabel.AutoSize = true;
            this.ConsDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConsDateLabel.Location = new System.Drawing.Point(12, 87);
            this.ConsDateLabel.Name = "ConsDateLabel";
            this.ConsDateLabel.Size = new System.Drawing.Size(213, 13);
            this.ConsDateLabel.TabIndex = 0;
            this.ConsDateLabel.Text = "Дата и время проведения консультации";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 61);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(275, 13);
            this.PostLabel.TabIndex = 2;
            this.PostLabel.Text = "Медицинский работник, проводивший консультацию";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(12, 12);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(142, 13);
            this.ConclusionLabel.TabIndex = 4;
            this.ConclusionLabel.Text = "Заключение консультации";
            // 
            // UniqueMisIdLabel
            // 
            this.UniqueMisIdLabel.AutoSize = true;
            this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueMisIdLabel.Location = new System.Drawing.Point(12, 113);
            this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
            this.UniqueMisIdLabel.Size = new System.Drawing.Size(245, 13);
            this.UniqueMisIdLabel.TabIndex = 6;
            this.UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
            // 
            // UniqueRemdIdLabel
            // 
            this.UniqueRemdIdLabel.AutoSize = true;
            this.UniqueRemdIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueRemdIdLabel.Location = new System.Drawing.Point(12, 139);
            this.UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
            this.UniqueRemdIdLabel.Size = new System.Drawing.Size(253, 13);
            this.UniqueRemdIdLabel.TabIndex = 8;
            this.UniqueRemdIdLabel.Text = "Уникальный идентификатор документа в РЭМД";
            // 
            // ConsDateVCLibDateBox
            // 
            this.ConsDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ConsDateVCLibDateBox.Location = new System.Drawing.Point(327, 84);
            this.ConsDateVCLibDateBox.Name = "ConsDateVCLibDateBox";
            this.ConsDateVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.ConsDateVCLibDateBox.TabIndex = 1;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(327, 58);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(194, 20);
            this.PostVCLibLinkBox.TabIndex = 3;
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(173, 12);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(351, 40);
            this.ConclusionDbcTextBox.TabIndex = 5;
            // 
            // UniqueMisIdDbcTextBox
            // 
            this.UniqueMisIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(327, 110);
            this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
            this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(194, 20);
            this.UniqueMisIdDbcTextBox.TabIndex = 7;
            // 
            // UniqueRemdIdDbcTextBox
            // 
            this.UniqueRemdIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueRemdIdDbcTextBox.Location = new System.Drawing.Point(327, 136);
            this.UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
            this.UniqueRemdIdDbcTextBox.Size = new System.Drawing.Size(194, 20);
            this.UniqueRemdIdDbcTextBox.TabIndex = 9;
            // 
            // CdaOncConsResconsDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ConsDateLabel);
            this.Controls.Add(this.ConsDateVCLibDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.UniqueMisIdLabel);
            this.Controls.Add(this.UniqueMisIdDbcTextBox);
            this.Controls.Add(this.UniqueRemdIdLabel);
            this.Controls.Add(this.UniqueRemdIdDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(532, 172);
            this.MinimumSize = new System.Drawing.Size(532, 172);
            this.Name = "CdaOncConsResconsDetailForm";
            this.Size = new System.Drawing.Size(532, 172);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
