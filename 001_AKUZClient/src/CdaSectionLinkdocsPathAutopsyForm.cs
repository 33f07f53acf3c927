/*
 * Shows one list of linked-document items for the section and lets the user edit one item at a
 * time by double-clicking it. CustomInitControls binds the list to the section's item collection,
 * picks the single attribute each row shows, and connects the list to the form. The double-click
 * handler edits the selected item in a separate form and merges the result back.
 */
namespace AKUZ.Client
{
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.DbAccess;
    using PriteTra.UI.DbcForm;
    using PriteTra.UI.EntityBoxes;
    using PriteTra.UI.Interfaces;
    using PriteTra.UI.Ribbon;
    using PriteTra.Utils.MarkupTags;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using AKUZ.Entities;
    using PriteTra.Processes.UI;
    using PriteTra.Processes.UI.ExplorerCustom;
    using PriteTra.Common;

    public class CdaSectionLinkdocsPathAutopsyForm : AKUZDataForm
    {
        /// <summary>
        /// This is a typed view of DataObjectAtPath. The explicit cast throws if the bound object
        /// is of any other non-null type.
        /// </summary>
        private CDA_SECTION_LINKDOCS_PATH_AUTOPSY CdaSectionLinkdocsPathAutopsy
        {
            get { return (CDA_SECTION_LINKDOCS_PATH_AUTOPSY)DataObjectAtPath; }
        }

        private IContainer components = null;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label RefDocLinkLabel;
        protected PriteTra.UI.VCLibListView CdaLinkddocsPathAutopsyVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        public CdaSectionLinkdocsPathAutopsyForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.CdaLinkddocsPathAutopsyVcLibListView.SetDataPath(CDA_SECTION_LINKDOCS_PATH_AUTOPSY.sicCdaLinkdocsPathAutopsys);
            // Each row shows only this one attribute, under the single Наименование column.
            this.CdaLinkddocsPathAutopsyVcLibListView.Attributes = new PathsList { CDA_LINKDOCS_PATH_AUTOPSY.sipEhrRusSlm365 };

            this.Connect(this.CdaLinkddocsPathAutopsyVcLibListView);
        }

        private void CdaLinkdocsSanatoryCardVcLibListView_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            CDA_LINKDOCS_PATH_AUTOPSY cdaPatientRecordStatus = this.CdaLinkddocsPathAutopsyVcLibListView.SelectedObject as CDA_LINKDOCS_PATH_AUTOPSY;
            if (cdaPatientRecordStatus == null) return;
            // The editor gets the result of Clone, not the selected item. The selected item
            // changes here only through MergeFrom, and only after the editor returns a non-null
            // object.
            CDA_LINKDOCS_PATH_AUTOPSY cda = cdaPatientRecordStatus.Clone() as CDA_LINKDOCS_PATH_AUTOPSY;
            cda = OpenFormProcess.Run(cda, true, null, this, null) as CDA_LINKDOCS_PATH_AUTOPSY;
            if (cda == null) return;
            cdaPatientRecordStatus.MergeFrom(cda);
            // This is reached only after a merge, so a cancelled edit neither marks the form dirty
            // nor refreshes it.
            this.SetDirty();
            this.RefreshData();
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
        /// The form is built inside BeginInit/EndInit and SuspendLayout/ResumeLayout. Because the
        /// minimum and maximum sizes both equal Size, the form is fixed at 502 by 134.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.RefDocLinkLabel = new System.Windows.Forms.Label();
            this.CdaLinkddocsPathAutopsyVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(485, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Медицинская карта пациента, получающего медицинскую помощь в амбулаторных условия" +
    "х:";
            // 
            // RefDocLinkLabel
            // 
            this.RefDocLinkLabel.AutoSize = true;
            this.RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefDocLinkLabel.Location = new System.Drawing.Point(-280, 204);
            this.RefDocLinkLabel.Name = "RefDocLinkLabel";
            this.RefDocLinkLabel.Size = new System.Drawing.Size(151, 13);
            this.RefDocLinkLabel.TabIndex = 20;
            this.RefDocLinkLabel.Text = "Ссылка на документ в МИС:";
            // 
            // CdaLinkddocsPathAutopsyVcLibListView
            // 
            this.CdaLinkddocsPathAutopsyVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaLinkddocsPathAutopsyVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaLinkddocsPathAutopsyVcLibListView.FullRowSelect = true;
            this.CdaLinkddocsPathAutopsyVcLibListView.GridLines = true;
            this.CdaLinkddocsPathAutopsyVcLibListView.HeaderImages = null;
            this.CdaLinkddocsPathAutopsyVcLibListView.HideSelection = false;
            this.CdaLinkddocsPathAutopsyVcLibListView.Location = new System.Drawing.Point(11, 25);
            this.CdaLinkddocsPathAutopsyVcLibListView.MultiSelect = false;
            this.CdaLinkddocsPathAutopsyVcLibListView.Name = "CdaLinkddocsPathAutopsyVcLibListView";
            this.CdaLinkddocsPathAutopsyVcLibListView.OwnerDraw = true;
            this.CdaLinkddocsPathAutopsyVcLibListView.SelectedObject = null;
            this.CdaLinkddocsPathAutopsyVcLibListView.ShowItemToolTips = true;
            this.CdaLinkddocsPathAutopsyVcLibListView.Size = new System.Drawing.Size(479, 97);
            this.CdaLinkddocsPathAutopsyVcLibListView.StyleType = null;
            this.CdaLinkddocsPathAutopsyVcLibListView.TabIndex = 1;
            this.CdaLinkddocsPathAutopsyVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaLinkddocsPathAutopsyVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaLinkddocsPathAutopsyVcLibListView.ViewFilter = null;
            this.CdaLinkddocsPathAutopsyVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaLinkdocsSanatoryCardVcLibListView_MouseDoubleClick_1);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 470;
            // 
            // CdaSectionLinkdocsPathAutopsyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaLinkddocsPathAutopsyVcLibListView);
            this.Controls.Add(this.RefDocLinkLabel);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(502, 134);
            this.MinimumSize = new System.Drawing.Size(502, 134);
            this.Name = "CdaSectionLinkdocsPathAutopsyForm";
            this.Size = new System.Drawing.Size(502, 134);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
