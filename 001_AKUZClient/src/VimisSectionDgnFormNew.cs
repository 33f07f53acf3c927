/*
 * Lists a section's diagnoses in a resizable view with a single column showing how well each
 * diagnosis is substantiated. CustomInitControls binds the list to the diagnosis collection, sets
 * its form context and column attribute, and then connects it to the form. No add, delete or edit
 * handlers are wired here.
 */
using System.ComponentModel;
using System.Windows.Forms;

using AKUZ.Common.Scripts;
using AKUZ.Entities;
using EHR.Entities;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using PriteTra.UI;
using PriteTra.UI.CustomMenu;
using PriteTra.UI.HealthKeeper;
using System.IO;
using PriteTra.Report;
using PriteTra.Common.UI.Diagnostics;
using PriteTra.Crypto;
using PriteTra.Common.Events;
using EHR.Entities;
using System.Web;
using OBSC.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public class VimisSectionDgnFormNew : AKUZDataForm
    {
        private IContainer components;
        private Label VimisDiagnosissLabel;
        private DbcListView VimisDiagnosissDbcListView;
        private ColumnHeader EhrRusApke6ar2v5ColumnHeader;

        private VIMIS_SECTION_DGN VimisSectionDgn
        {
            get { return (VIMIS_SECTION_DGN)this.DataObjectAtPath; }
        }

        public VimisSectionDgnFormNew()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            VimisDiagnosissDbcListView.SetDataPath(new Path(VIMIS_SECTION_DGN.sicVimisDiagnosiss));

            // The context name is set on the list before the list is connected.
            VimisDiagnosissDbcListView.FormContext = "VimisCdaConsultationDocumentContext";

            LexemList llAttributes = new LexemList();
            // Степень обоснованности диагноза
            llAttributes.Add(new Path(VIMIS_DIAGNOSIS.sipEhrRusApke6ar2v5, EHR_RUS_APKE6AR2V5.siaNameEHR));

            // The one attribute reads the name of the diagnosis's linked grading entry, matching
            // the single column added in InitializeComponent.
            VimisDiagnosissDbcListView.Attributes = llAttributes;

            // Connect comes last, after the path, context and attributes are all set.
            Connect(VimisDiagnosissDbcListView);
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// components is never assigned here, so the null check in Dispose skips it. The list is
        /// anchored to all four sides and grows with the form from a minimum of 465 by 289.
        /// </summary>
        private void InitializeComponent()
        {
            this.VimisDiagnosissLabel = new System.Windows.Forms.Label();
            this.VimisDiagnosissDbcListView = new PriteTra.UI.DbcListView();
            this.EhrRusApke6ar2v5ColumnHeader = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VimisDiagnosissLabel
            // 
            this.VimisDiagnosissLabel.AutoSize = true;
            this.VimisDiagnosissLabel.Location = new System.Drawing.Point(3, 4);
            this.VimisDiagnosissLabel.Name = "VimisDiagnosissLabel";
            this.VimisDiagnosissLabel.Size = new System.Drawing.Size(62, 13);
            this.VimisDiagnosissLabel.TabIndex = 4;
            this.VimisDiagnosissLabel.Text = "Диагнозы:";
            // 
            // VimisDiagnosissDbcListView
            // 
            this.VimisDiagnosissDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VimisDiagnosissDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.EhrRusApke6ar2v5ColumnHeader});
            this.VimisDiagnosissDbcListView.FullRowSelect = true;
            this.VimisDiagnosissDbcListView.GridLines = true;
            this.VimisDiagnosissDbcListView.HideSelection = false;
            this.VimisDiagnosissDbcListView.Location = new System.Drawing.Point(6, 20);
            this.VimisDiagnosissDbcListView.MultiSelect = false;
            this.VimisDiagnosissDbcListView.Name = "VimisDiagnosissDbcListView";
            this.VimisDiagnosissDbcListView.SelectedObject = null;
            this.VimisDiagnosissDbcListView.Size = new System.Drawing.Size(453, 264);
            this.VimisDiagnosissDbcListView.StyleType = null;
            this.VimisDiagnosissDbcListView.TabIndex = 6;
            this.VimisDiagnosissDbcListView.UseCompatibleStateImageBehavior = false;
            this.VimisDiagnosissDbcListView.View = System.Windows.Forms.View.Details;
            this.VimisDiagnosissDbcListView.ViewFilter = null;
            // 
            // EhrRusApke6ar2v5ColumnHeader
            // 
            this.EhrRusApke6ar2v5ColumnHeader.Text = "Степень обоснованности диагноза";
            this.EhrRusApke6ar2v5ColumnHeader.Width = 378;
            // 
            // VimisSectionDgnFormNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VimisDiagnosissDbcListView);
            this.Controls.Add(this.VimisDiagnosissLabel);
            this.FetchMode = ((PriteTra.UI.FetchMode)(0));
            this.MinimumSize = new System.Drawing.Size(465, 289);
            this.Name = "VimisSectionDgnFormNew";
            this.Size = new System.Drawing.Size(465, 289);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
