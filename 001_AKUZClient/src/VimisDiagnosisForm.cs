/*
 * Edits a VIMIS_DIAGNOSIS data object by binding a link box to its reference field and a list view
 * to its collection of inner diagnoses. CustomInitControls sets each control's data path and then
 * connects it to the base form. Double-clicking a list row opens a separate form on a copy of the
 * selected inner diagnosis and merges the edits back into the original.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls.Grid;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма диагноза заключения врача-консультанта
    /// </summary>
    public class VimisDiagnosisForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private PriteTra.UI.DbcListView2 VimisInnerDiagnosissDbcListView2;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label VimisInnerDiagnosissLabel;

        private AKUZ.Entities.VIMIS_DIAGNOSIS VimisDiagnosis
        {
            get
            {
                return (AKUZ.Entities.VIMIS_DIAGNOSIS)DataObjectAtPath;
            }
        }

        public VimisDiagnosisForm()
            : base()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Limits what the link box loads for the referenced entry to its id and name.
            PathsCollection epsFetch = new PathsCollection();
            epsFetch.Add(EHR.Entities.EHR_RUS_APKE6AR2V5.siaIdEHR);
            epsFetch.Add(EHR.Entities.EHR_RUS_APKE6AR2V5.siaNameEHR);
            EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(AKUZ.Entities.VIMIS_DIAGNOSIS.sipEhrRusApke6ar2v5);
            EhrRusApke6ar2v5VCLibLinkBox.FetchAttributes = epsFetch;
            Connect(EhrRusApke6ar2v5VCLibLinkBox);
            // The list is bound to the diagnosis's inner-diagnosis collection, which is wrapped in
            // a Path.
            VimisInnerDiagnosissDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.VIMIS_DIAGNOSIS.sicVimisInnerDiagnosiss));
            Connect(VimisInnerDiagnosissDbcListView2);
        }

        /// <summary>
        /// Открыть окно редактирования диагноза с учетом сохранения изменений
        /// </summary>
        private void VimisInnerDiagnosissDbcListView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AKUZ.Entities.VIMIS_INNER_DIAGNOSIS item = null;
            item = VimisInnerDiagnosissDbcListView2.SelectedObject as AKUZ.Entities.VIMIS_INNER_DIAGNOSIS;
            // Editing happens on a clone, so the original item changes only after the child form
            // returns a result.
            AKUZ.Entities.VIMIS_INNER_DIAGNOSIS item2 = item.Clone() as AKUZ.Entities.VIMIS_INNER_DIAGNOSIS;
            item2 = OpenFormProcess.Run(item2, true, null, this, null) as AKUZ.Entities.VIMIS_INNER_DIAGNOSIS;
            // A null result from the child form means nothing is merged.
            if (item2 != null)
            {
                // Overwrite copies the edited values onto the original object in the collection.
                // SetDirty marks the parent as changed, and RefreshData redraws the list.
                item.MergeFrom(item2, MergeOverwriteMode.Overwrite, null);
                base.SetDirty();
                RefreshData();
            }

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
        /// Equal minimum and maximum sizes fix the form at 490×210.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AKUZ.Client.VimisDiagnosisForm));
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VimisInnerDiagnosissDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(12, 10);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 0;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
            // 
            // VimisInnerDiagnosissLabel
            // 
            this.VimisInnerDiagnosissLabel.AutoSize = true;
            this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
            this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(12, 111);
            this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
            this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(248, 13);
            this.VimisInnerDiagnosissLabel.TabIndex = 4;
            this.VimisInnerDiagnosissLabel.Text = "Диагнозы указанной степени обоснованности:";
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(263, 8);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 1;
            // 
            // VimisInnerDiagnosissDbcListView2
            // 
            this.VimisInnerDiagnosissDbcListView2.ForceReadOnly = false;
            this.VimisInnerDiagnosissDbcListView2.FullRowSelect = true;
            this.VimisInnerDiagnosissDbcListView2.GridLines = true;
            this.VimisInnerDiagnosissDbcListView2.HideSelection = false;
            this.VimisInnerDiagnosissDbcListView2.Location = new System.Drawing.Point(263, 43);
            this.VimisInnerDiagnosissDbcListView2.Name = "VimisInnerDiagnosissDbcListView2";
            this.VimisInnerDiagnosissDbcListView2.SelectedObject = null;
            this.VimisInnerDiagnosissDbcListView2.ShowItemToolTips = true;
            this.VimisInnerDiagnosissDbcListView2.Size = new System.Drawing.Size(223, 164);
            this.VimisInnerDiagnosissDbcListView2.StyleType = null;
            this.VimisInnerDiagnosissDbcListView2.TabIndex = 5;
            this.VimisInnerDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
            this.VimisInnerDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
            this.VimisInnerDiagnosissDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.VimisInnerDiagnosissDbcListView2_MouseDoubleClick);
            // 
            // VimisDiagnosisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.Controls.Add(this.VimisInnerDiagnosissLabel);
            this.Controls.Add(this.VimisInnerDiagnosissDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 210);
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "VimisDiagnosisForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
