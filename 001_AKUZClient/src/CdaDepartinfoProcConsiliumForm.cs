/*
 * Shows the consilium items of the bound CDA_DEPARTINFO_PROC_CONSILIUM as a two-column list and
 * lets one row be edited at a time. CustomInitControls binds the list to the collection and sets
 * its attributes. A double-click runs an edit form on a clone of the selected item and merges any
 * returned result back.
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
    public partial class CdaDepartinfoProcConsiliumForm : AKUZDataForm
    {
        #region Properties
        /// <summary>
        /// This is a direct cast, so a bound object of another type throws InvalidCastException
        /// instead of giving null.
        /// </summary>
        private CDA_DEPARTINFO_PROC_CONSILIUM CdaDepartinfoProcConsilium {
            get { return (CDA_DEPARTINFO_PROC_CONSILIUM)DataObjectAtPath; }
        }
        #endregion

        #region Constructors
        public CdaDepartinfoProcConsiliumForm()
        {
            InitializeComponent();            
        }
        #endregion

        #region Custom methods
        protected override void CustomInitControls ()
        {
            DbcListView departinfoProcConsiliumsDbcListView = this.DepartinfoProcConsiliumsDbcListView;
            departinfoProcConsiliumsDbcListView.SetDataPath (CDA_DEPARTINFO_PROC_CONSILIUM.sicDepartinfoProcConsiliums);
            // The two entries line up, in order, with the two columns the designer adds. The first
            // entry follows the referenced EHR_RUS_MVUEBUJFJG item to its siaNameEHR value.
            departinfoProcConsiliumsDbcListView.Attributes = new PathsList (
                new Path(DEPARTINFO_PROC_CONSILIUM.sipEhrRusMvuebujfjg, EHR_RUS_MVUEBUJFJG.siaNameEHR),
                DEPARTINFO_PROC_CONSILIUM.siaConsiliumDate);          
			
            this.Connect (DepartinfoProcConsiliumsDbcListView);
        } 
        #endregion
        
        #region ControlEvents
        #region DepartinfoProcConsiliumsDbcListView

        private void DepartinfoProcConsiliumsDbcListView_MouseDoubleClick (object sender, MouseEventArgs e)
        {
            DEPARTINFO_PROC_CONSILIUM ce = DepartinfoProcConsiliumsDbcListView.SelectedObject as DEPARTINFO_PROC_CONSILIUM;            
            DEPARTINFO_PROC_CONSILIUM ece = ce.Clone () as DEPARTINFO_PROC_CONSILIUM;
            // The form runs on the clone. A null result skips the merge, SetDirty and RefreshData,
            // leaving the selected item and the form's state untouched.
            ece = OpenFormProcess.Run (ece, true, null, this, null) as DEPARTINFO_PROC_CONSILIUM;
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
