/*
 * Edits a CDA_SPECIAL_INSTRUCTIONS_DRUG object through one multiline text box bound to its
 * siaSpecialInstructions data path; the constructor builds the controls and the CustomInitControls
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
    [FormBricklet(typeof(CDA_SPECIAL_INSTRUCTIONS_DRUG))]
    public class CdaSpecialInstructionsDrugForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox SpecialInstructionsDbcTextBox;
        private Label SpecialInstructionsLabel;

        CDA_SPECIAL_INSTRUCTIONS_DRUG CdaSpecialInstructionsDrug => (CDA_SPECIAL_INSTRUCTIONS_DRUG)DataObjectAtPath;

        public CdaSpecialInstructionsDrugForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            SpecialInstructionsDbcTextBox.SetDataPath(CDA_SPECIAL_INSTRUCTIONS_DRUG.siaSpecialInstructions);
            Connect(SpecialInstructionsDbcTextBox);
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
        /// Anchored on all sides and without scroll bars, the text box keeps its margins when the
        /// form is resized: at the 490x122 design size, the box at (15,41) sized 456x66 leaves 19
        /// pixels to the right and 15 below.
        /// </summary>
        private void InitializeComponent()
        {
            this.SpecialInstructionsLabel = new Label();
            this.SpecialInstructionsDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SpecialInstructionsLabel
            // 
            this.SpecialInstructionsLabel.AutoSize = true;
            this.SpecialInstructionsLabel.BackColor = Color.Transparent;
            this.SpecialInstructionsLabel.Location = new Point(12, 14);
            this.SpecialInstructionsLabel.Name = "SpecialInstructionsLabel";
            this.SpecialInstructionsLabel.Size = new Size(100, 13);
            this.SpecialInstructionsLabel.TabIndex = 2;
            this.SpecialInstructionsLabel.Text = "Особые указания:";
            // 
            // SpecialInstructionsDbcTextBox
            // 
            this.SpecialInstructionsDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SpecialInstructionsDbcTextBox.Location = new Point(15, 41);
            this.SpecialInstructionsDbcTextBox.Multiline = true;
            this.SpecialInstructionsDbcTextBox.Name = "SpecialInstructionsDbcTextBox";
            this.SpecialInstructionsDbcTextBox.Size = new Size(456, 66);
            this.SpecialInstructionsDbcTextBox.TabIndex = 3;
            // 
            // CdaSpecialInstructionsDrugForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SpecialInstructionsLabel);
            this.Controls.Add(this.SpecialInstructionsDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.Name = "CdaSpecialInstructionsDrugForm";
            this.Size = new Size(490, 122);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
