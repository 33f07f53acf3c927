/*
 * Binds one library-link box to the sipEhrRusDng358 attribute of a CDA_SOC_FACTOR_STAGE_EPICRISIS
 * data object. CustomInitControls sets the data path first and then calls Connect. The designer
 * code fixes the form at 438 by 60.
 */
using System.Drawing;

namespace AKUZ.Client
{
    public class CdaSocFactorStageEpicrisisForm : AKUZDataForm
    {
        /// <summary>
        /// Typed view of the base data object. The explicit cast throws if the object at the path
        /// is of another type.
        /// </summary>
        private AKUZ.Entities.CDA_SOC_FACTOR_STAGE_EPICRISIS CdaSocFactorStageEpicrisis => (AKUZ.Entities.CDA_SOC_FACTOR_STAGE_EPICRISIS)base.DataObjectAtPath;

        public CdaSocFactorStageEpicrisisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusDng358VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SOC_FACTOR_STAGE_EPICRISIS.sipEhrRusDng358);
            Connect(EhrRusDng358VcLibLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRusDng358VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(9, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(307, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Потенциально-опасный для здоровья социальный фактор:";
            // 
            // EhrRusDng358VcLibLinkBox
            // 
            this.EhrRusDng358VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusDng358VcLibLinkBox.EnteredText = "";
            this.EhrRusDng358VcLibLinkBox.Location = new System.Drawing.Point(12, 26);
            this.EhrRusDng358VcLibLinkBox.Name = "EhrRusDng358VcLibLinkBox";
            this.EhrRusDng358VcLibLinkBox.Size = new System.Drawing.Size(409, 20);
            this.EhrRusDng358VcLibLinkBox.TabIndex = 25;
            // 
            // CdaSocFactorStageEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.EhrRusDng358VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(438, 60);
            this.MinimumSize = new System.Drawing.Size(438, 60);
            this.Name = "CdaSocFactorStageEpicrisisForm";
            this.Size = new System.Drawing.Size(438, 60);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label5;

        private PriteTra.UI.VCLibLinkBox EhrRusDng358VcLibLinkBox;
    }
}
