/*
 * Lists the gistresult items of the bound CDA_DEPARTINFO_PROC_GISTRESULT with a microscopic
 * description column and a date column. A double-click edits the selected row through a clone.
 * CustomInitControls must bind the collection and set the attributes before Connect attaches the
 * list to the form.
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
    public partial class CdaDepartinfoProcGistresultForm : AKUZDataForm
    {
        #region Properties
        /// <summary>
        /// This is a direct cast of DataObjectAtPath, so a bound object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_DEPARTINFO_PROC_GISTRESULT CdaDepartinfoProcGistresult {
            get { return (CDA_DEPARTINFO_PROC_GISTRESULT)DataObjectAtPath; }
        }
        #endregion

        #region Constructors
        public CdaDepartinfoProcGistresultForm()
        {
            InitializeComponent();            
        }
        #endregion

        #region Custom methods
        protected override void CustomInitControls ()
        {
            DbcListView procScoresPrscalesDbcListView = this.ProcScoresPrscalesDbcListView;
            procScoresPrscalesDbcListView.SetDataPath (CDA_DEPARTINFO_PROC_GISTRESULT.sicDepartinfoProcGistresults);
            // Both attributes are read directly on each item, with no reference path. Their order
            // matches the two designer columns.
            procScoresPrscalesDbcListView.Attributes = new PathsList (DEPARTINFO_PROC_GISTRESULT.siaMicroscopicDescription,
			    DEPARTINFO_PROC_GISTRESULT.siaResearchDate);          
			
            this.Connect (ProcScoresPrscalesDbcListView);
        } 
        #endregion
        
        #region ControlEvents
        #region ProcScoresPrscalesDbcListView

        private void ProcScoresPrscalesDbcListView_MouseDoubleClick_1 (object sender, MouseEventArgs e)
        {
            DEPARTINFO_PROC_GISTRESULT ce = ProcScoresPrscalesDbcListView.SelectedObject as DEPARTINFO_PROC_GISTRESULT;            
            DEPARTINFO_PROC_GISTRESULT ece = ce.Clone () as DEPARTINFO_PROC_GISTRESULT;
            // Only a non-null result is merged into the selected item with Overwrite mode, and
            // only then is the form marked dirty and refreshed.
            ece = OpenFormProcess.Run (ece, true, null, this, null) as DEPARTINFO_PROC_GISTRESULT;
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
