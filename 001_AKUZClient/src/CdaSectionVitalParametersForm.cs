/*
 * Shows the sicCdaVitalParameterInfos data path of a CDA_SECTION_VITAL_PARAMETERS object as a
 * details-view list; the constructor builds the controls and the CustomInitControls override binds
 * the list.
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
    [FormBricklet(typeof(CDA_SECTION_VITAL_PARAMETERS))]
    public class CdaSectionVitalParametersForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcListView2 CdaVitalParameterInfosDbcListView2;
        private Label CdaVitalParameterInfosLabel;

        CDA_SECTION_VITAL_PARAMETERS CdaSectionVitalParameters => (CDA_SECTION_VITAL_PARAMETERS)DataObjectAtPath;

        public CdaSectionVitalParametersForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaVitalParameterInfosDbcListView2.SetDataPath(CDA_SECTION_VITAL_PARAMETERS.sicCdaVitalParameterInfos);
            Connect(CdaVitalParameterInfosDbcListView2);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent assigns a new Container to components, so a disposing call
            // disposes it before the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The list is anchored Top, Left and Right, so it widens with the form while its 120-pixel
        /// height stays fixed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaVitalParameterInfosLabel = new Label();
            this.CdaVitalParameterInfosDbcListView2 = new DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaVitalParameterInfosLabel
            // 
            this.CdaVitalParameterInfosLabel.AutoSize = true;
            this.CdaVitalParameterInfosLabel.BackColor = Color.Transparent;
            this.CdaVitalParameterInfosLabel.Location = new Point(17, 22);
            this.CdaVitalParameterInfosLabel.Name = "CdaVitalParameterInfosLabel";
            this.CdaVitalParameterInfosLabel.Size = new Size(184, 13);
            this.CdaVitalParameterInfosLabel.TabIndex = 4;
            this.CdaVitalParameterInfosLabel.Text = "Сведения о витальном параметре:";
            // 
            // CdaVitalParameterInfosDbcListView2
            // 
            this.CdaVitalParameterInfosDbcListView2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CdaVitalParameterInfosDbcListView2.CanOpenObjects = true;
            this.CdaVitalParameterInfosDbcListView2.ForceReadOnly = false;
            this.CdaVitalParameterInfosDbcListView2.FullRowSelect = true;
            this.CdaVitalParameterInfosDbcListView2.GridLines = true;
            this.CdaVitalParameterInfosDbcListView2.HideSelection = false;
            this.CdaVitalParameterInfosDbcListView2.Location = new Point(20, 51);
            this.CdaVitalParameterInfosDbcListView2.Name = "CdaVitalParameterInfosDbcListView2";
            this.CdaVitalParameterInfosDbcListView2.SelectedObject = null;
            this.CdaVitalParameterInfosDbcListView2.ShowItemToolTips = true;
            this.CdaVitalParameterInfosDbcListView2.Size = new Size(366, 120);
            this.CdaVitalParameterInfosDbcListView2.StyleType = null;
            this.CdaVitalParameterInfosDbcListView2.TabIndex = 5;
            this.CdaVitalParameterInfosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVitalParameterInfosDbcListView2.View = View.Details;
            // 
            // CdaSectionVitalParametersForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVitalParameterInfosLabel);
            this.Controls.Add(this.CdaVitalParameterInfosDbcListView2);
            this.FetchMode = FetchMode.Default;
            this.Name = "CdaSectionVitalParametersForm";
            this.Size = new Size(404, 188);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
