/*
 * Edits a CDA_SECTION_SKIN object through one multiline text box bound to its siaSkin data path;
 * the constructor builds the controls and the CustomInitControls override binds them.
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
    [FormBricklet(typeof(CDA_SECTION_SKIN))]
    public class CdaSectionSkinForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox SkinDbcTextBox;
        private Label SkinLabel;

        CDA_SECTION_SKIN CdaSectionSkin => (CDA_SECTION_SKIN)DataObjectAtPath;

        public CdaSectionSkinForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            SkinDbcTextBox.SetDataPath(CDA_SECTION_SKIN.siaSkin);
            Connect(SkinDbcTextBox);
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
        /// 490x135 design size, the box at (15,45) sized 459x76 leaves 16 pixels to the right and
        /// 14 below.
        /// </summary>
        private void InitializeComponent()
        {
            this.SkinLabel = new Label();
            this.SkinDbcTextBox = new DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SkinLabel
            // 
            this.SkinLabel.AutoSize = true;
            this.SkinLabel.BackColor = Color.Transparent;
            this.SkinLabel.Location = new Point(12, 20);
            this.SkinLabel.Name = "SkinLabel";
            this.SkinLabel.Size = new Size(98, 13);
            this.SkinLabel.TabIndex = 4;
            this.SkinLabel.Text = "Кожные покровы:";
            // 
            // SkinDbcTextBox
            // 
            this.SkinDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.SkinDbcTextBox.Location = new Point(15, 45);
            this.SkinDbcTextBox.Multiline = true;
            this.SkinDbcTextBox.Name = "SkinDbcTextBox";
            this.SkinDbcTextBox.ScrollBars = ScrollBars.Both;
            this.SkinDbcTextBox.Size = new Size(459, 76);
            this.SkinDbcTextBox.TabIndex = 5;
            // 
            // CdaSectionSkinForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SkinLabel);
            this.Controls.Add(this.SkinDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.Name = "CdaSectionSkinForm";
            this.Size = new Size(490, 135);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
