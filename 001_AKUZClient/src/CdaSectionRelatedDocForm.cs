/*
 * Shows a CDA_SECTION_RELATED_DOC section as a one-column list of its related-document details,
 * each labelled by its document type. Double-clicking a row opens that detail's own form on a
 * clone. A non-null result is merged back, after which the form is marked dirty and refreshed. The
 * list allows one selection at a time, and the form is fixed at 438 by 159.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Common;


namespace AKUZ.Client
{
    public class CdaSectionRelatedDocForm : AKUZDataForm
    {
        private AKUZ.Entities.CDA_SECTION_RELATED_DOC CdaSectionRelatedDoc
        {
            // Casts the bound data object, so a non-null object of another type throws
            // InvalidCastException.
            get { return (AKUZ.Entities.CDA_SECTION_RELATED_DOC)DataObjectAtPath; }
        }

        public CdaSectionRelatedDocForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Binds the list to the section's collection of details and shows each item through
            // its document type path.
            CdaSectionRelatedDocVcLibListView.SetDataPath(AKUZ.Entities.CDA_SECTION_RELATED_DOC.sicCdaDocRelatedDetails);
            CdaSectionRelatedDocVcLibListView.Attributes = new PriteTra.Expression.PathsList { AKUZ.Entities.CDA_DOC_RELATED_DETAIL.sipDocumentType };
            Connect(CdaSectionRelatedDocVcLibListView);
        }

        private void CdaSectionRelatedDocVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.CDA_DOC_RELATED_DETAIL cdaDocRelatedDetail = CdaSectionRelatedDocVcLibListView.SelectedObject as AKUZ.Entities.CDA_DOC_RELATED_DETAIL;
            // The edit runs on a clone, so a null result from the form leaves the stored detail
            // unchanged.
            AKUZ.Entities.CDA_DOC_RELATED_DETAIL cloneObj = cdaDocRelatedDetail.Clone() as AKUZ.Entities.CDA_DOC_RELATED_DETAIL;
            cloneObj = PriteTra.Processes.UI.OpenFormProcess.Run(cloneObj, true, null, this, null) as AKUZ.Entities.CDA_DOC_RELATED_DETAIL;
            if (cloneObj != null)
            {
                // Merges the edited values into the original item, then marks the form changed and
                // reloads the list so the new values appear.
                cdaDocRelatedDetail.MergeFrom(cloneObj);
                SetDirty();
                RefreshData();
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.CdaSectionRelatedDocVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(7, 4);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(184, 13);
            this.DiagnosisDateLabel.TabIndex = 0;
            this.DiagnosisDateLabel.Text = "Сведения о связанном документе:";
            // 
            // CdaSectionRelatedDocVcLibListView
            // 
            this.CdaSectionRelatedDocVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSectionRelatedDocVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaSectionRelatedDocVcLibListView.FullRowSelect = true;
            this.CdaSectionRelatedDocVcLibListView.GridLines = true;
            this.CdaSectionRelatedDocVcLibListView.HeaderImages = null;
            this.CdaSectionRelatedDocVcLibListView.HideSelection = false;
            this.CdaSectionRelatedDocVcLibListView.Location = new System.Drawing.Point(7, 23);
            this.CdaSectionRelatedDocVcLibListView.MultiSelect = false;
            this.CdaSectionRelatedDocVcLibListView.Name = "CdaSectionRelatedDocVcLibListView";
            this.CdaSectionRelatedDocVcLibListView.OwnerDraw = true;
            this.CdaSectionRelatedDocVcLibListView.SelectedObject = null;
            this.CdaSectionRelatedDocVcLibListView.ShowItemToolTips = true;
            this.CdaSectionRelatedDocVcLibListView.Size = new System.Drawing.Size(417, 125);
            this.CdaSectionRelatedDocVcLibListView.StyleType = null;
            this.CdaSectionRelatedDocVcLibListView.TabIndex = 1;
            this.CdaSectionRelatedDocVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaSectionRelatedDocVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaSectionRelatedDocVcLibListView.ViewFilter = null;
            this.CdaSectionRelatedDocVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaSectionRelatedDocVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // CdaSectionRelatedDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSectionRelatedDocVcLibListView);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(438, 159);
            this.MinimumSize = new System.Drawing.Size(438, 159);
            this.Name = "CdaSectionRelatedDocForm";
            this.Size = new System.Drawing.Size(438, 159);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label DiagnosisDateLabel;
        /// <summary>
        /// Declared protected, unlike the other controls, so derived forms can reach the list.
        /// </summary>
        protected PriteTra.UI.VCLibListView CdaSectionRelatedDocVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
