/*
 * Shows the diagnosis section as a single DbcListView2 in details view, which CustomInitControls
 * binds to the sicCdaDiagnosisV2s collection path of CDA_SECTION_DIAGNOSIS.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionDiagnosisForm : AKUZDataForm
    {
        private IContainer components;
        private DbcListView2 CdaDiagnosisV2sDbcListView2;
        private Label CdaDiagnosisV2sLabel;

        private CDA_SECTION_DIAGNOSIS CdaSectionDiagnosis
        {
            get { return (CDA_SECTION_DIAGNOSIS)this.DataObjectAtPath; }
        }

        public CdaSectionDiagnosisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaDiagnosisV2sDbcListView2.SetDataPath(CDA_SECTION_DIAGNOSIS.sicCdaDiagnosisV2s);
            this.Connect( CdaDiagnosisV2sDbcListView2 );
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates the components container here, so disposing the form
            // also disposes that container before base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaDiagnosisV2sLabel = new System.Windows.Forms.Label();
            this.CdaDiagnosisV2sDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDiagnosisV2sLabel
            // 
            this.CdaDiagnosisV2sLabel.AutoSize = true;
            this.CdaDiagnosisV2sLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDiagnosisV2sLabel.Location = new System.Drawing.Point(199, 20);
            this.CdaDiagnosisV2sLabel.Name = "CdaDiagnosisV2sLabel";
            this.CdaDiagnosisV2sLabel.Size = new System.Drawing.Size(54, 13);
            this.CdaDiagnosisV2sLabel.TabIndex = 4;
            this.CdaDiagnosisV2sLabel.Text = "Диагноз:";
            // 
            // CdaDiagnosisV2sDbcListView2
            //             
            this.CdaDiagnosisV2sDbcListView2.CanOpenObjects = true;
            this.CdaDiagnosisV2sDbcListView2.ForceReadOnly = false;
            this.CdaDiagnosisV2sDbcListView2.FullRowSelect = true;
            this.CdaDiagnosisV2sDbcListView2.GridLines = true;
            this.CdaDiagnosisV2sDbcListView2.HideSelection = false;
            this.CdaDiagnosisV2sDbcListView2.Location = new System.Drawing.Point(18, 36);
            this.CdaDiagnosisV2sDbcListView2.Name = "CdaDiagnosisV2sDbcListView2";
            this.CdaDiagnosisV2sDbcListView2.SelectedObject = null;
            this.CdaDiagnosisV2sDbcListView2.ShowItemToolTips = true;
            this.CdaDiagnosisV2sDbcListView2.Size = new System.Drawing.Size(453, 120);
            this.CdaDiagnosisV2sDbcListView2.StyleType = null;
            this.CdaDiagnosisV2sDbcListView2.TabIndex = 5;
            this.CdaDiagnosisV2sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDiagnosisV2sDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionDiagnosisForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDiagnosisV2sLabel);
            this.Controls.Add(this.CdaDiagnosisV2sDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionDiagnosisForm";
            this.Size = new System.Drawing.Size(483, 168);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
