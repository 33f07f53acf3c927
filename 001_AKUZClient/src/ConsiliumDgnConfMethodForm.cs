/*
 * Edits a CONSILIUM_DGN_CONF_METHOD object in a fixed 542 by 228 panel, where a link box holds the
 * method reference and a one-column list view shows the refinements collection. The constructor
 * builds and lays out the controls. CustomInitControls binds each control to a path on the form's
 * data object and hands it to Connect. Dispose frees the designer container before the base class
 * cleans up.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Base;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.FormPrintableDecorator;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for ConsiliumDgnConfMethodForm.
    /// </summary>
    public class ConsiliumDgnConfMethodForm :
        AKUZDataForm
    {
        #region Components
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;
        protected PriteTra.UI.VCLibListView DgnConfMethodRefinementsDbcListView;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0445VCLibLinkBox;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.ComponentModel.IContainer components;
        #endregion Components

        /// <summary>
        /// Typed view of DataObjectAtPath; the cast throws InvalidCastException if another entity
        /// type is bound, and a null object comes back as null.
        /// </summary>
        private CONSILIUM_DGN_CONF_METHOD ConsiliumDgnConfMethod
        {
            get { return (CONSILIUM_DGN_CONF_METHOD)DataObjectAtPath; }
        }

        public ConsiliumDgnConfMethodForm()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose, not from a finalizer;
            // the null check covers a form that holds no component container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.EhrRusNk0445VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DgnConfMethodRefinementsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 3);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(42, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 0;
            this.EhrRusApke6ar2v5Label.Text = "Метод:";
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 45);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(236, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 2;
            this.VimisInnerDiagnosissLabel.Text = "Уточнение метода подтверждения диагноза:";
            // 
            // EhrRusNk0445VCLibLinkBox
            // 
            this.EhrRusNk0445VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNk0445VCLibLinkBox.EnteredText = "";
            this.EhrRusNk0445VCLibLinkBox.Location = new System.Drawing.Point(6, 22);
            this.EhrRusNk0445VCLibLinkBox.Name = "EhrRusNk0445VCLibLinkBox";
            this.EhrRusNk0445VCLibLinkBox.Size = new System.Drawing.Size(525, 20);
            this.EhrRusNk0445VCLibLinkBox.TabIndex = 1;
            // 
            // DgnConfMethodRefinementsDbcListView
            // 
            this.DgnConfMethodRefinementsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DgnConfMethodRefinementsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.DgnConfMethodRefinementsDbcListView.FullRowSelect = true;
            this.DgnConfMethodRefinementsDbcListView.GridLines = true;
            this.DgnConfMethodRefinementsDbcListView.HideSelection = false;
            this.DgnConfMethodRefinementsDbcListView.Location = new System.Drawing.Point(6, 64);
            this.DgnConfMethodRefinementsDbcListView.MultiSelect = false;
            this.DgnConfMethodRefinementsDbcListView.Name = "DgnConfMethodRefinementsDbcListView";
            this.DgnConfMethodRefinementsDbcListView.SelectedObject = null;
            this.DgnConfMethodRefinementsDbcListView.Size = new System.Drawing.Size(525, 153);
            this.DgnConfMethodRefinementsDbcListView.StyleType = null;
            this.DgnConfMethodRefinementsDbcListView.TabIndex = 3;
            this.DgnConfMethodRefinementsDbcListView.UseCompatibleStateImageBehavior = false;
            this.DgnConfMethodRefinementsDbcListView.View = System.Windows.Forms.View.Details;
            this.DgnConfMethodRefinementsDbcListView.ViewFilter = null;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // ConsiliumDgnConfMethodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DgnConfMethodRefinementsDbcListView);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusNk0445VCLibLinkBox);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(542, 228);
            this.MinimumSize = new System.Drawing.Size(542, 228);
            this.Name = "ConsiliumDgnConfMethodForm";
            this.Size = new System.Drawing.Size(542, 228);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent

        #endregion Component Designer generated code

        protected override void CustomInitControls()
        {
            // The link box gets its path on the entity first and is only then passed to Connect,
            // the same set-then-connect order used for the list view below.
            EhrRusNk0445VCLibLinkBox.SetDataPath(CONSILIUM_DGN_CONF_METHOD.sipEhrRusNk0445);
            Connect(EhrRusNk0445VCLibLinkBox);
            
            // The list binds to the refinements collection of the current object rather than to a
            // single reference, so it shows many rows where the link box shows one value.
            DgnConfMethodRefinementsDbcListView.SetDataPath(new Path(CONSILIUM_DGN_CONF_METHOD.sicDgnConfMethodRefinements));
            // The attribute list supplies one path per displayed column; its single path fills the
            // single "Наименование" column with siaNameEHR, read through each refinement's
            // sipEhrRusEutub4i4hg reference.
            PathsList attributes = new PathsList();
            attributes.Add(new Path(DGN_CONF_METHOD_REFINEMENT.sipEhrRusEutub4i4hg, EHR.Entities.EHR_RUS_EUTUB4I4HG.siaNameEHR));
            DgnConfMethodRefinementsDbcListView.Attributes = attributes;
            // ParentPath is the same reference path that begins the column attribute above.
            DgnConfMethodRefinementsDbcListView.ParentPath =
                new Path(DGN_CONF_METHOD_REFINEMENT.sipEhrRusEutub4i4hg);

            Connect(DgnConfMethodRefinementsDbcListView);
        }
    }
}
