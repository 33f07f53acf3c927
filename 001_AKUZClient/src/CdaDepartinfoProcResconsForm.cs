/*
 * Lists the consultation items of the bound CDA_DEPARTINFO_PROC_RESCONS by author and consultation
 * date. Double-clicking a row opens it for editing on a clone. Accepted changes are merged back
 * into that row, and the form is then marked dirty.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    public partial class CdaDepartinfoProcResconsForm : AKUZDataForm
    {
        #region Properties
        /// <summary>
        /// This is a direct cast, so a mismatched bound object fails with InvalidCastException
        /// instead of returning null.
        /// </summary>
        private CDA_DEPARTINFO_PROC_RESCONS CdaDepartinfoProcRescons {
            get { return (CDA_DEPARTINFO_PROC_RESCONS)DataObjectAtPath; }
        }
        #endregion

        #region Constructors
        public CdaDepartinfoProcResconsForm()
        {
            InitializeComponent();            
        }
        #endregion

        #region Custom methods
        protected override void CustomInitControls ()
        {
            DbcListView departinfoProcResconssDbcListView = this.DepartinfoProcResconssDbcListView;
            departinfoProcResconssDbcListView.SetDataPath (CDA_DEPARTINFO_PROC_RESCONS.sicDepartinfoProcResconss);
            // The author column walks three steps: the item's POST, that post's WORKER, and the
            // worker's siaFIO. The date comes straight from the item, and the order matches the
            // designer columns.
            departinfoProcResconssDbcListView.Attributes = new PathsList (
                new Path(DEPARTINFO_PROC_RESCONS.sipPost, POST.sipWorker, WORKER.siaFIO),
                DEPARTINFO_PROC_RESCONS.siaConsultationDate);          
			
            this.Connect (DepartinfoProcResconssDbcListView);
        } 
        #endregion
        
        #region ControlEvents
        #region DepartinfoProcResconssDbcListView

        private void DepartinfoProcResconssDbcListView_MouseDoubleClick (object sender, MouseEventArgs e)
        {
            DEPARTINFO_PROC_RESCONS ce = DepartinfoProcResconssDbcListView.SelectedObject as DEPARTINFO_PROC_RESCONS;            
            DEPARTINFO_PROC_RESCONS ece = ce.Clone () as DEPARTINFO_PROC_RESCONS;
            // The selected item changes only through the MergeFrom below, and only when the edit
            // form returns a non-null object.
            ece = OpenFormProcess.Run (ece, true, null, this, null) as DEPARTINFO_PROC_RESCONS;
            if (ece != null) {
                ce.MergeFrom (ece, MergeOverwriteMode.Overwrite);
                this.SetDirty ();
                this.RefreshData ();
            }
        }        
        #endregion
        #endregion
    }
}
