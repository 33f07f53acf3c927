/*
 * Shows a section's vital-parameter records in a single list view. CustomInitControls binds the
 * list to its data path and connects it, and InitializeComponent sets a fixed layout with equal
 * minimum and initial size.
 */
namespace AKUZ.Client
{
    public class CdaSectionDropoutVitalparamForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaDropoutVitalparamsDbcListView2;
        private System.Windows.Forms.Label CdaDropoutVitalparamsLabel;

        public CdaSectionDropoutVitalparamForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The data path is set before Connect, so the list is bound to the section's
            // vital-parameter collection by the time it is connected to the form.
            this.CdaDropoutVitalparamsDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_DROPOUT_VITALPARAM.sicCdaDropoutVitalparams);
            this.Connect(this.CdaDropoutVitalparamsDbcListView2);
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
            this.CdaDropoutVitalparamsLabel = new System.Windows.Forms.Label();
            this.CdaDropoutVitalparamsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize) this.errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.presetProvider).BeginInit();
            base.SuspendLayout();
            this.CdaDropoutVitalparamsLabel.AutoSize = true;
            this.CdaDropoutVitalparamsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDropoutVitalparamsLabel.Location = new System.Drawing.Point(15, 11);
            this.CdaDropoutVitalparamsLabel.Name = "CdaDropoutVitalparamsLabel";
            this.CdaDropoutVitalparamsLabel.Size = new System.Drawing.Size(0xbc, 13);
            this.CdaDropoutVitalparamsLabel.TabIndex = 4;
            this.CdaDropoutVitalparamsLabel.Text = "Сведения о витальных параметрах:";
            this.CdaDropoutVitalparamsDbcListView2.CanOpenObjects = true;
            this.CdaDropoutVitalparamsDbcListView2.ForceReadOnly = false;
            this.CdaDropoutVitalparamsDbcListView2.FullRowSelect = true;
            this.CdaDropoutVitalparamsDbcListView2.GridLines = true;
            this.CdaDropoutVitalparamsDbcListView2.HideSelection = false;
            this.CdaDropoutVitalparamsDbcListView2.Location = new System.Drawing.Point(0x12, 0x21);
            this.CdaDropoutVitalparamsDbcListView2.Name = "CdaDropoutVitalparamsDbcListView2";
            this.CdaDropoutVitalparamsDbcListView2.SelectedObject = null;
            this.CdaDropoutVitalparamsDbcListView2.ShowItemToolTips = true;
            this.CdaDropoutVitalparamsDbcListView2.Size = new System.Drawing.Size(0x1ca, 0x9a);
            this.CdaDropoutVitalparamsDbcListView2.StyleType = null;
            this.CdaDropoutVitalparamsDbcListView2.TabIndex = 5;
            this.CdaDropoutVitalparamsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDropoutVitalparamsDbcListView2.View = System.Windows.Forms.View.Details;
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            base.Controls.Add(this.CdaDropoutVitalparamsLabel);
            base.Controls.Add(this.CdaDropoutVitalparamsDbcListView2);
            base.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MinimumSize = new System.Drawing.Size(0x1f0, 0xcd);
            base.Name = "CdaSectionDropoutVitalparamForm";
            base.Size = new System.Drawing.Size(0x1f0, 0xcd);
            ((System.ComponentModel.ISupportInitialize) this.errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize) this.presetProvider).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Typed view of the bound data object; the explicit cast throws if the object is of
        /// another type.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_DROPOUT_VITALPARAM CdaSectionDropoutVitalparam
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_DROPOUT_VITALPARAM) base.DataObjectAtPath;
            }
        }
    }
}
