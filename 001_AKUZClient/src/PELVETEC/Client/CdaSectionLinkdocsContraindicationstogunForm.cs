/*
 * A data form that shows the linked-documents collection of the bound
 * CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN object in a details-view list whose items can be
 * opened.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes;

namespace AKUZ.Client
{
    public class CdaSectionLinkdocsContraindicationstogunForm : PELVETECDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcListView2 CdaConnectedDocsDbcListView2;
        private System.Windows.Forms.Label CdaConnectedDocsLabel;

        private CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN CdaSectionLinkdocsContraindicationstogun
            { get { return (CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN)this.DataObjectAtPath; } }

        public CdaSectionLinkdocsContraindicationstogunForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The list view is bound to the collection attribute rather than a single value, and
            // it is then connected like the text boxes in the other forms.
            this.CdaConnectedDocsDbcListView2.SetDataPath(CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN.sicCdaLinkdocsContraindicationstoguns);
            this.Connect(CdaConnectedDocsDbcListView2);
        }

        /// <summary>
        /// Unlike the neighbouring forms, InitializeComponent here creates the components
        /// container, so this check normally passes and the container is disposed.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.CdaConnectedDocsLabel = new System.Windows.Forms.Label();
            this.CdaConnectedDocsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaConnectedDocsLabel
            // 
            this.CdaConnectedDocsLabel.AutoSize = true;
            this.CdaConnectedDocsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaConnectedDocsLabel.Location = new System.Drawing.Point(3, 12);
            this.CdaConnectedDocsLabel.Name = "CdaConnectedDocsLabel";
            this.CdaConnectedDocsLabel.Size = new System.Drawing.Size(123, 13);
            this.CdaConnectedDocsLabel.TabIndex = 4;
            this.CdaConnectedDocsLabel.Text = "Связанные документы";
            // 
            // CdaConnectedDocsDbcListView2
            // 
            this.CdaConnectedDocsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaConnectedDocsDbcListView2.CanOpenObjects = true;
            this.CdaConnectedDocsDbcListView2.ForceReadOnly = false;
            this.CdaConnectedDocsDbcListView2.FullRowSelect = true;
            this.CdaConnectedDocsDbcListView2.GridLines = true;
            this.CdaConnectedDocsDbcListView2.HideSelection = false;
            this.CdaConnectedDocsDbcListView2.Location = new System.Drawing.Point(3, 28);
            this.CdaConnectedDocsDbcListView2.Name = "CdaConnectedDocsDbcListView2";
            this.CdaConnectedDocsDbcListView2.OwnerDraw = true;
            this.CdaConnectedDocsDbcListView2.SelectedObject = null;
            this.CdaConnectedDocsDbcListView2.ShowItemToolTips = true;
            this.CdaConnectedDocsDbcListView2.Size = new System.Drawing.Size(484, 179);
            this.CdaConnectedDocsDbcListView2.StyleType = null;
            this.CdaConnectedDocsDbcListView2.TabIndex = 5;
            this.CdaConnectedDocsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaConnectedDocsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionLinkdocsContraindicationstogunForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaConnectedDocsLabel);
            this.Controls.Add(this.CdaConnectedDocsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionLinkdocsContraindicationstogunForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
