/*
 * Edits one CDA_COMPLICATIONS_VAC_CERT record in a fixed-size WinForms panel with three inputs: a
 * link box for the vaccine reaction and two boxes for when it occurred. The constructor builds the
 * controls; CustomInitControls then gives each control a data path and connects it to the base
 * form.
 */
using PriteTra.UI;
using System.Windows.Forms;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaComplicationsVacCertForm : AKUZDataForm
    {
        #region Components
        private System.ComponentModel.IContainer components = null;
        private VCLibDateBox ReactionDateVCLibDateBox;
        private VCLibLinkBox EhrRus3nf34s40jiVCLibLinkBox;
        private Label ReactionDateLabel;
        private Label EhrRus3nf34s40jiLabel;
        private VCLibDateBox ReactionTimeVcLibDateBox;
        // Свойство, возвращающее редактируемые данные
        private CDA_COMPLICATIONS_VAC_CERT CdaComplicationsVacCert
        {
            get
            {
                // The direct cast throws InvalidCastException if the bound object is some other
                // type.
                return (CDA_COMPLICATIONS_VAC_CERT)DataObjectAtPath;
            }
        }
        #endregion Components

        public CdaComplicationsVacCertForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ReactionDateVCLibDateBox.SetDataPath(CDA_COMPLICATIONS_VAC_CERT.siaReactionDate);
            Connect(ReactionDateVCLibDateBox);

            // Uses the same path as the date box; with HH:mm time input, the two boxes edit the
            // date and time parts of one value.
            ReactionTimeVcLibDateBox.SetDataPath(CDA_COMPLICATIONS_VAC_CERT.siaReactionDate);
            Connect(ReactionTimeVcLibDateBox);

            EhrRus3nf34s40jiVCLibLinkBox.SetDataPath(CDA_COMPLICATIONS_VAC_CERT.sipEhrRus3nf34s40ji);
            Connect(EhrRus3nf34s40jiVCLibLinkBox);
        }

        /// <summary>
        /// The designer container is released only on explicit disposal; the base class always gets
        /// the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.ReactionDateLabel = new System.Windows.Forms.Label();
            this.EhrRus3nf34s40jiLabel = new System.Windows.Forms.Label();
            this.ReactionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus3nf34s40jiVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReactionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ReactionDateLabel
            // 
            this.ReactionDateLabel.AutoSize = true;
            this.ReactionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReactionDateLabel.Location = new System.Drawing.Point(5, 29);
            this.ReactionDateLabel.Name = "ReactionDateLabel";
            this.ReactionDateLabel.Size = new System.Drawing.Size(162, 13);
            this.ReactionDateLabel.TabIndex = 0;
            this.ReactionDateLabel.Text = "Дата возникновения реакции:";
            // 
            // EhrRus3nf34s40jiLabel
            // 
            this.EhrRus3nf34s40jiLabel.AutoSize = true;
            this.EhrRus3nf34s40jiLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus3nf34s40jiLabel.Location = new System.Drawing.Point(5, 3);
            this.EhrRus3nf34s40jiLabel.Name = "EhrRus3nf34s40jiLabel";
            this.EhrRus3nf34s40jiLabel.Size = new System.Drawing.Size(142, 13);
            this.EhrRus3nf34s40jiLabel.TabIndex = 2;
            this.EhrRus3nf34s40jiLabel.Text = "Реакции на ввод вакцины:";
            // 
            // ReactionDateVCLibDateBox
            // 
            this.ReactionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReactionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReactionDateVCLibDateBox.Location = new System.Drawing.Point(233, 29);
            this.ReactionDateVCLibDateBox.Name = "ReactionDateVCLibDateBox";
            this.ReactionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ReactionDateVCLibDateBox.TabIndex = 1;
            // 
            // EhrRus3nf34s40jiVCLibLinkBox
            // 
            this.EhrRus3nf34s40jiVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus3nf34s40jiVCLibLinkBox.EnteredText = "";
            this.EhrRus3nf34s40jiVCLibLinkBox.Location = new System.Drawing.Point(233, 3);
            this.EhrRus3nf34s40jiVCLibLinkBox.Name = "EhrRus3nf34s40jiVCLibLinkBox";
            this.EhrRus3nf34s40jiVCLibLinkBox.Size = new System.Drawing.Size(302, 20);
            this.EhrRus3nf34s40jiVCLibLinkBox.TabIndex = 0;
            // 
            // ReactionTimeVcLibDateBox
            // 
            this.ReactionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReactionTimeVcLibDateBox.ButtonVisible = false;
            this.ReactionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.ReactionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.ReactionTimeVcLibDateBox.Location = new System.Drawing.Point(359, 29);
            this.ReactionTimeVcLibDateBox.Name = "ReactionTimeVcLibDateBox";
            this.ReactionTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
            this.ReactionTimeVcLibDateBox.TabIndex = 2;
            // 
            // CdaComplicationsVacCertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ReactionTimeVcLibDateBox);
            this.Controls.Add(this.ReactionDateLabel);
            this.Controls.Add(this.ReactionDateVCLibDateBox);
            this.Controls.Add(this.EhrRus3nf34s40jiLabel);
            this.Controls.Add(this.EhrRus3nf34s40jiVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(538, 57);
            this.MinimumSize = new System.Drawing.Size(538, 57);
            this.Name = "CdaComplicationsVacCertForm";
            this.Size = new System.Drawing.Size(538, 57);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Component Designer generated code
    }
}
