/*
 * Shows the disability records of a CDA_HOSP_LANAM_DISABILITY object in a two-column list, with no
 * other fields. The constructor lays out the list. CustomInitControls binds the list to the
 * collection path and connects it. A double-click edits the selected HOSP_LANAM_DISABILITY on a
 * copy and writes the returned changes back into the original record.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaHospLanamDisabilityForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;

        protected VCLibListView HospLanamDisabilitysDbcListView;
	    private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;

		
        private CDA_HOSP_LANAM_DISABILITY CdaHospLanamDisability
        {
            get
            {
                return (CDA_HOSP_LANAM_DISABILITY)(this.DataObjectAtPath);
            }
        }

        public CdaHospLanamDisabilityForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The displayed values follow column order: the name from the linked
            // EHR_RUS_P360COA3OB record, then the date the disability was set.
            this.HospLanamDisabilitysDbcListView.SetDataPath(new Path(CDA_HOSP_LANAM_DISABILITY.sicHospLanamDisabilitys));
            this.HospLanamDisabilitysDbcListView.Attributes =
                new PathsList(
                    new Path(HOSP_LANAM_DISABILITY.sipEhrRusP360COA3OB, EHR_RUS_P360COA3OB.siaNameEHR),
                    HOSP_LANAM_DISABILITY.siaDisabilityDate);
            this.Connect(this.HospLanamDisabilitysDbcListView);

        }

        private void HospLanamDisabilitysDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            HOSP_LANAM_DISABILITY savedHospLanamDisability = this.HospLanamDisabilitysDbcListView.SelectedObject as HOSP_LANAM_DISABILITY;
            // With no selection, or with a selected object of another type, the handler ends
            // without opening anything.
            if (savedHospLanamDisability == null)
                return;
            HOSP_LANAM_DISABILITY hospLanamDisability = savedHospLanamDisability.Clone() as HOSP_LANAM_DISABILITY;
            // Run works on the clone, and a null result skips the merge, leaving the listed record
            // as it was.
            hospLanamDisability = OpenFormProcess.Run(hospLanamDisability, true, null, this, null) as HOSP_LANAM_DISABILITY;
            if (hospLanamDisability != null)
            {
                savedHospLanamDisability.MergeFrom(hospLanamDisability, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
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
        /// Size, MinimumSize and MaximumSize are all 542x182, which fixes the form's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.HospLanamDisabilitysDbcListView = new VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // HospLanamDisabilitysDbcListView
            // 
            this.HospLanamDisabilitysDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospLanamDisabilitysDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,this.columnHeader1});
            this.HospLanamDisabilitysDbcListView.FullRowSelect = true;
            this.HospLanamDisabilitysDbcListView.GridLines = true;
            this.HospLanamDisabilitysDbcListView.HideSelection = false;
            this.HospLanamDisabilitysDbcListView.Location = new System.Drawing.Point(6, 3);
            this.HospLanamDisabilitysDbcListView.MultiSelect = false;
            this.HospLanamDisabilitysDbcListView.Name = "HospLanamDisabilitysDbcListView";
            this.HospLanamDisabilitysDbcListView.SelectedObject = null;
            this.HospLanamDisabilitysDbcListView.Size = new System.Drawing.Size(533, 175);
            this.HospLanamDisabilitysDbcListView.StyleType = null;
            this.HospLanamDisabilitysDbcListView.TabIndex = 35;
            this.HospLanamDisabilitysDbcListView.UseCompatibleStateImageBehavior = false;
            this.HospLanamDisabilitysDbcListView.View = System.Windows.Forms.View.Details;
            this.HospLanamDisabilitysDbcListView.ViewFilter = null;
            this.HospLanamDisabilitysDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospLanamDisabilitysDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Инвалидность";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата установления инвалидности";
            this.columnHeader1.Width = 200;
            // 
            // CdaHospLanamDisabilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.HospLanamDisabilitysDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaHospLanamDisabilityForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
