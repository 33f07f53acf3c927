/*
 * Shows a section's linked visit documents in a one-column list and lets the user edit an entry by
 * double-clicking it. CustomInitControls binds the list to the section's collection, sets the path
 * that supplies each row's text, and connects the list to the form. The double-click handler opens
 * a copy of the selected item in its own form and merges the edits back only when that form
 * returns an object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.SimpleControls;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionLinkdocsDocvisitForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        protected PriteTra.UI.VCLibListView CdaLinkdocsDocvisitsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;

        private AKUZ.Entities.CDA_SECTION_LINKDOCS_DOCVISIT CdaSectionLinkdocsDocvisit { get { return (AKUZ.Entities.CDA_SECTION_LINKDOCS_DOCVISIT)DataObjectAtPath; } }

        public CdaSectionLinkdocsDocvisitForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            // The list takes its rows from the section's collection at this path, and the one
            // attribute path set below gives the text for the single column.
            CdaLinkdocsDocvisitsDbcListView.SetDataPath(CDA_SECTION_LINKDOCS_DOCVISIT.sicCdaLinkdocsDocvisits);
            PriteTra.Expression.PathsList attributes = new PriteTra.Expression.PathsList();
            attributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { AKUZ.Entities.CDA_LINKDOCS_VMPSMP.sipEhrRusSlm365, EHR.Entities.EHR_RUS_SLM365.siaNameEHR }));
            CdaLinkdocsDocvisitsDbcListView.Attributes = attributes;
            this.Connect(CdaLinkdocsDocvisitsDbcListView);
        }
        private void CdaLinkdocsDocvisitsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.CDA_LINKDOCS_DOCVISIT cdaLinkdocsDocvisit = (CdaLinkdocsDocvisitsDbcListView.SelectedObject as AKUZ.Entities.CDA_LINKDOCS_DOCVISIT);
            // Editing a clone leaves the list item untouched when the opened form returns nothing,
            // so changes reach the original only through MergeFrom.
            AKUZ.Entities.CDA_LINKDOCS_DOCVISIT cdaLinkdocsDocvisitClone = (cdaLinkdocsDocvisit.Clone() as AKUZ.Entities.CDA_LINKDOCS_DOCVISIT);
            cdaLinkdocsDocvisitClone = (OpenFormProcess.Run(cdaLinkdocsDocvisitClone, true, null, this, null) as AKUZ.Entities.CDA_LINKDOCS_DOCVISIT);

            // On a null result nothing is merged or marked dirty; otherwise SetDirty flags unsaved
            // changes and RefreshData redraws the list with the merged values.
            if (cdaLinkdocsDocvisitClone != null)
            {
                cdaLinkdocsDocvisit.MergeFrom(cdaLinkdocsDocvisitClone);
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
        private void InitializeComponent()
        {
            this.CdaLinkdocsDocvisitsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaLinkdocsDocvisitsDbcListView
            // 
            this.CdaLinkdocsDocvisitsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaLinkdocsDocvisitsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaLinkdocsDocvisitsDbcListView.FullRowSelect = true;
            this.CdaLinkdocsDocvisitsDbcListView.GridLines = true;
            this.CdaLinkdocsDocvisitsDbcListView.HeaderImages = null;
            this.CdaLinkdocsDocvisitsDbcListView.HideSelection = false;
            this.CdaLinkdocsDocvisitsDbcListView.Location = new System.Drawing.Point(6, 3);
            this.CdaLinkdocsDocvisitsDbcListView.MultiSelect = false;
            this.CdaLinkdocsDocvisitsDbcListView.Name = "CdaLinkdocsDocvisitsDbcListView";
            this.CdaLinkdocsDocvisitsDbcListView.OwnerDraw = true;
            this.CdaLinkdocsDocvisitsDbcListView.SelectedObject = null;
            this.CdaLinkdocsDocvisitsDbcListView.ShowItemToolTips = true;
            this.CdaLinkdocsDocvisitsDbcListView.Size = new System.Drawing.Size(533, 175);
            this.CdaLinkdocsDocvisitsDbcListView.StyleType = null;
            this.CdaLinkdocsDocvisitsDbcListView.TabIndex = 35;
            this.CdaLinkdocsDocvisitsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaLinkdocsDocvisitsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaLinkdocsDocvisitsDbcListView.ViewFilter = null;
            this.CdaLinkdocsDocvisitsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaLinkdocsDocvisitsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // CdaSectionLinkdocsDocvisitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaLinkdocsDocvisitsDbcListView);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaSectionLinkdocsDocvisitForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
