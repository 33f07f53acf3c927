/*
 * Shows two collections of a CDA_SECTION_LINKDOCS_AUTOPSY in stacked list views, with
 * sicCdaSvedenSvyAutopsy above and sicCdaLinkdocsInformations below. InitializeComponent places
 * each list, and CustomInitControls gives it its data path and connects it.
 */
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI.Common;
using PriteTra.UI.ControlsResources;
using PriteTra.Collections;



namespace AKUZ.Client
{
    public class CdaSectionLinkdocsAutopsyForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcListView2 CdaSvedenSvyAutopsyDbcListView2;
        private DbcListView2 CdaLinkdocsInformationsDbcListView2;
        private System.Windows.Forms.Label CdaSvedenSvyAutopsyLabel;
        private System.Windows.Forms.Label CdaLinkdocsInformationsLabel;

        CDA_SECTION_LINKDOCS_AUTOPSY CdaSectionLinkdocsAutopsy
        {
            get
            {
                return (CDA_SECTION_LINKDOCS_AUTOPSY)this.DataObjectAtPath;
            }
        }

        public CdaSectionLinkdocsAutopsyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both lists are bound the same way, so another collection would need its own SetDataPath
        /// and Connect pair here.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.CdaSvedenSvyAutopsyDbcListView2.SetDataPath(CDA_SECTION_LINKDOCS_AUTOPSY.sicCdaSvedenSvyAutopsy);
            this.Connect(CdaSvedenSvyAutopsyDbcListView2);
            this.CdaLinkdocsInformationsDbcListView2.SetDataPath(CDA_SECTION_LINKDOCS_AUTOPSY.sicCdaLinkdocsInformations);
            this.Connect(CdaLinkdocsInformationsDbcListView2);
            

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The upper list anchors only to top, left and right, so it keeps its 120-pixel height.
        /// The lower list also anchors to bottom and takes up any resize of the form, up to the 640
        /// by 640 maximum.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaSvedenSvyAutopsyLabel = new System.Windows.Forms.Label();
            this.CdaLinkdocsInformationsLabel = new System.Windows.Forms.Label();
            this.CdaSvedenSvyAutopsyDbcListView2 = new DbcListView2();
            this.CdaLinkdocsInformationsDbcListView2 = new DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSvedenSvyAutopsyLabel
            // 
            this.CdaSvedenSvyAutopsyLabel.AutoSize = true;
            this.CdaSvedenSvyAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSvedenSvyAutopsyLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaSvedenSvyAutopsyLabel.Name = "CdaSvedenSvyAutopsyLabel";
            this.CdaSvedenSvyAutopsyLabel.Size = new System.Drawing.Size(391, 13);
            this.CdaSvedenSvyAutopsyLabel.TabIndex = 0;
            this.CdaSvedenSvyAutopsyLabel.Text = "Сведения о связанном документе - медицинском свидетельстве о смерти:";
            // 
            // CdaLinkdocsInformationsLabel
            // 
            this.CdaLinkdocsInformationsLabel.AutoSize = true;
            this.CdaLinkdocsInformationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaLinkdocsInformationsLabel.Location = new System.Drawing.Point(12, 154);
            this.CdaLinkdocsInformationsLabel.Name = "CdaLinkdocsInformationsLabel";
            this.CdaLinkdocsInformationsLabel.Size = new System.Drawing.Size(184, 13);
            this.CdaLinkdocsInformationsLabel.TabIndex = 2;
            this.CdaLinkdocsInformationsLabel.Text = "Сведения о связанном документе:";
            // 
            // CdaSvedenSvyAutopsyDbcListView2
            // 
            this.CdaSvedenSvyAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSvedenSvyAutopsyDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSvedenSvyAutopsyDbcListView2.CanOpenObjects = true;
            this.CdaSvedenSvyAutopsyDbcListView2.ForceReadOnly = false;
            this.CdaSvedenSvyAutopsyDbcListView2.FullRowSelect = true;
            this.CdaSvedenSvyAutopsyDbcListView2.GridLines = true;
            this.CdaSvedenSvyAutopsyDbcListView2.HideSelection = false;
            this.CdaSvedenSvyAutopsyDbcListView2.Location = new System.Drawing.Point(15, 29);
            this.CdaSvedenSvyAutopsyDbcListView2.Name = "CdaSvedenSvyAutopsyDbcListView2";
            this.CdaSvedenSvyAutopsyDbcListView2.SelectedObject = null;
            this.CdaSvedenSvyAutopsyDbcListView2.ShowItemToolTips = true;
            this.CdaSvedenSvyAutopsyDbcListView2.Size = new System.Drawing.Size(449, 120);
            this.CdaSvedenSvyAutopsyDbcListView2.StyleType = null;
            this.CdaSvedenSvyAutopsyDbcListView2.TabIndex = 1;
            this.CdaSvedenSvyAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSvedenSvyAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaLinkdocsInformationsDbcListView2
            // 
            this.CdaLinkdocsInformationsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaLinkdocsInformationsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaLinkdocsInformationsDbcListView2.CanOpenObjects = true;
            this.CdaLinkdocsInformationsDbcListView2.ForceReadOnly = false;
            this.CdaLinkdocsInformationsDbcListView2.FullRowSelect = true;
            this.CdaLinkdocsInformationsDbcListView2.GridLines = true;
            this.CdaLinkdocsInformationsDbcListView2.HideSelection = false;
            this.CdaLinkdocsInformationsDbcListView2.Location = new System.Drawing.Point(15, 173);
            this.CdaLinkdocsInformationsDbcListView2.Name = "CdaLinkdocsInformationsDbcListView2";
            this.CdaLinkdocsInformationsDbcListView2.SelectedObject = null;
            this.CdaLinkdocsInformationsDbcListView2.ShowItemToolTips = true;
            this.CdaLinkdocsInformationsDbcListView2.Size = new System.Drawing.Size(449, 120);
            this.CdaLinkdocsInformationsDbcListView2.StyleType = null;
            this.CdaLinkdocsInformationsDbcListView2.TabIndex = 3;
            this.CdaLinkdocsInformationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaLinkdocsInformationsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionLinkdocsAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSvedenSvyAutopsyLabel);
            this.Controls.Add(this.CdaSvedenSvyAutopsyDbcListView2);
            this.Controls.Add(this.CdaLinkdocsInformationsLabel);
            this.Controls.Add(this.CdaLinkdocsInformationsDbcListView2);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new System.Drawing.Size(640, 640);
            this.Name = "CdaSectionLinkdocsAutopsyForm";
            this.Size = new System.Drawing.Size(490, 310);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
