/*
 * Edits a CDA_SECTION_SURVEY object through one multiline, scrollable text box bound to its
 * siaSurveyPlan data path; the constructor builds the controls and the CustomInitControls override
 * binds them.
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
    [FormBricklet(typeof(CDA_SECTION_SURVEY))]
    public class CdaSectionSurveyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox SurveyPlanDbcTextBox;
        private Label SurveyPlanLabel;

        CDA_SECTION_SURVEY CdaSectionSurvey => (CDA_SECTION_SURVEY)DataObjectAtPath;

        public CdaSectionSurveyForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            SurveyPlanDbcTextBox.SetDataPath(CDA_SECTION_SURVEY.siaSurveyPlan);
            Connect(SurveyPlanDbcTextBox);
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
        /// Anchored on all sides, the text box keeps its margins when the form is resized: at the
        /// 454x129 design size, the box at (16,40) sized 424x76 leaves 14 pixels to the right and
        /// 13 below.
        /// </summary>
        private void InitializeComponent()
        {
            this.SurveyPlanLabel = new Label();
            this.SurveyPlanDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SurveyPlanLabel
            // 
            this.SurveyPlanLabel.AutoSize = true;
            this.SurveyPlanLabel.BackColor = Color.Transparent;
            this.SurveyPlanLabel.Location = new Point(13, 15);
            this.SurveyPlanLabel.Name = "SurveyPlanLabel";
            this.SurveyPlanLabel.Size = new Size(111, 13);
            this.SurveyPlanLabel.TabIndex = 4;
            this.SurveyPlanLabel.Text = "План обследования:";
            // 
            // SurveyPlanDbcTextBox
            // 
            this.SurveyPlanDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SurveyPlanDbcTextBox.Location = new Point(16, 40);
            this.SurveyPlanDbcTextBox.Multiline = true;
            this.SurveyPlanDbcTextBox.Name = "SurveyPlanDbcTextBox";
            this.SurveyPlanDbcTextBox.ScrollBars = ScrollBars.Both;
            this.SurveyPlanDbcTextBox.Size = new Size(424, 76);
            this.SurveyPlanDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionSurveyForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SurveyPlanLabel);
            this.Controls.Add(this.SurveyPlanDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.Name = "CdaSectionSurveyForm";
            this.Size = new Size(454, 129);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
