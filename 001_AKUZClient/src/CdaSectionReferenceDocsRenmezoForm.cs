/*
 * Lists the reference documents of a section object and lets the user add one through a separate
 * edit form. CustomInitControls binds the list view to the sicCdaReferenceDocAkeneos collection
 * and picks its columns. The OnAdd handler, wired in InitializeComponent, edits a new child on a
 * clone of the section. It copies the result back only when the edit form returns an object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using EHR.Entities;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaSectionReferenceDocsRenmezoForm : AKUZDataForm
    {
        private IContainer components;
        private Label label1;
        private VCLibListView RefDocsVcLibListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;

        private CDA_SECTION_REFERENCE_DOCS_RENMEZO CdaSectionRefDocs
        {
            get { return (CDA_SECTION_REFERENCE_DOCS_RENMEZO)DataObjectAtPath; }
        }

        public CdaSectionReferenceDocsRenmezoForm():base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            RefDocsVcLibListView.SetDataPath(CDA_SECTION_REFERENCE_DOCS_RENMEZO.sicCdaReferenceDocAkeneos);
            // A fixed FormContext is set only when the owner is a
            // CDARenmezoReferralProvisionMedicalServicesForm; with any other owner this method
            // leaves FormContext untouched.
            if (Owner is CDARenmezoReferralProvisionMedicalServicesForm)
                RefDocsVcLibListView.FormContext = "CdaRenmezoReferalProvisionMedicalServicesFormContext";

            // The attribute order matches the designer columns: creation date first, then the name
            // reached through sipEhrRusNjatrjirhq and siaNameEHR.
            RefDocsVcLibListView.Attributes = new PathsList(
                new Path(CDA_REFERENCE_DOC_RENMEZO.siaCreateDocDate),
                new Path(CDA_REFERENCE_DOC_RENMEZO.sipEhrRusNjatrjirhq, EHR_RUS_NJATRJIRHQ.siaNameEHR)
                );
            Connect(RefDocsVcLibListView);
        }

        private void RefDocsVcLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // The new child is added to a clone, so when the edit form returns null the bound
            // section gets no half-made entry.
            CDA_SECTION_REFERENCE_DOCS_RENMEZO temp = (CDA_SECTION_REFERENCE_DOCS_RENMEZO)CdaSectionRefDocs.Clone();
            CDA_REFERENCE_DOC_RENMEZO newChild = (CDA_REFERENCE_DOC_RENMEZO)OpenFormProcess.Run(
                temp.CdaReferenceDocAkeneos.AddNewChild()
                , true, null,
                this,
                new Path(CDA_SECTION_REFERENCE_DOCS_RENMEZO.sicCdaReferenceDocAkeneos)
            );
            if (newChild != null)
            {
                // On success the clone is merged into the bound section, which is marked dirty,
                // and the list is refreshed to show the new row.
                CdaSectionRefDocs.MergeFrom(temp);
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
            this.label1 = new System.Windows.Forms.Label();
            this.RefDocsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Связанные документы";
            // 
            // RefDocsVcLibListView
            // 
            this.RefDocsVcLibListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.RefDocsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.RefDocsVcLibListView.FullRowSelect = true;
            this.RefDocsVcLibListView.GridLines = true;
            this.RefDocsVcLibListView.HideSelection = false;
            this.RefDocsVcLibListView.Location = new System.Drawing.Point(3, 16);
            this.RefDocsVcLibListView.MultiSelect = false;
            this.RefDocsVcLibListView.Name = "RefDocsVcLibListView";
            this.RefDocsVcLibListView.SelectedObject = null;
            this.RefDocsVcLibListView.Size = new System.Drawing.Size(389, 124);
            this.RefDocsVcLibListView.StyleType = null;
            this.RefDocsVcLibListView.TabIndex = 1;
            this.RefDocsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.RefDocsVcLibListView.View = System.Windows.Forms.View.Details;
            this.RefDocsVcLibListView.ViewFilter = null;
            this.RefDocsVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RefDocsVcLibListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата создания документа";
            this.columnHeader1.Width = 163;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 138;
            // 
            // CdaSectionReferenceDocsRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.RefDocsVcLibListView);
            this.Controls.Add(this.label1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(395, 143);
            this.Name = "CdaSectionReferenceDocsRenmezoForm";
            this.Size = new System.Drawing.Size(395, 143);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
