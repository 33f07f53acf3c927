/*
 * A form for a CDA_PROC_VITALPARAM_DSIP object. It binds two date boxes and a comment text box to
 * the object's attributes, and binds a list view to its ProcVitalparamDsips collection with one
 * column showing each entry's NameEHR. A double-click on an entry opens a form on a clone and
 * merges the result back into the original only when that form returns an object. The form is then
 * marked dirty and refreshed. Unlike the services form, no count is kept in step with the
 * collection.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary> Стат. наблюдения - витальные параметры.
    /// </summary>
    public partial class CdaProcVitalparamDsipForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private Label label3;
        private Label DiagnosisDateLabel;
        private VCLibDateBox MeasureTimeDateBox;
        private VCLibDateBox MeasureDateVCLibDateBox;
        private Label label6;
        private DbcTextBox DocCommentDbcTextBox;
        private ColumnHeader columnHeader1;
        protected VCLibListView CdaProcVitalparamDsipValuesVcLibListView;

        /// <summary>
        /// The explicit cast throws if the form's object is not a CDA_PROC_VITALPARAM_DSIP.
        /// </summary>
        private CDA_PROC_VITALPARAM_DSIP CdaProcVitalparamDsip => (CDA_PROC_VITALPARAM_DSIP)this.DataObjectAtPath;

        #region Web Form Designer generated code

        public CdaProcVitalparamDsipForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> Method used in custom controls initialization.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.MeasureDateVCLibDateBox.SetDataPath(CDA_PROC_VITALPARAM_DSIP.siaMeasureDate);
            this.Connect(MeasureDateVCLibDateBox);
            // This second date box uses the same siaMeasureDate path as the one above, so both
            // controls read and write the one MeasureDate value. Giving either one another path
            // would split that value.
            this.MeasureTimeDateBox.SetDataPath(CDA_PROC_VITALPARAM_DSIP.siaMeasureDate);
            this.Connect(MeasureTimeDateBox);

            this.DocCommentDbcTextBox.SetDataPath(CDA_PROC_VITALPARAM_DSIP.siaDocComment);
            this.Connect(DocCommentDbcTextBox);

            this.CdaProcVitalparamDsipValuesVcLibListView.SetDataPath(CDA_PROC_VITALPARAM_DSIP.sicProcVitalparamDsips);
            // The column reaches NameEHR in two steps from each PROC_VITALPARAM_DSIP through its
            // sipEhrRus672CB5S1Q8 reference.
            this.CdaProcVitalparamDsipValuesVcLibListView.Attributes = new PathsList()
            {
                new Path(PROC_VITALPARAM_DSIP.sipEhrRus672CB5S1Q8, EHR_RUS_672CB5S1Q8.siaNameEHR)
              };
            this.Connect(CdaProcVitalparamDsipValuesVcLibListView);

        }


        /// <summary> Обработка двойного нажатия на элемент.
        /// </summary>
        private void CdaProcVitalparamDsipValuesVcLibListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var orig = this.CdaProcVitalparamDsipValuesVcLibListView.SelectedObject as PROC_VITALPARAM_DSIP;
            // A double-click with no selection, or on an item of another type, returns without
            // doing anything.
            if (orig == null) return;
            // The entry is edited as a clone, so the original changes only through MergeFrom, and
            // only when Run returns a PROC_VITALPARAM_DSIP.
            var copy = orig.Clone() as PROC_VITALPARAM_DSIP;
            copy = OpenFormProcess.Run(copy, true, null, this) as PROC_VITALPARAM_DSIP;
            if (copy != null)
            {
                orig.MergeFrom(copy);
                // SetDirty comes before RefreshData so the merge is recorded as a change and then
                // shown in the list.
                this.SetDirty();
                this.RefreshData();
            }
        }

        #endregion
    }
}
