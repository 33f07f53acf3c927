/*
 * Edits one CDA_SECTION_DGN_AUTOPSY through a single list view bound to its sicCdaDiagnUkazAutopsy
 * collection. InitializeComponent builds and places the label and list when the form is
 * constructed. CustomInitControls later binds the list to its data path and connects it to the
 * form.
 */
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI.Common;
using PriteTra.UI.ControlsResources;
using PriteTra.Collections;



namespace AKUZ.Client
{
    public class CdaSectionDgnAutopsyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcListView2 CdaDiagnUkazAutopsyDbcListView2;
        private System.Windows.Forms.Label CdaDiagnUkazAutopsyLabel;

        /// <summary>
        /// Typed view of DataObjectAtPath. The cast throws InvalidCastException if the bound object
        /// is of another type, and it passes null through.
        /// </summary>
        CDA_SECTION_DGN_AUTOPSY CdaSectionDgnAutopsy
        {
            get
            {
                return (CDA_SECTION_DGN_AUTOPSY)this.DataObjectAtPath;
            }
        }

        public CdaSectionDgnAutopsyForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.CdaDiagnUkazAutopsyDbcListView2.SetDataPath(CDA_SECTION_DGN_AUTOPSY.sicCdaDiagnUkazAutopsy);
            this.Connect(CdaDiagnUkazAutopsyDbcListView2);
            

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaDiagnUkazAutopsyLabel = new System.Windows.Forms.Label();
            this.CdaDiagnUkazAutopsyDbcListView2 = new DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDiagnUkazAutopsyLabel
            // 
            this.CdaDiagnUkazAutopsyLabel.AutoSize = true;
            this.CdaDiagnUkazAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDiagnUkazAutopsyLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaDiagnUkazAutopsyLabel.Name = "CdaDiagnUkazAutopsyLabel";
            this.CdaDiagnUkazAutopsyLabel.Size = new System.Drawing.Size(261, 13);
            this.CdaDiagnUkazAutopsyLabel.TabIndex = 0;
            this.CdaDiagnUkazAutopsyLabel.Text = "Диагнозы с указанием нозологической единицы:";
            // 
            // CdaDiagnUkazAutopsyDbcListView2
            // 
            this.CdaDiagnUkazAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDiagnUkazAutopsyDbcListView2.CanOpenObjects = true;
            this.CdaDiagnUkazAutopsyDbcListView2.ForceReadOnly = false;
            this.CdaDiagnUkazAutopsyDbcListView2.FullRowSelect = true;
            this.CdaDiagnUkazAutopsyDbcListView2.GridLines = true;
            this.CdaDiagnUkazAutopsyDbcListView2.HideSelection = false;
            this.CdaDiagnUkazAutopsyDbcListView2.Location = new System.Drawing.Point(15, 29);
            this.CdaDiagnUkazAutopsyDbcListView2.Name = "CdaDiagnUkazAutopsyDbcListView2";
            this.CdaDiagnUkazAutopsyDbcListView2.SelectedObject = null;
            this.CdaDiagnUkazAutopsyDbcListView2.ShowItemToolTips = true;
            this.CdaDiagnUkazAutopsyDbcListView2.Size = new System.Drawing.Size(457, 129);
            this.CdaDiagnUkazAutopsyDbcListView2.StyleType = null;
            this.CdaDiagnUkazAutopsyDbcListView2.TabIndex = 1;
            this.CdaDiagnUkazAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDiagnUkazAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionDgnAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDiagnUkazAutopsyLabel);
            this.Controls.Add(this.CdaDiagnUkazAutopsyDbcListView2);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new System.Drawing.Size(640, 460);
            this.Name = "CdaSectionDgnAutopsyForm";
            this.Size = new System.Drawing.Size(490, 185);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
