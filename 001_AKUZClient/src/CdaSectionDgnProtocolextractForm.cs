/*
 * Edits the diagnosis section as a list view bound to its collection of diagnosis items, showing
 * one description column. Double-clicking a row opens that item in an edit form on a clone. When
 * the form returns an object, the clone is merged back, the form is marked dirty and the data is
 * refreshed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public class CdaSectionDgnProtocolextractForm: AKUZDataForm
    {

        #region Windows Forms Designer generated code

        private IContainer components;
        protected VCLibListView CdaDgnProtocolextractsDbcListView;
        private ColumnHeader columnHeader6;


        #region Data Access

        private CDA_SECTION_DGN_PROTOCOLEXTRACT CdaSectionDgnProtocolextract
        {
            get { return (CDA_SECTION_DGN_PROTOCOLEXTRACT)DataObjectAtPath; }
        }

        #endregion

        #endregion
        #region Override from PriteTra.UI.DataBoundForm<BaseObject>

        // required by PriteTra.UI.DataBoundForm
        public CdaSectionDgnProtocolextractForm():base()
        {
           InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The list's data path, then its single displayed attribute, are set before Connect.
            // The one attribute matches the single column header created in InitializeComponent.
            CdaDgnProtocolextractsDbcListView.SetDataPath(CDA_SECTION_DGN_PROTOCOLEXTRACT.sicCdaDgnProtocolextracts);
            PathsList attributes = new PathsList();
            attributes.Add(CDA_DGN_PROTOCOLEXTRACT.siaMkbDesc);
            CdaDgnProtocolextractsDbcListView.Attributes = attributes;

            this.Connect(CdaDgnProtocolextractsDbcListView);
        }

        #endregion
        /// <summary>
        /// Nothing happens without a selected row. The edit runs on a clone, so a cancelled edit
        /// leaves the item unchanged.
        /// </summary>
        private void CdaDgnProtocolextractsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_DGN_PROTOCOLEXTRACT first = this.CdaDgnProtocolextractsDbcListView.SelectedObject as CDA_DGN_PROTOCOLEXTRACT;
            if (first == null) return;
            CDA_DGN_PROTOCOLEXTRACT second = first.Clone() as CDA_DGN_PROTOCOLEXTRACT;
            second = OpenFormProcess.Run(second, true, null, this) as CDA_DGN_PROTOCOLEXTRACT;
            if (second != null)
            {
                first.MergeFrom(second, MergeOverwriteMode.Overwrite);
                // The form is marked dirty before refreshing, because the merge changed an item in
                // the bound collection.
                SetDirty();
                RefreshData();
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
        /// Minimum and maximum sizes are both 542×182, so the form keeps a fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaDgnProtocolextractsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDgnProtocolextractsDbcListView
            // 
            this.CdaDgnProtocolextractsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnProtocolextractsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaDgnProtocolextractsDbcListView.FullRowSelect = true;
            this.CdaDgnProtocolextractsDbcListView.GridLines = true;
            this.CdaDgnProtocolextractsDbcListView.HideSelection = false;
            this.CdaDgnProtocolextractsDbcListView.Location = new System.Drawing.Point(6, 3);
            this.CdaDgnProtocolextractsDbcListView.MultiSelect = false;
            this.CdaDgnProtocolextractsDbcListView.Name = "CdaDgnProtocolextractsDbcListView";
            this.CdaDgnProtocolextractsDbcListView.SelectedObject = null;
            this.CdaDgnProtocolextractsDbcListView.Size = new System.Drawing.Size(533, 175);
            this.CdaDgnProtocolextractsDbcListView.StyleType = null;
            this.CdaDgnProtocolextractsDbcListView.TabIndex = 35;
            this.CdaDgnProtocolextractsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDgnProtocolextractsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDgnProtocolextractsDbcListView.ViewFilter = null;
            this.CdaDgnProtocolextractsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnProtocolextractsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 450;
            // 
            // CdaSectionDgnProtocolextractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDgnProtocolextractsDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaSectionDgnProtocolextractForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
