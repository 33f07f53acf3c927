/*
 * Edits the single epidemiological-anamnesis text of a CDA_HOSP_LANAM_EPIDEM object through one
 * multiline text box under a label. CustomInitControls binds the box to its attribute path and
 * connects it. Unlike the list forms, this form has no double-click editing.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaHospLanamEpidemForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;

        private DbcTextBox EpidemAnamnesDbcTextBox;
        private System.Windows.Forms.Label AnamnezLabel;

        private CDA_HOSP_LANAM_EPIDEM CdaHospLanamEpidem
        {
            get
            {
                return (CDA_HOSP_LANAM_EPIDEM)(this.DataObjectAtPath);
            }
        }

        public CdaHospLanamEpidemForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.EpidemAnamnesDbcTextBox.SetDataPath(CDA_HOSP_LANAM_EPIDEM.siaEpidemAnamnes);
            this.Connect(this.EpidemAnamnesDbcTextBox);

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
        /// Size, MinimumSize and MaximumSize are all 449x186, so the form's size is fixed.
        /// </summary>
        private void InitializeComponent()
        {
            this.EpidemAnamnesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EpidemAnamnesDbcTextBox
            // 
            this.EpidemAnamnesDbcTextBox.Location = new System.Drawing.Point(3, 25);
            this.EpidemAnamnesDbcTextBox.Multiline = true;
            this.EpidemAnamnesDbcTextBox.Name = "EpidemAnamnesDbcTextBox";
            this.EpidemAnamnesDbcTextBox.Size = new System.Drawing.Size(443, 158);
            this.EpidemAnamnesDbcTextBox.TabIndex = 1;
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(0, 6);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(166, 13);
            this.AnamnezLabel.TabIndex = 0;
            this.AnamnezLabel.Text = "Эпидемиологический анамнез:";
            // 
            // CdaHospLanamEpidemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.EpidemAnamnesDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(449, 186);
            this.MinimumSize = new System.Drawing.Size(449, 186);
            this.Name = "CdaHospLanamEpidemForm";
            this.Size = new System.Drawing.Size(449, 186);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
