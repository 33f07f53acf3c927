/*
 * Shows the vital-parameter codings of a section in one list view. CustomInitControls binds the
 * list to its collection path and then connects it to the form. The layout's minimum and maximum
 * heights are equal, so the form resizes only horizontally, up to 640 wide.
 */
namespace AKUZ.Client
{
    public class CdaSectionVitalparamElectrmeddocForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaVitalParametersCodingsDbcListView2;
        private System.Windows.Forms.Label CdaVitalParametersCodingsLabel;

        public CdaSectionVitalparamElectrmeddocForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The data path must be set before Connect, so the list already points at the
            // section's codings collection when the form connects it.
            this.CdaVitalParametersCodingsDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_VITALPARAM_ELECTRMEDDOC.sicCdaVitalParametersCodings);
            this.Connect(this.CdaVitalParametersCodingsDbcListView2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaVitalParametersCodingsLabel = new System.Windows.Forms.Label();
            this.CdaVitalParametersCodingsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize) this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.presetProvider).BeginInit();
            base.SuspendLayout();
            this.CdaVitalParametersCodingsLabel.AutoSize = true;
            this.CdaVitalParametersCodingsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVitalParametersCodingsLabel.Location = new System.Drawing.Point(14, 0x10);
            this.CdaVitalParametersCodingsLabel.Name = "CdaVitalParametersCodingsLabel";
            this.CdaVitalParametersCodingsLabel.Size = new System.Drawing.Size(0x7e, 13);
            this.CdaVitalParametersCodingsLabel.TabIndex = 4;
            this.CdaVitalParametersCodingsLabel.Text = "Витальные параметры:";
            this.CdaVitalParametersCodingsDbcListView2.CanOpenObjects = true;
            this.CdaVitalParametersCodingsDbcListView2.ForceReadOnly = false;
            this.CdaVitalParametersCodingsDbcListView2.FullRowSelect = true;
            this.CdaVitalParametersCodingsDbcListView2.GridLines = true;
            this.CdaVitalParametersCodingsDbcListView2.HideSelection = false;
            this.CdaVitalParametersCodingsDbcListView2.Location = new System.Drawing.Point(0x11, 0x23);
            this.CdaVitalParametersCodingsDbcListView2.Name = "CdaVitalParametersCodingsDbcListView2";
            this.CdaVitalParametersCodingsDbcListView2.SelectedObject = null;
            this.CdaVitalParametersCodingsDbcListView2.ShowItemToolTips = true;
            this.CdaVitalParametersCodingsDbcListView2.Size = new System.Drawing.Size(0x1c7, 0xa4);
            this.CdaVitalParametersCodingsDbcListView2.StyleType = null;
            this.CdaVitalParametersCodingsDbcListView2.TabIndex = 5;
            this.CdaVitalParametersCodingsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVitalParametersCodingsDbcListView2.View = System.Windows.Forms.View.Details;
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            base.Controls.Add(this.CdaVitalParametersCodingsLabel);
            base.Controls.Add(this.CdaVitalParametersCodingsDbcListView2);
            base.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(640, 0xda);
            this.MinimumSize = new System.Drawing.Size(0, 0xda);
            base.Name = "CdaSectionVitalparamElectrmeddocForm";
            base.Size = new System.Drawing.Size(0x1ea, 0xda);
            ((System.ComponentModel.ISupportInitialize) this.errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.presetProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Typed view of the bound data object; the explicit cast throws if the object is of
        /// another type and passes a null through.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_VITALPARAM_ELECTRMEDDOC CdaSectionVitalparamElectrmeddoc
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_VITALPARAM_ELECTRMEDDOC) base.DataObjectAtPath;
            }
        }
    }
}
