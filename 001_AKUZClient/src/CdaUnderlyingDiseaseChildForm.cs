/*
 * Shows one lookup link box bound to the sipEhrRusHtz230 field of the disease record. The panel's
 * minimum and maximum sizes equal its size, so it cannot be resized.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Filtering;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaUnderlyingDiseaseChildForm : AKUZDataForm
    {
        private IContainer components;
        private Label label5;
        private VCLibLinkBox EhrRusHtz230VcLibLinkBox;

        private CDA_UNDERLYING_DISEASE_CHILD CdaUnderlyingDiseaseChild
        {
            get { return (CDA_UNDERLYING_DISEASE_CHILD)DataObjectAtPath; }
        }

        public CdaUnderlyingDiseaseChildForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data path is set first and Connect then registers the box with the form; the box has
        /// no other binding.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusHtz230VcLibLinkBox
                .SetDataPath(CDA_UNDERLYING_DISEASE_CHILD.sipEhrRusHtz230);
            Connect(EhrRusHtz230VcLibLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label5 = new Label();
            EhrRusHtz230VcLibLinkBox = new VCLibLinkBox();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)presetProvider).BeginInit();
            SuspendLayout();
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(9, 5);
            label5.Name = "label5";
            label5.Size = new Size(170, 13);
            label5.TabIndex = 0;
            label5.Text = "Характер течения заболевания:";
            // 
            // EhrRusHtz230VcLibLinkBox
            // 
            EhrRusHtz230VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
            EhrRusHtz230VcLibLinkBox.EnteredText = "";
            EhrRusHtz230VcLibLinkBox.Location = new Point(12, 24);
            EhrRusHtz230VcLibLinkBox.Name = "EhrRusHtz230VcLibLinkBox";
            EhrRusHtz230VcLibLinkBox.Size = new Size(405, 20);
            EhrRusHtz230VcLibLinkBox.TabIndex = 1;
            // 
            // CdaUnderlyingDiseaseChildForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.blueCDAFormFon;
            Controls.Add(label5);
            Controls.Add(EhrRusHtz230VcLibLinkBox);
            FetchMode = FetchMode.Default;
            MaximumSize = new Size(433, 58);
            MinimumSize = new Size(433, 58);
            Name = "CdaUnderlyingDiseaseChildForm";
            Size = new Size(433, 58);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)presetProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
