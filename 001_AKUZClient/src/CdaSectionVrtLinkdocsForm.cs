/*
 * Shows the documents linked to a CDA_SECTION_VRT_LINKDOCS object in a single labelled list view
 * whose items can be opened. InitializeComponent builds the list in details view with full-row
 * selection. CustomInitControls binds the list to the sicCdaVrtLinkdocss member and connects it.
 */
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Controls.List;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Группа полей для раздела электронного документа для ссылки на документ о выполнении программ ВРТ
    /// </summary>
    public class CdaSectionVrtLinkdocsForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.DbcListView2 CdaVrtLinkdocssDbcListView2;
        private System.Windows.Forms.Label CdaVrtLinkdocssLabel;

        private CDA_SECTION_VRT_LINKDOCS CdaSectionVrtLinkdocs
        {
            get { return (CDA_SECTION_VRT_LINKDOCS)DataObjectAtPath; }
        }

        public CdaSectionVrtLinkdocsForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Unlike the single-value boxes in CdaSectionCompletedVrtForm, the list receives its
            // step wrapped in a Path rather than the Step itself.
            this.CdaVrtLinkdocssDbcListView2.SetDataPath(new PriteTra.Expression.Path((PriteTra.Expression.Step)CDA_SECTION_VRT_LINKDOCS.sicCdaVrtLinkdocss));
            this.Connect(this.CdaVrtLinkdocssDbcListView2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Here InitializeComponent creates components, so this branch disposes it whenever
                // disposing is true.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            this.CdaVrtLinkdocssLabel.Size = new System.Drawing.Size(426, 13);
            this.CdaVrtLinkdocssLabel.TabIndex = 4;
            this.CdaVrtLinkdocssLabel.Text = "Протокол выполнения программы вспомогательных репродуктивных технологий:";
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
            // CdaSectionVrtLinkdocsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVrtLinkdocssLabel);
            this.Controls.Add(this.CdaVrtLinkdocssDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionVrtLinkdocsForm";
            this.Size = new System.Drawing.Size(542, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
