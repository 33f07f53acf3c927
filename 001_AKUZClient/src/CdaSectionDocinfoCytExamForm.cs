/*
 * Edits a document-info section made of a research-number text box and a list of code reference
 * entries, each bound in CustomInitControls with SetDataPath and then Connect. Equal minimum and
 * maximum heights hold the form at 152 pixels high, while its width may range from 490 to 2000.
 * Both controls anchor left and right so they widen with the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionDocinfoCytExamForm : AKUZDataForm
    {
        private IContainer components = null;
        private PriteTra.UI.DbcTextBox ResearchNumberDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaMkbReferenceCytExamsDbcListView2;
        private System.Windows.Forms.Label ResearchNumberLabel;
        private System.Windows.Forms.Label CdaMkbReferenceCytExamsLabel;

        private CDA_SECTION_DOCINFO_CYT_EXAM CdaSectionDocinfoCytExam { get { return (CDA_SECTION_DOCINFO_CYT_EXAM)DataObjectAtPath; } }

        public CdaSectionDocinfoCytExamForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.ResearchNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_CYT_EXAM.siaResearchNumber);
            base.Connect(this.ResearchNumberDbcTextBox);

            // The list holds a collection, so its member is wrapped in a Path, and its rows can be
            // opened from the list.
            this.CdaMkbReferenceCytExamsDbcListView2.SetDataPath(
                new PriteTra.Expression.Path(CDA_SECTION_DOCINFO_CYT_EXAM.sicCdaMkbReferenceCytExams));
            base.Connect(this.CdaMkbReferenceCytExamsDbcListView2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ResearchNumberLabel = new System.Windows.Forms.Label();
            this.CdaMkbReferenceCytExamsLabel = new System.Windows.Forms.Label();
            this.ResearchNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaMkbReferenceCytExamsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchNumberLabel
            // 
            this.ResearchNumberLabel.AutoSize = true;
            this.ResearchNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResearchNumberLabel.Location = new System.Drawing.Point(6, 3);
            this.ResearchNumberLabel.Name = "ResearchNumberLabel";
            this.ResearchNumberLabel.Size = new System.Drawing.Size(119, 13);
            this.ResearchNumberLabel.TabIndex = 4;
            this.ResearchNumberLabel.Text = "Номер исследования:";
            // 
            // CdaMkbReferenceCytExamsLabel
            // 
            this.CdaMkbReferenceCytExamsLabel.AutoSize = true;
            this.CdaMkbReferenceCytExamsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaMkbReferenceCytExamsLabel.Location = new System.Drawing.Point(6, 29);
            this.CdaMkbReferenceCytExamsLabel.Name = "CdaMkbReferenceCytExamsLabel";
            this.CdaMkbReferenceCytExamsLabel.Size = new System.Drawing.Size(90, 13);
            this.CdaMkbReferenceCytExamsLabel.TabIndex = 6;
            this.CdaMkbReferenceCytExamsLabel.Text = "Ссылка на МКБ:";
            // 
            // ResearchNumberDbcTextBox
            // 
            this.ResearchNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResearchNumberDbcTextBox.Location = new System.Drawing.Point(150, 3);
            this.ResearchNumberDbcTextBox.Name = "ResearchNumberDbcTextBox";
            this.ResearchNumberDbcTextBox.Size = new System.Drawing.Size(337, 20);
            this.ResearchNumberDbcTextBox.TabIndex = 5;
            // 
            // CdaMkbReferenceCytExamsDbcListView2
            // 
            this.CdaMkbReferenceCytExamsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaMkbReferenceCytExamsDbcListView2.CanOpenObjects = true;
            this.CdaMkbReferenceCytExamsDbcListView2.ForceReadOnly = false;
            this.CdaMkbReferenceCytExamsDbcListView2.FullRowSelect = true;
            this.CdaMkbReferenceCytExamsDbcListView2.GridLines = true;
            this.CdaMkbReferenceCytExamsDbcListView2.HideSelection = false;
            this.CdaMkbReferenceCytExamsDbcListView2.Location = new System.Drawing.Point(150, 29);
            this.CdaMkbReferenceCytExamsDbcListView2.Name = "CdaMkbReferenceCytExamsDbcListView2";
            this.CdaMkbReferenceCytExamsDbcListView2.SelectedObject = null;
            this.CdaMkbReferenceCytExamsDbcListView2.ShowItemToolTips = true;
            this.CdaMkbReferenceCytExamsDbcListView2.Size = new System.Drawing.Size(337, 120);
            this.CdaMkbReferenceCytExamsDbcListView2.StyleType = null;
            this.CdaMkbReferenceCytExamsDbcListView2.TabIndex = 7;
            this.CdaMkbReferenceCytExamsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaMkbReferenceCytExamsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionDocinfoCytExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ResearchNumberLabel);
            this.Controls.Add(this.ResearchNumberDbcTextBox);
            this.Controls.Add(this.CdaMkbReferenceCytExamsLabel);
            this.Controls.Add(this.CdaMkbReferenceCytExamsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(2000, 152);
            this.MinimumSize = new System.Drawing.Size(490, 152);
            this.Name = "CdaSectionDocinfoCytExamForm";
            this.Size = new System.Drawing.Size(490, 152);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
