/*
 * A data form that edits only the comment attribute of the bound
 * CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN object through one multiline text box.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes;

namespace AKUZ.Client
{
    public class CdaSectionDocinfoContraindicationstogunForm : PELVETECDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label CommentLabel;

        /// <summary>
        /// Casts the bound object; the cast throws if the form holds another type.
        /// </summary>
        private CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN CdaSectionDocinfoContraindicationstogun
            { get { return (CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN)this.DataObjectAtPath; } }

        public CdaSectionDocinfoContraindicationstogunForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The comment box is given its attribute path and then connected; no other control on this
        /// form is bound.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.CommentDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_CONTRAINDICATIONSTOGUN.siaComment);
            this.Connect(CommentDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form is capped at 763 by 216 pixels but starts at 389 by 185, and it sets no minimum
        /// size.
        /// </summary>
        private void InitializeComponent()
        {
            this.CommentLabel = new System.Windows.Forms.Label();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(12, 6);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 8;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(3, 24);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(383, 158);
            this.CommentDbcTextBox.TabIndex = 2;
            // 
            // CdaSectionDocinfoContraindicationstogunForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(763, 216);
            this.Name = "CdaSectionDocinfoContraindicationstogunForm";
            this.Size = new System.Drawing.Size(389, 185);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
