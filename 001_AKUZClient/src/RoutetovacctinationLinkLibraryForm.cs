/*
 * Builds a one-row panel with a caption and a single link box. CustomInitControls gives the box
 * its data path on RTV_LINK_VG.sipVaccineLibrary and a search path on VACCINE_LIBRARY.siaCode,
 * then passes it to Connect. MinimumSize and MaximumSize both fix the height at 28.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class RoutetovacctinationLinkLibraryForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox VaccineLibraryLinkBox;

        public RoutetovacctinationLinkLibraryForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            VaccineLibraryLinkBox.SetDataPath(AKUZ.Entities.RTV_LINK_VG.sipVaccineLibrary);
            // The search path is a one-element Path array that holds only the code attribute of
            // VACCINE_LIBRARY.
            VaccineLibraryLinkBox.SetSearchPath(new PriteTra.Expression.Path[] { new PriteTra.Expression.Path(AKUZ.Entities.VACCINE_LIBRARY.siaCode) });
            Connect(VaccineLibraryLinkBox);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoutetovacctinationLinkLibraryForm));
            this.label1 = new System.Windows.Forms.Label();
            this.VaccineLibraryLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Вид прививки";
            // 
            // VaccineLibraryLinkBox
            // 
            this.VaccineLibraryLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VaccineLibraryLinkBox.EnteredText = "";
            this.VaccineLibraryLinkBox.Location = new System.Drawing.Point(86, 4);
            this.VaccineLibraryLinkBox.Name = "VaccineLibraryLinkBox";
            this.VaccineLibraryLinkBox.Size = new System.Drawing.Size(364, 20);
            this.VaccineLibraryLinkBox.TabIndex = 1;
            // 
            // RoutetovacctinationLinkLibraryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VaccineLibraryLinkBox);
            this.Controls.Add(this.label1);
            this.MaximumSize = new System.Drawing.Size(453, 28);
            this.MinimumSize = new System.Drawing.Size(0, 28);
            this.Name = "RoutetovacctinationLinkLibraryForm";
            this.Size = new System.Drawing.Size(453, 28);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
