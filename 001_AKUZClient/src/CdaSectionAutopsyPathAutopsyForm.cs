/*
 * Shows four lists, each bound to a child collection of the section object held by the form, and
 * lets the user edit an entry by double-clicking it. Editing happens on a clone passed to
 * OpenFormProcess.Run. Only a non-null result is merged back into the original entry, after which
 * the form is flagged dirty and its data is refreshed.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls.Actions;
using PriteTra.DataSetControls;
using PriteTra.Expression;
using PriteTra.Processes.Data;
using PriteTra.Processes.UI;
using PriteTra.Types;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.GAction.Client;
using PriteTra.UI.UI.GAction.Client;
using VCLib.FileStore;

namespace AKUZ.Client
{
    public partial class CdaSectionAutopsyPathAutopsyForm : AKUZDataForm
    {
        /// <summary>
        /// Direct cast of the object at the form's data path, so it throws if that object is of
        /// another type rather than returning null.
        /// </summary>
        private CDA_SECTION_AUTOPSY_PATH_AUTOPSY CdaSectionAutopsyPathAutopsy
        {
            get
            {
                return (CDA_SECTION_AUTOPSY_PATH_AUTOPSY)DataObjectAtPath;
            }
        }

        /// <summary>
        /// InitializeComponent creates the lists and attaches the four MouseDoubleClick handlers
        /// below.
        /// </summary>
        public CdaSectionAutopsyPathAutopsyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For each list, SetDataPath selects which child collection of the section object it
        /// shows, Attributes sets the path of the one column displayed, and Connect then attaches
        /// the configured list to the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.CdaHistMaterialPathAutopsyDbcListView.SetDataPath(CDA_SECTION_AUTOPSY_PATH_AUTOPSY.sicCdaHistMaterialPathAutopsys);
            CdaHistMaterialPathAutopsyDbcListView.Attributes = new PathsList(CDA_HIST_MATERIAL_PATH_AUTOPSY.sipEhrRusNbpeonsbp4);
            this.Connect(CdaHistMaterialPathAutopsyDbcListView);

            this.CdaAddStudiesPathAutopsyvcLibListView.SetDataPath(CDA_SECTION_AUTOPSY_PATH_AUTOPSY.sicCdaAddStudiesPathAutopsys);
            CdaAddStudiesPathAutopsyvcLibListView.Attributes = new PathsList(CDA_ADD_STUDIES_PATH_AUTOPSY.sipEhrRusEutub4i4hg);
            this.Connect(CdaAddStudiesPathAutopsyvcLibListView);

            this.CdaHistResultPathAutopsyvcLibListView.SetDataPath(CDA_SECTION_AUTOPSY_PATH_AUTOPSY.sicCdaHistResultPathAutopsys);
            CdaHistResultPathAutopsyvcLibListView.Attributes = new PathsList(CDA_HIST_RESULT_PATH_AUTOPSY.siaReseachResult);
            this.Connect(CdaHistResultPathAutopsyvcLibListView);

            this.CdaAddHistResultPathAutopsyvcLibListView.SetDataPath(CDA_SECTION_AUTOPSY_PATH_AUTOPSY.sicCdaAddHistResultPathAutopsys);
            CdaAddHistResultPathAutopsyvcLibListView.Attributes = new PathsList(CDA_HIST_RESULT_PATH_AUTOPSY.siaReseachResult);
            this.Connect(CdaAddHistResultPathAutopsyvcLibListView);
        }

        /// <summary>
        /// Double-click edit for the histology material list.
        /// </summary>
        private void CdaHistMaterialPathAutopsyDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_HIST_MATERIAL_PATH_AUTOPSY obj = CdaHistMaterialPathAutopsyDbcListView.SelectedObject as CDA_HIST_MATERIAL_PATH_AUTOPSY;
            // SelectedObject is null, or the cast fails, when the double-click lands on no item,
            // so nothing opens.
            if (obj == null) return;
            // The clone is edited, so the original entry is unchanged unless the editor returns a
            // result.
            CDA_HIST_MATERIAL_PATH_AUTOPSY clone = obj.Clone() as CDA_HIST_MATERIAL_PATH_AUTOPSY;
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_HIST_MATERIAL_PATH_AUTOPSY;
            // A null result from the editor leaves the original as it was and does not mark the
            // form dirty.
            if (clone == null) return;
            // MergeFrom copies the edited values into the entry the list holds. SetDirty records
            // the unsaved change, and RefreshData redraws the lists.
            obj.MergeFrom(clone);
            this.SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same clone, edit and merge sequence for the additional studies list.
        /// </summary>
        private void CdaAddStudiesPathAutopsyvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_ADD_STUDIES_PATH_AUTOPSY obj = CdaAddStudiesPathAutopsyvcLibListView.SelectedObject as CDA_ADD_STUDIES_PATH_AUTOPSY;
            if (obj == null) return;
            CDA_ADD_STUDIES_PATH_AUTOPSY clone = obj.Clone() as CDA_ADD_STUDIES_PATH_AUTOPSY;
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_ADD_STUDIES_PATH_AUTOPSY;
            if (clone == null) return;
            obj.MergeFrom(clone);
            this.SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Same sequence for the histology result list.
        /// </summary>
        private void CdaHistResultPathAutopsyvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_HIST_RESULT_PATH_AUTOPSY obj = CdaHistResultPathAutopsyvcLibListView.SelectedObject as CDA_HIST_RESULT_PATH_AUTOPSY;
            if (obj == null) return;
            CDA_HIST_RESULT_PATH_AUTOPSY clone = obj.Clone() as CDA_HIST_RESULT_PATH_AUTOPSY;
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_HIST_RESULT_PATH_AUTOPSY;
            if (clone == null) return;
            obj.MergeFrom(clone);
            this.SetDirty();
            RefreshData(); 

        }

        /// <summary>
        /// Same sequence for the last list, casting the selection to
        /// CDA_ADD_HIST_RESULT_PATH_AUTOPSY.
        /// </summary>
        private void CdaAddHistResultPathAutopsyvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CDA_ADD_HIST_RESULT_PATH_AUTOPSY obj = CdaAddHistResultPathAutopsyvcLibListView.SelectedObject as CDA_ADD_HIST_RESULT_PATH_AUTOPSY;
            if (obj == null) return;
            CDA_ADD_HIST_RESULT_PATH_AUTOPSY clone = obj.Clone() as CDA_ADD_HIST_RESULT_PATH_AUTOPSY;
            clone = OpenFormProcess.Run(clone, true, null, this, null) as CDA_ADD_HIST_RESULT_PATH_AUTOPSY;
            if (clone == null) return;
            obj.MergeFrom(clone);
            this.SetDirty();
            RefreshData(); 
        }
      
    }
}
