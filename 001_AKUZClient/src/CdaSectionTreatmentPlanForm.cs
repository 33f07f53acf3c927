/*
 * Edits a CDA_SECTION_TREATMENT_PLAN object through one multiline text box bound to its
 * siaTreatmentPlan data path; the constructor builds the controls and the CustomInitControls
 * override binds them.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Types;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.VCAdapters.Common;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    [FormBricklet(typeof(CDA_SECTION_TREATMENT_PLAN))]
    public class CdaSectionTreatmentPlanForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox TreatmentPlanDbcTextBox;
        private Label TreatmentPlanLabel;

        CDA_SECTION_TREATMENT_PLAN CdaSectionTreatmentPlan => (CDA_SECTION_TREATMENT_PLAN)DataObjectAtPath;

        public CdaSectionTreatmentPlanForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            TreatmentPlanDbcTextBox.SetDataPath(CDA_SECTION_TREATMENT_PLAN.siaTreatmentPlan);
            Connect(TreatmentPlanDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box sets no Anchor or ScrollBars, so it keeps the default Top-Left anchor and
        /// stays 452x80 at (21,43) however the 490x135 form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.TreatmentPlanLabel = new Label();
            this.TreatmentPlanDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TreatmentPlanLabel
            // 
            this.TreatmentPlanLabel.AutoSize = true;
            this.TreatmentPlanLabel.BackColor = Color.Transparent;
            this.TreatmentPlanLabel.Location = new Point(18, 16);
            this.TreatmentPlanLabel.Name = "TreatmentPlanLabel";
            this.TreatmentPlanLabel.Size = new Size(80, 13);
            this.TreatmentPlanLabel.TabIndex = 4;
            this.TreatmentPlanLabel.Text = "План лечения:";
            // 
            // TreatmentPlanDbcTextBox
            // 
            this.TreatmentPlanDbcTextBox.Location = new Point(21, 43);
            this.TreatmentPlanDbcTextBox.Multiline = true;
            this.TreatmentPlanDbcTextBox.Name = "TreatmentPlanDbcTextBox";
            this.TreatmentPlanDbcTextBox.Size = new Size(452, 80);
            this.TreatmentPlanDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionTreatmentPlanForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.TreatmentPlanLabel);
            this.Controls.Add(this.TreatmentPlanDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.Name = "CdaSectionTreatmentPlanForm";
            this.Size = new Size(490, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
