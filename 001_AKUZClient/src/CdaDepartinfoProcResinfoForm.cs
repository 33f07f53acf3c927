/*
 * Lists the instrumental research items of the bound CDA_DEPARTINFO_PROC_RESINFO by research kind
 * and date. A double-click edits the selected item. The item's clone goes through the edit form,
 * and a non-null result is merged back with Overwrite before the form is marked dirty and
 * refreshed.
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
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class CdaDepartinfoProcResinfoForm : AKUZDataForm
    {
        #region Properties
        /// <summary>
        /// This is a direct cast of DataObjectAtPath, so a bound object of another type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_DEPARTINFO_PROC_RESINFO CdaDepartinfoProcResinfo {
            get { return (CDA_DEPARTINFO_PROC_RESINFO)DataObjectAtPath; }
        }
        #endregion

        #region Constructors
        public CdaDepartinfoProcResinfoForm()
        {
            InitializeComponent();            
        }
        #endregion

        #region Custom methods
        protected override void CustomInitControls ()
        {
            DbcListView departinfoProcResinfosDbcListView = this.DepartinfoProcResinfosDbcListView;
            departinfoProcResinfosDbcListView.SetDataPath (CDA_DEPARTINFO_PROC_RESINFO.sicDepartinfoProcResinfos);
            // The first column follows the referenced EHR_RUS_QBREEMVDRU item to its siaNameEHR
            // value. The second reads siaInstrResearchDate from the item, in the designer's column
            // order.
            departinfoProcResinfosDbcListView.Attributes = new PathsList (
                new Path(DEPARTINFO_PROC_RESINFO.sipEhrRusQbreemvdru, EHR_RUS_QBREEMVDRU.siaNameEHR),
                DEPARTINFO_PROC_RESINFO.siaInstrResearchDate);          
			
            this.Connect (DepartinfoProcResinfosDbcListView);
        } 
        #endregion
        
        #region ControlEvents
        #region DepartinfoProcResinfosDbcListView

        private void DepartinfoProcResinfosDbcListView_MouseDoubleClick (object sender, MouseEventArgs e)
        {
            DEPARTINFO_PROC_RESINFO ce = DepartinfoProcResinfosDbcListView.SelectedObject as DEPARTINFO_PROC_RESINFO;            
            DEPARTINFO_PROC_RESINFO ece = ce.Clone () as DEPARTINFO_PROC_RESINFO;
            // On a null result nothing below runs, so neither the item nor the dirty flag changes.
            ece = OpenFormProcess.Run (ece, true, null, this, null) as DEPARTINFO_PROC_RESINFO;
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
