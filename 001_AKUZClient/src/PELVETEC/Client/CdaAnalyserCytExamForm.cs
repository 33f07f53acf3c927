/*
 * A fixed-size data form that edits three text attributes of the bound CDA_ANALYSER_CYT_EXAM
 * object: a name, a LIS identifier, and an extension placed beside the identifier.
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
    public class CdaAnalyserCytExamForm : PELVETECDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox LISIdDbcTextBox;
        private PriteTra.UI.DbcTextBox LisIdExtensionDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label LISIdLabel;

        /// <summary>
        /// Casts the form's bound object to this entity type; the cast throws if the form is bound
        /// to another type and yields null when nothing is bound.
        /// </summary>
        private CDA_ANALYSER_CYT_EXAM CdaAnalyserCytExam
            { get { return (CDA_ANALYSER_CYT_EXAM)this.DataObjectAtPath; } }

        public CdaAnalyserCytExamForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each text box receives its attribute path and is then registered with Connect, so all
        /// three edit the object at the form's data path.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.NameDbcTextBox.SetDataPath(CDA_ANALYSER_CYT_EXAM.siaName);
            this.Connect(NameDbcTextBox);
            this.LISIdDbcTextBox.SetDataPath(CDA_ANALYSER_CYT_EXAM.siaLISId);
            this.Connect(LISIdDbcTextBox);
            this.LisIdExtensionDbcTextBox.SetDataPath(CDA_ANALYSER_CYT_EXAM.siaLisIdExtension);
            this.Connect(LisIdExtensionDbcTextBox);
        }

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
            this.NameLabel = new System.Windows.Forms.Label();
            this.LISIdLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LISIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LisIdExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Location = new System.Drawing.Point(12, 10);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(60, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Название:";
            // 
            // LISIdLabel
            // 
            this.LISIdLabel.AutoSize = true;
            this.LISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.LISIdLabel.Location = new System.Drawing.Point(12, 35);
            this.LISIdLabel.Name = "LISIdLabel";
            this.LISIdLabel.Size = new System.Drawing.Size(204, 13);
            this.LISIdLabel.TabIndex = 2;
            this.LISIdLabel.Text = "ID из cправочника оборудования ЛИС:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(240, 10);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(544, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // LISIdDbcTextBox
            // 
            this.LISIdDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.LISIdDbcTextBox.Name = "LISIdDbcTextBox";
            this.LISIdDbcTextBox.Size = new System.Drawing.Size(300, 20);
            this.LISIdDbcTextBox.TabIndex = 1;
            // 
            // LisIdExtensionDbcTextBox
            // 
            this.LisIdExtensionDbcTextBox.Location = new System.Drawing.Point(546, 35);
            this.LisIdExtensionDbcTextBox.Name = "LisIdExtensionDbcTextBox";
            this.LisIdExtensionDbcTextBox.Size = new System.Drawing.Size(238, 20);
            this.LisIdExtensionDbcTextBox.TabIndex = 2;
            // 
            // CdaAnalyserCytExamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.LISIdLabel);
            this.Controls.Add(this.LISIdDbcTextBox);
            this.Controls.Add(this.LisIdExtensionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(787, 61);
            this.MinimumSize = new System.Drawing.Size(787, 61);
            this.Name = "CdaAnalyserCytExamForm";
            this.Size = new System.Drawing.Size(787, 61);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
