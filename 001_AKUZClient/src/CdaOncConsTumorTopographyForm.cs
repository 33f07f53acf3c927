/*
 * Edits one CDA_ONC_CONS_TUMOR_TOPOGRAPHY record with two link boxes. InitializeComponent places
 * each box beside a label, and CustomInitControls sets each box's data path to a field of the
 * record before passing it to Connect.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.DataBinding;
using PriteTra.Expression;
using PriteTra.UI.ListView;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using STOR.Client;
using VCLib.Expressions;
using STOR.Entities;

namespace AKUZ.Client
{
    public class CdaOncConsTumorTopographyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Casts DataObjectAtPath to the record type; null passes through, and a different type
        /// throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_ONC_CONS_TUMOR_TOPOGRAPHY CdaOncConsTumorTopography { get { return (AKUZ.Entities.CDA_ONC_CONS_TUMOR_TOPOGRAPHY)DataObjectAtPath; } }

        public CdaOncConsTumorTopographyForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusM9JU40C9NCVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_TUMOR_TOPOGRAPHY.sipEhrRusM9JU40C9NC);
            Connect(EhrRusM9JU40C9NCVCLibLinkBox);

            EhrRusHernvl27b8VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_TUMOR_TOPOGRAPHY.sipEhrRusHernvl27b8);
            Connect(EhrRusHernvl27b8VCLibLinkBox);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are freed only on an explicit Dispose; base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum, maximum and current sizes pin the form at 376 by 64. Editors start at x
        /// 150, to the right of the labels, which begin at x 12 and are at most 119 px wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusM9JU40C9NCLabel = new System.Windows.Forms.Label();
            this.EhrRusHernvl27b8Label = new System.Windows.Forms.Label();
            this.EhrRusM9JU40C9NCVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusHernvl27b8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusM9JU40C9NCLabel
            // 
            this.EhrRusM9JU40C9NCLabel.AutoSize = true;
            this.EhrRusM9JU40C9NCLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusM9JU40C9NCLabel.Location = new System.Drawing.Point(12, 12);
            this.EhrRusM9JU40C9NCLabel.Name = "EhrRusM9JU40C9NCLabel";
            this.EhrRusM9JU40C9NCLabel.Size = new System.Drawing.Size(119, 13);
            this.EhrRusM9JU40C9NCLabel.TabIndex = 0;
            this.EhrRusM9JU40C9NCLabel.Text = "Топографический код";
            // 
            // EhrRusHernvl27b8Label
            // 
            this.EhrRusHernvl27b8Label.AutoSize = true;
            this.EhrRusHernvl27b8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHernvl27b8Label.Location = new System.Drawing.Point(12, 35);
            this.EhrRusHernvl27b8Label.Name = "EhrRusHernvl27b8Label";
            this.EhrRusHernvl27b8Label.Size = new System.Drawing.Size(85, 13);
            this.EhrRusHernvl27b8Label.TabIndex = 2;
            this.EhrRusHernvl27b8Label.Text = "Латеральность";
            // 
            // EhrRusM9JU40C9NCVCLibLinkBox
            // 
            this.EhrRusM9JU40C9NCVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusM9JU40C9NCVCLibLinkBox.EnteredText = "";
            this.EhrRusM9JU40C9NCVCLibLinkBox.Location = new System.Drawing.Point(150, 9);
            this.EhrRusM9JU40C9NCVCLibLinkBox.Name = "EhrRusM9JU40C9NCVCLibLinkBox";
            this.EhrRusM9JU40C9NCVCLibLinkBox.Size = new System.Drawing.Size(212, 20);
            this.EhrRusM9JU40C9NCVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusHernvl27b8VCLibLinkBox
            // 
            this.EhrRusHernvl27b8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusHernvl27b8VCLibLinkBox.EnteredText = "";
            this.EhrRusHernvl27b8VCLibLinkBox.Location = new System.Drawing.Point(150, 35);
            this.EhrRusHernvl27b8VCLibLinkBox.Name = "EhrRusHernvl27b8VCLibLinkBox";
            this.EhrRusHernvl27b8VCLibLinkBox.Size = new System.Drawing.Size(208, 20);
            this.EhrRusHernvl27b8VCLibLinkBox.TabIndex = 3;
            // 
            // CdaOncConsTumorTopographyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusM9JU40C9NCLabel);
            this.Controls.Add(this.EhrRusM9JU40C9NCVCLibLinkBox);
            this.Controls.Add(this.EhrRusHernvl27b8Label);
            this.Controls.Add(this.EhrRusHernvl27b8VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(376, 64);
            this.MinimumSize = new System.Drawing.Size(376, 64);
            this.Name = "CdaOncConsTumorTopographyForm";
            this.Size = new System.Drawing.Size(376, 64);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label EhrRusM9JU40C9NCLabel;
        private System.Windows.Forms.Label EhrRusHernvl27b8Label;
        private PriteTra.UI.VCLibLinkBox EhrRusM9JU40C9NCVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusHernvl27b8VCLibLinkBox;
        #endregion
    }
}
