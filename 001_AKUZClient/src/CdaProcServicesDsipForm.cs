/*
 * A form for a CDA_PROC_SERVICES_DSIP object. It shows that object's ProcServicesDsips collection
 * in a list view and its MedServicesCount in a text box. A double-click opens a separate form on a
 * clone of the chosen entry, and the clone is merged back only when that form returns an object.
 * Any edit of the collection through the list recomputes MedServicesCount from the collection's
 * size, so the count field follows the list.
 */
using System;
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
    /// <summary> стат. наблюд. - выполенные манипуляции, мед. услуги .
    /// </summary>
    public partial class CdaProcServicesDsipForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        protected VCLibListView ProcServicesDsipsDbcListView;
        private ColumnHeader columnHeader6;
        private Label label2;
        private DbcTextBox MedServicesCountDbcTextBox;
        private Label label1;

        /// <summary>
        /// The explicit cast throws if the form is bound to an object that is not a
        /// CDA_PROC_SERVICES_DSIP.
        /// </summary>
        private CDA_PROC_SERVICES_DSIP CdaProcServicesDsip => (CDA_PROC_SERVICES_DSIP)this.DataObjectAtPath;

        #region Web Form Designer generated code

        public CdaProcServicesDsipForm()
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
            this.ProcServicesDsipsDbcListView.SetDataPath(CDA_PROC_SERVICES_DSIP.sicProcServicesDsips);
            // The single list column shows NameEHR, reached in two steps from each
            // PROC_SERVICES_DSIP through its sipEhrRus5p7qt9v2nb reference.
            this.ProcServicesDsipsDbcListView.Attributes = new PathsList()
            {
                new Path(PROC_SERVICES_DSIP.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR)
            };
            this.Connect(ProcServicesDsipsDbcListView);

            this.MedServicesCountDbcTextBox.SetDataPath(CDA_PROC_SERVICES_DSIP.siaMedServicesCount);
            this.Connect(MedServicesCountDbcTextBox);
        }

        /// <summary> Refresh data on controls.
        /// </summary>
        public override void RefreshData()
        {
            // Only delegates to the base refresh and adds nothing of its own.
            base.RefreshData();
        }

        /// <summary> Обработка двойного нажатия на элемент.
        /// </summary>
        private void ProcServicesDsipsDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var orig = this.ProcServicesDsipsDbcListView.SelectedObject as PROC_SERVICES_DSIP;
            // A double-click with no selection, or on an item that is not a PROC_SERVICES_DSIP,
            // does nothing.
            if (orig == null) return;
            // The edit form gets a clone, so the original entry changes only through MergeFrom,
            // and only when Run returns a PROC_SERVICES_DSIP rather than null.
            var copy = orig.Clone() as PROC_SERVICES_DSIP;
            copy = OpenFormProcess.Run(copy, true, null, this) as PROC_SERVICES_DSIP;
            if (copy != null)
            {
                orig.MergeFrom(copy);
                // The form is marked dirty before the refresh, so the merged change is recorded as
                // well as shown in the list.
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary> Обработка изменения данных в коллекции - пересчитать кол-во записей.
        /// </summary>
        private void ProcServicesDsipsDbcListView_OnEdited(object sender, EventArgs e)
        {
            // The count is overwritten from the collection on each edit. For example, if a third
            // entry is added, Count is 3 and MedServicesCount becomes 3, replacing whatever value
            // was typed into the box.
            this.CdaProcServicesDsip.MedServicesCount.Value = this.CdaProcServicesDsip.ProcServicesDsips.Count;
            MedServicesCountDbcTextBox.RefreshData();
        }

        #endregion
    }
}
