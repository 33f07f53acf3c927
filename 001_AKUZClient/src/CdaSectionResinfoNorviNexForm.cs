/*
 * Shows, in a single details-mode list, the child collection of a CDA_SECTION_RESINFO_KAS_RENMEZO
 * object that is reached through sicCdaInstrumentalResearchNorviNexs. The designer code builds the
 * label and the list, and CustomInitControls then points the list at that collection and hands it
 * to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common.Logic;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Panel that lists the instrumental examination results of a CDA_SECTION_RESINFO_KAS_RENMEZO
    /// section.
    /// </summary>
    public class CdaSectionResinfoNorviNexForm : 
        AKUZDataForm
    {
        private IContainer components = null;
        #region RALSARIA:ResourceSupport
        private PriteTra.UI.DbcListView2 CdaInstrumentalResearchNorviNexsDbcListView2;
        private System.Windows.Forms.Label CdaInstrumentalResearchNorviNexsLabel;
        #endregion

        /// <summary>
        /// The cast assumes the bound object is always a CDA_SECTION_RESINFO_KAS_RENMEZO.
        /// </summary>
        private CDA_SECTION_RESINFO_KAS_RENMEZO CdaSectionResinfoNorviNex
        {
            get { return (CDA_SECTION_RESINFO_KAS_RENMEZO)DataObjectAtPath; }
        }

        public CdaSectionResinfoNorviNexForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list gets its data path before Connect is called on it, so the path is already in
        /// place when the control is connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaInstrumentalResearchNorviNexsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_RESINFO_KAS_RENMEZO.sicCdaInstrumentalResearchNorviNexs));
            Connect(CdaInstrumentalResearchNorviNexsDbcListView2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region RALSARIA:UICode
        /// <summary>
        /// The list is anchored on all four sides, so it grows with the panel above the panel's 490
        /// by 210 minimum size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaInstrumentalResearchNorviNexsLabel = new System.Windows.Forms.Label();
            this.CdaInstrumentalResearchNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaInstrumentalResearchNorviNexsLabel
            // 
            this.CdaInstrumentalResearchNorviNexsLabel.AutoSize = true;
            this.CdaInstrumentalResearchNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaInstrumentalResearchNorviNexsLabel.Location = new System.Drawing.Point(157, 4);
            this.CdaInstrumentalResearchNorviNexsLabel.Name = "CdaInstrumentalResearchNorviNexsLabel";
            this.CdaInstrumentalResearchNorviNexsLabel.Size = new System.Drawing.Size(182, 13);
            this.CdaInstrumentalResearchNorviNexsLabel.TabIndex = 4;
            this.CdaInstrumentalResearchNorviNexsLabel.Text = "Инструментальное исследование:";
            // 
            // CdaInstrumentalResearchNorviNexsDbcListView2
            // 
            this.CdaInstrumentalResearchNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaInstrumentalResearchNorviNexsDbcListView2.ForceReadOnly = false;
            this.CdaInstrumentalResearchNorviNexsDbcListView2.FullRowSelect = true;
            this.CdaInstrumentalResearchNorviNexsDbcListView2.GridLines = true;
            this.CdaInstrumentalResearchNorviNexsDbcListView2.HideSelection = false;
            this.CdaInstrumentalResearchNorviNexsDbcListView2.Location = new System.Drawing.Point(3, 23);
            this.CdaInstrumentalResearchNorviNexsDbcListView2.Name = "CdaInstrumentalResearchNorviNexsDbcListView2";
            this.CdaInstrumentalResearchNorviNexsDbcListView2.SelectedObject = null;
            this.CdaInstrumentalResearchNorviNexsDbcListView2.ShowItemToolTips = true;
            this.CdaInstrumentalResearchNorviNexsDbcListView2.Size = new System.Drawing.Size(484, 184);
            this.CdaInstrumentalResearchNorviNexsDbcListView2.StyleType = null;
            this.CdaInstrumentalResearchNorviNexsDbcListView2.TabIndex = 5;
            this.CdaInstrumentalResearchNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaInstrumentalResearchNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionResinfoNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaInstrumentalResearchNorviNexsLabel);
            this.Controls.Add(this.CdaInstrumentalResearchNorviNexsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionResinfoNorviNexForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
