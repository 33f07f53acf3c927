/*
 * Lists a section's diagnoses in a view bound to its diagnosis collection and lets the user edit
 * one by double-clicking it. The edit runs on a clone in a separate form. Only a returned object
 * is merged back into the listed diagnosis, after which the form is marked dirty and refreshed.
 */
using System.ComponentModel;
using System.Windows.Forms;

using AKUZ.Common.Scripts;
using AKUZ.Entities;
using EHR.Entities;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using PriteTra.UI;
using PriteTra.UI.CustomMenu;
using PriteTra.UI.HealthKeeper;
using System.IO;
using PriteTra.Report;
using PriteTra.Common.UI.Diagnostics;
using PriteTra.Crypto;
using PriteTra.Common.Events;
using EHR.Entities;
using System.Web;
using OBSC.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public class VimisSectionDgnForm : AKUZDataForm
    {
        private IContainer components;
        private DbcListView2 VimisDiagnosissDbcListView2;
        private Label VimisDiagnosissLabel;

        private VIMIS_SECTION_DGN VimisSectionDgn
        {
            get { return (VIMIS_SECTION_DGN)this.DataObjectAtPath; }
        }

        public VimisSectionDgnForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The list is bound to the collection path before Connect, so the form fills it from
            // the bound section.
            VimisDiagnosissDbcListView2.SetDataPath(new Path(VIMIS_SECTION_DGN.sicVimisDiagnosiss));
            Connect(VimisDiagnosissDbcListView2);
        }

        private void VimisDiagnosissDbcListView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            VIMIS_DIAGNOSIS vimisDiagnosis = VimisDiagnosissDbcListView2.SelectedObject as VIMIS_DIAGNOSIS;
            // With no diagnosis selected, the double-click does nothing.
            if (vimisDiagnosis == null)
                return;
            VIMIS_DIAGNOSIS vimisDiagnosisClone = vimisDiagnosis.Clone() as VIMIS_DIAGNOSIS;
            // A null result leaves the original diagnosis untouched and skips the dirty flag and
            // refresh.
            vimisDiagnosisClone = OpenFormProcess.Run(vimisDiagnosisClone, true, null, this) as VIMIS_DIAGNOSIS;
            if (vimisDiagnosisClone != null)
            {
                vimisDiagnosis.MergeFrom(vimisDiagnosisClone);

                this.SetDirty();
                this.RefreshData();
            }
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes fix the form at 396 by 154.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VimisSectionDgnForm));
            this.VimisDiagnosissLabel = new System.Windows.Forms.Label();
            this.VimisDiagnosissDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisDiagnosissLabel
            // 
            this.VimisDiagnosissLabel.AutoSize = true;
            this.VimisDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisDiagnosissLabel.Location = new System.Drawing.Point(173, 8);
            this.VimisDiagnosissLabel.Name = "VimisDiagnosissLabel";
            this.VimisDiagnosissLabel.Size = new System.Drawing.Size(59, 13);
            this.VimisDiagnosissLabel.TabIndex = 4;
            this.VimisDiagnosissLabel.Text = "Диагнозы";
            // 
            // VimisDiagnosissDbcListView2
            // 
            this.VimisDiagnosissDbcListView2.ForceReadOnly = false;
            this.VimisDiagnosissDbcListView2.FullRowSelect = true;
            this.VimisDiagnosissDbcListView2.GridLines = true;
            this.VimisDiagnosissDbcListView2.HideSelection = false;
            this.VimisDiagnosissDbcListView2.Location = new System.Drawing.Point(6, 27);
            this.VimisDiagnosissDbcListView2.Name = "VimisDiagnosissDbcListView2";
            this.VimisDiagnosissDbcListView2.SelectedObject = null;
            this.VimisDiagnosissDbcListView2.ShowItemToolTips = true;
            this.VimisDiagnosissDbcListView2.Size = new System.Drawing.Size(383, 120);
            this.VimisDiagnosissDbcListView2.StyleType = null;
            this.VimisDiagnosissDbcListView2.TabIndex = 5;
            this.VimisDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
            this.VimisDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
            this.VimisDiagnosissDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.VimisDiagnosissDbcListView2_MouseDoubleClick);
            // 
            // VimisSectionDgnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.VimisDiagnosissLabel);
            this.Controls.Add(this.VimisDiagnosissDbcListView2);
            this.FetchMode = ((PriteTra.UI.FetchMode)(0));
            this.MaximumSize = new System.Drawing.Size(396, 154);
            this.MinimumSize = new System.Drawing.Size(396, 154);
            this.Name = "VimisSectionDgnForm";
            this.Size = new System.Drawing.Size(396, 154);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
