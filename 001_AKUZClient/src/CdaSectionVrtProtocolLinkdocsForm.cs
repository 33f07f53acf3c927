/*
 * Shows a section's linked-document collection in one list view under a caption. The list is bound
 * to that collection when the controls are initialised.
 */
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Field;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using VCLib.SDProcessing;
using AKUZ.Entities;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public class CdaSectionVrtProtocolLinkdocsForm : AKUZDataForm
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcListView2 CdaVrtLinkdocssDbcListView2;
        private System.Windows.Forms.Label CdaVrtLinkdocssLabel;

        #endregion

        #region Properties

        /// <summary>
        /// Casts the object at the form's data path, so an object of another type there throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SECTION_VRT_PROTOCOL_LINKDOCS CdaSectionVrtProtocolLinkdocs => (CDA_SECTION_VRT_PROTOCOL_LINKDOCS)DataObjectAtPath;

        #endregion

        #region Constructors

        public CdaSectionVrtProtocolLinkdocsForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        protected override void CustomInitControls()
        {
            // Binds the list to the collection member wrapped in a Path, then passes the list to
            // Connect.
            CdaVrtLinkdocssDbcListView2.SetDataPath(new Path(CDA_SECTION_VRT_PROTOCOL_LINKDOCS.sicCdaVrtProtocolLinkdocss));
            Connect(CdaVrtLinkdocssDbcListView2);

        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Unlike the neighbouring section forms, this sets no minimum or maximum
        /// size, so only the initial size of 542×210 applies.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaVrtLinkdocssLabel = new System.Windows.Forms.Label();
            this.CdaVrtLinkdocssDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaVrtLinkdocssLabel
            // 
            this.CdaVrtLinkdocssLabel.AutoSize = true;
            this.CdaVrtLinkdocssLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVrtLinkdocssLabel.Location = new System.Drawing.Point(14, 14);
            this.CdaVrtLinkdocssLabel.Name = "CdaVrtLinkdocssLabel";
            this.CdaVrtLinkdocssLabel.Size = new System.Drawing.Size(134, 13);
            this.CdaVrtLinkdocssLabel.TabIndex = 4;
            this.CdaVrtLinkdocssLabel.Text = "Кодирование документа:";
            // 
            // CdaVrtLinkdocssDbcListView2
            // 
            this.CdaVrtLinkdocssDbcListView2.CanOpenObjects = true;
            this.CdaVrtLinkdocssDbcListView2.ForceReadOnly = false;
            this.CdaVrtLinkdocssDbcListView2.FullRowSelect = true;
            this.CdaVrtLinkdocssDbcListView2.GridLines = true;
            this.CdaVrtLinkdocssDbcListView2.HideSelection = false;
            this.CdaVrtLinkdocssDbcListView2.Location = new System.Drawing.Point(17, 39);
            this.CdaVrtLinkdocssDbcListView2.Name = "CdaVrtLinkdocssDbcListView2";
            this.CdaVrtLinkdocssDbcListView2.OwnerDraw = true;
            this.CdaVrtLinkdocssDbcListView2.SelectedObject = null;
            this.CdaVrtLinkdocssDbcListView2.ShowItemToolTips = true;
            this.CdaVrtLinkdocssDbcListView2.Size = new System.Drawing.Size(506, 153);
            this.CdaVrtLinkdocssDbcListView2.StyleType = null;
            this.CdaVrtLinkdocssDbcListView2.TabIndex = 5;
            this.CdaVrtLinkdocssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVrtLinkdocssDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionVrtProtocolLinkdocsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVrtLinkdocssLabel);
            this.Controls.Add(this.CdaVrtLinkdocssDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionVrtProtocolLinkdocsForm";
            this.Size = new System.Drawing.Size(542, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
