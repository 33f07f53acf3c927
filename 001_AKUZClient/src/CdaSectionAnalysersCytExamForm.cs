/*
 * Lists the section's analyser entries in a details-view list whose rows can be opened. The list
 * is anchored on all four sides, so it grows with the form, which cannot shrink below 490 by 210.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionAnalysersCytExamForm : AKUZDataForm
    {
        private IContainer components = null;
        private PriteTra.UI.DbcListView2 CdaAnalyserCytExamsDbcListView2;
        private System.Windows.Forms.Label CdaAnalyserCytExamsLabel;
        private CDA_SECTION_ANALYSERS_CYT_EXAM CdaSectionAnalysersCytExam { get { return (CDA_SECTION_ANALYSERS_CYT_EXAM)DataObjectAtPath; } }

        public CdaSectionAnalysersCytExamForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Collection members are bound through a Path object, while single attributes
            // elsewhere are passed to SetDataPath directly.
            this.CdaAnalyserCytExamsDbcListView2.SetDataPath(
                new PriteTra.Expression.Path(CDA_SECTION_ANALYSERS_CYT_EXAM.sicCdaAnalyserCytExams));
            base.Connect(this.CdaAnalyserCytExamsDbcListView2);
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
            this.CdaAnalyserCytExamsLabel = new System.Windows.Forms.Label();
            this.CdaAnalyserCytExamsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaAnalyserCytExamsLabel
            // 
            this.CdaAnalyserCytExamsLabel.AutoSize = true;
            this.CdaAnalyserCytExamsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaAnalyserCytExamsLabel.Location = new System.Drawing.Point(143, 5);
            this.CdaAnalyserCytExamsLabel.Name = "CdaAnalyserCytExamsLabel";
            this.CdaAnalyserCytExamsLabel.Size = new System.Drawing.Size(205, 13);
            this.CdaAnalyserCytExamsLabel.TabIndex = 4;
            this.CdaAnalyserCytExamsLabel.Text = "Анализаторы и расходные материалы:";
            // 
            // CdaAnalyserCytExamsDbcListView2
            // 
            this.CdaAnalyserCytExamsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaAnalyserCytExamsDbcListView2.CanOpenObjects = true;
            this.CdaAnalyserCytExamsDbcListView2.ForceReadOnly = false;
            this.CdaAnalyserCytExamsDbcListView2.FullRowSelect = true;
            this.CdaAnalyserCytExamsDbcListView2.GridLines = true;
            this.CdaAnalyserCytExamsDbcListView2.HideSelection = false;
            this.CdaAnalyserCytExamsDbcListView2.Location = new System.Drawing.Point(3, 26);
            this.CdaAnalyserCytExamsDbcListView2.Name = "CdaAnalyserCytExamsDbcListView2";
            this.CdaAnalyserCytExamsDbcListView2.SelectedObject = null;
            this.CdaAnalyserCytExamsDbcListView2.ShowItemToolTips = true;
            this.CdaAnalyserCytExamsDbcListView2.Size = new System.Drawing.Size(484, 181);
            this.CdaAnalyserCytExamsDbcListView2.StyleType = null;
            this.CdaAnalyserCytExamsDbcListView2.TabIndex = 5;
            this.CdaAnalyserCytExamsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaAnalyserCytExamsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionAnalysersCytExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaAnalyserCytExamsLabel);
            this.Controls.Add(this.CdaAnalyserCytExamsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionAnalysersCytExamForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
