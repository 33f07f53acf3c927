/*
 * Edits a CDA_SECTION_DOCINFO_RETURN_REF_EXAM section. A multiline text box and two link boxes are
 * each bound to one attribute of the section and connected to the form. The second link box
 * carries a hidden filter that limits its choices to entries whose siaNameForm equals 352. Minimum
 * and maximum size match, so the form stays at 498 by 173.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;

namespace AKUZ.Client
{
    public class CdaSectionDocinfoReturnRefExamForm : AKUZDataForm
    {
        private AKUZ.Entities.CDA_SECTION_DOCINFO_RETURN_REF_EXAM CdaSectionDocinfoReturnRefExam
        {
            // Casts the bound data object, so a non-null object of another type throws
            // InvalidCastException.
            get { return (AKUZ.Entities.CDA_SECTION_DOCINFO_RETURN_REF_EXAM)DataObjectAtPath; }
        }

        public CdaSectionDocinfoReturnRefExamForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control's data path is set before the control is passed to Connect.
            DocumentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RETURN_REF_EXAM.siaDocument);
            Connect(DocumentDbcTextBox);

            EhrRus93QMH1VSJ5VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RETURN_REF_EXAM.sipEhrRus93QMH1VSJ5);
            Connect(EhrRus93QMH1VSJ5VcLibLinkBox);

            EhrRus876TV2P893vcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DOCINFO_RETURN_REF_EXAM.sipEhrRus876TV2P893);
            // Limits selectable EHR_RUS_876TV2P893 entries to those whose siaNameForm equals the
            // constant 352.
            EhrRus876TV2P893vcLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR.Entities.EHR_RUS_876TV2P893.siaNameForm), new PriteTra.Expression.ConstOperand(352));
            Connect(EhrRus876TV2P893vcLibLinkBox);
        }

        public override void RefreshData()
        {
            // Adds nothing to the base refresh.
            base.RefreshData();
        }

        #region Windows Form Designer generated code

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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus93QMH1VSJ5VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRus876TV2P893vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocumentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Причина возврата:";
            // 
            // EhrRus93QMH1VSJ5VcLibLinkBox
            // 
            this.EhrRus93QMH1VSJ5VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus93QMH1VSJ5VcLibLinkBox.EnteredText = "";
            this.EhrRus93QMH1VSJ5VcLibLinkBox.Location = new System.Drawing.Point(13, 24);
            this.EhrRus93QMH1VSJ5VcLibLinkBox.Name = "EhrRus93QMH1VSJ5VcLibLinkBox";
            this.EhrRus93QMH1VSJ5VcLibLinkBox.Size = new System.Drawing.Size(468, 20);
            this.EhrRus93QMH1VSJ5VcLibLinkBox.TabIndex = 1;
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(10, 49);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(118, 13);
            this.AnamnezLabel.TabIndex = 2;
            this.AnamnezLabel.Text = "Документ-основание:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(10, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Заключение:";
            // 
            // EhrRus876TV2P893vcLibLinkBox
            // 
            this.EhrRus876TV2P893vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus876TV2P893vcLibLinkBox.EnteredText = "";
            this.EhrRus876TV2P893vcLibLinkBox.Location = new System.Drawing.Point(13, 137);
            this.EhrRus876TV2P893vcLibLinkBox.Name = "EhrRus876TV2P893vcLibLinkBox";
            this.EhrRus876TV2P893vcLibLinkBox.Size = new System.Drawing.Size(468, 20);
            this.EhrRus876TV2P893vcLibLinkBox.TabIndex = 5;
            // 
            // DocumentDbcTextBox
            // 
            this.DocumentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentDbcTextBox.Location = new System.Drawing.Point(13, 66);
            this.DocumentDbcTextBox.Multiline = true;
            this.DocumentDbcTextBox.Name = "DocumentDbcTextBox";
            this.DocumentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DocumentDbcTextBox.Size = new System.Drawing.Size(468, 51);
            this.DocumentDbcTextBox.TabIndex = 3;
            // 
            // CdaSectionDocinfoReturnRefExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DocumentDbcTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus876TV2P893vcLibLinkBox);
            this.Controls.Add(this.EhrRus93QMH1VSJ5VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(498, 173);
            this.MinimumSize = new System.Drawing.Size(498, 173);
            this.Name = "CdaSectionDocinfoReturnRefExamForm";
            this.Size = new System.Drawing.Size(498, 173);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRus93QMH1VSJ5VcLibLinkBox;
        private System.Windows.Forms.Label AnamnezLabel;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRus876TV2P893vcLibLinkBox;
        private PriteTra.UI.DbcTextBox DocumentDbcTextBox;
    }
}
