/*
 * Fixed-size form that shows the drug items of a summary stage epicrisis in a single-column list.
 * CustomInitControls binds the list to the collection path with the drug name as its only
 * displayed attribute. A double-click opens the selected item's clone in its own form; if that
 * form returns an object it is merged back into the item, then the form is marked dirty and
 * reloaded.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Client
{
    public class CdaSumStageEpicrisisForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;

        protected PriteTra.UI.VCLibListView CdaDrugStageEpicrisisVcLibListView;
        private ColumnHeader columnHeader2;
        private Label label2;

        /// <summary>
        /// Typed view of the base form's data object; the cast throws if the form is bound to
        /// another type.
        /// </summary>
        private CDA_SUM_STAGE_EPICRISIS CdaSumStageEpicrisis
        {
            get
            {
                return (CDA_SUM_STAGE_EPICRISIS)DataObjectAtPath;
            }
        }

        public CdaSumStageEpicrisisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The list shows the collection reached from this form's object, one row per drug
            // item, displaying only its drug name.
            this.CdaDrugStageEpicrisisVcLibListView.SetDataPath(CDA_SUM_STAGE_EPICRISIS.sicCdaDrugStageEpicrisiss);
            this.CdaDrugStageEpicrisisVcLibListView.Attributes = new PathsList { CDA_DRUG_STAGE_EPICRISIS.siaDrugName };
            // Connecting the list view ties it to this form's data handling.
            this.Connect(this.CdaDrugStageEpicrisisVcLibListView);
        }

        private void CdaDrugStageEpicrisisVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_DRUG_STAGE_EPICRISIS item = this.CdaDrugStageEpicrisisVcLibListView.SelectedObject as CDA_DRUG_STAGE_EPICRISIS;
            // A double-click with no selected item does nothing.
            if (item == null) return;

            // The clone is edited so that cancelling the child form leaves the listed item as it
            // was.
            CDA_DRUG_STAGE_EPICRISIS clonedItem = item.Clone() as CDA_DRUG_STAGE_EPICRISIS;
            clonedItem = PriteTra.Processes.UI.OpenFormProcess.Run(clonedItem, true, null, this, null) as CDA_DRUG_STAGE_EPICRISIS;

            if (clonedItem != null)
            {
                // Overwrite mode copies the edited values onto the existing item; SetDirty then
                // marks the form as changed and RefreshData redraws the list with the new name.
                item.MergeFrom(clonedItem, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Disposes the resources used by the form.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaDrugStageEpicrisisVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaDrugStageEpicrisisVcLibListView
            // 
            this.CdaDrugStageEpicrisisVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDrugStageEpicrisisVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaDrugStageEpicrisisVcLibListView.FullRowSelect = true;
            this.CdaDrugStageEpicrisisVcLibListView.GridLines = true;
            this.CdaDrugStageEpicrisisVcLibListView.HeaderImages = null;
            this.CdaDrugStageEpicrisisVcLibListView.HideSelection = false;
            this.CdaDrugStageEpicrisisVcLibListView.Location = new System.Drawing.Point(9, 24);
            this.CdaDrugStageEpicrisisVcLibListView.MultiSelect = false;
            this.CdaDrugStageEpicrisisVcLibListView.Name = "CdaDrugStageEpicrisisVcLibListView";
            this.CdaDrugStageEpicrisisVcLibListView.OwnerDraw = true;
            this.CdaDrugStageEpicrisisVcLibListView.SelectedObject = null;
            this.CdaDrugStageEpicrisisVcLibListView.ShowItemToolTips = true;
            this.CdaDrugStageEpicrisisVcLibListView.Size = new System.Drawing.Size(414, 120);
            this.CdaDrugStageEpicrisisVcLibListView.StyleType = null;
            this.CdaDrugStageEpicrisisVcLibListView.TabIndex = 6;
            this.CdaDrugStageEpicrisisVcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDrugStageEpicrisisVcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDrugStageEpicrisisVcLibListView.ViewFilter = null;
            this.CdaDrugStageEpicrisisVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDrugStageEpicrisisVcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "СЕКЦИЯ: Назначенные препараты:";
            // 
            // CdaSumStageEpicrisisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDrugStageEpicrisisVcLibListView);
            this.Controls.Add(this.label2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(435, 156);
            this.MinimumSize = new System.Drawing.Size(435, 156);
            this.Name = "CdaSumStageEpicrisisForm";
            this.Size = new System.Drawing.Size(435, 156);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
