/*
 * Shows one CDA_SECTION_LINKDOCS_DOC_ONKO object through a single detail list view bound to its
 * collection member sicCdaDgnDocumentEncodingOnkos. The constructor builds the controls, and
 * CustomInitControls sets the list view's data path before passing it to Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.DbConnection;
using PriteTra.Expression;
using PriteTra.Expression.Standard;
using PriteTra.Expression.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionLinkdocsDocOnkoForm : AKUZDataForm
    {
        #region Fields

        private System.ComponentModel.IContainer components;

        private PriteTra.UI.DbcListView2 CdaDgnDocumentEncodingOnkosDbcListView2;
        private System.Windows.Forms.Label CdaDgnDocumentEncodingOnkosLabel;
        #endregion

        #region Properties

        /// <summary>
        /// Cast of DataObjectAtPath to the section type, so an object of another type there throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SECTION_LINKDOCS_DOC_ONKO CdaSectionLinkdocsDocOnko
        {
            get { return (CDA_SECTION_LINKDOCS_DOC_ONKO)DataObjectAtPath; }
        }

        #endregion

        #region Constructor/Destructor

        public CdaSectionLinkdocsDocOnkoForm()
        {
            InitializeComponent();
        }

        #endregion

        #region CustomInitControl

        protected override void CustomInitControls()
        {
            CdaDgnDocumentEncodingOnkosDbcListView2.SetDataPath(
                new PriteTra.Expression.Path(CDA_SECTION_LINKDOCS_DOC_ONKO.sicCdaDgnDocumentEncodingOnkos));
            Connect(CdaDgnDocumentEncodingOnkosDbcListView2);
        }

        #endregion CustomInitControl

        #region Dispose

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then always lets the base
        /// form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Minimum and maximum size are both 495x216, so the form keeps one size even though the
        /// list view is anchored on all four sides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaDgnDocumentEncodingOnkosLabel = new System.Windows.Forms.Label();
            this.CdaDgnDocumentEncodingOnkosDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDgnDocumentEncodingOnkosLabel
            // 
            this.CdaDgnDocumentEncodingOnkosLabel.AutoSize = true;
            this.CdaDgnDocumentEncodingOnkosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDgnDocumentEncodingOnkosLabel.Location = new System.Drawing.Point(191, 14);
            this.CdaDgnDocumentEncodingOnkosLabel.Name = "CdaDgnDocumentEncodingOnkosLabel";
            this.CdaDgnDocumentEncodingOnkosLabel.Size = new System.Drawing.Size(134, 13);
            this.CdaDgnDocumentEncodingOnkosLabel.TabIndex = 6;
            this.CdaDgnDocumentEncodingOnkosLabel.Text = "Кодирование документа:";
            // 
            // CdaDgnDocumentEncodingOnkosDbcListView2
            // 
            this.CdaDgnDocumentEncodingOnkosDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDgnDocumentEncodingOnkosDbcListView2.ForceReadOnly = false;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.FullRowSelect = true;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.GridLines = true;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.HideSelection = false;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.Location = new System.Drawing.Point(3, 40);
            this.CdaDgnDocumentEncodingOnkosDbcListView2.Name = "CdaDgnDocumentEncodingOnkosDbcListView2";
            this.CdaDgnDocumentEncodingOnkosDbcListView2.OwnerDraw = true;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.SelectedObject = null;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.ShowItemToolTips = true;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.Size = new System.Drawing.Size(489, 173);
            this.CdaDgnDocumentEncodingOnkosDbcListView2.StyleType = null;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.TabIndex = 0;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDgnDocumentEncodingOnkosDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionLinkdocsDocOnkoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDgnDocumentEncodingOnkosLabel);
            this.Controls.Add(this.CdaDgnDocumentEncodingOnkosDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(495, 216);
            this.MinimumSize = new System.Drawing.Size(495, 216);
            this.Name = "CdaSectionLinkdocsDocOnkoForm";
            this.Size = new System.Drawing.Size(495, 216);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
