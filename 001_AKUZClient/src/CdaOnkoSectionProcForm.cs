/*
 * Shows four result collections of one section object in separate list views and lets each row be
 * edited in a dialog. CustomInitControls binds each view to its collection path and connects it to
 * the form. All four double-click handlers follow one pattern: clone the selected row, open it
 * with OpenFormProcess, merge any returned object into the original row and mark the form dirty,
 * then refresh the bound views.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.Controls.ObjectList;
namespace AKUZ.Client
{
    public partial class CdaOnkoSectionProcForm : AKUZDataForm
    {
        private CDA_ONKO_SECTION_PROC CdaOnkoSectionProc
        {
            get
            {
                return (CDA_ONKO_SECTION_PROC)DataObjectAtPath;
            }
        }

        public CdaOnkoSectionProcForm()
        {
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            // The consultations collection is passed as a bare path, while the other three are
            // wrapped in new Path; each view is connected right after its path is set.
            this.ResconsDbcListView.SetDataPath( CDA_ONKO_SECTION_PROC.sicCdaOnkoProcResconss );
            Connect( ResconsDbcListView );

            this.CdaOnkoProcResinstrsDbcListView2.SetDataPath( new Path( CDA_ONKO_SECTION_PROC.sicCdaOnkoProcResinstrs ) );
            Connect( CdaOnkoProcResinstrsDbcListView2 );
            this.CdaOnkoProcReslabsDbcListView2.SetDataPath( new Path( CDA_ONKO_SECTION_PROC.sicCdaOnkoProcReslabs ) );
            Connect( CdaOnkoProcReslabsDbcListView2 );
            this.CdaOnkoProcResmorsDbcListView2.SetDataPath( new Path( CDA_ONKO_SECTION_PROC.sicCdaOnkoProcResmors ) );
            Connect( CdaOnkoProcResmorsDbcListView2 );
        }
        /// <summary>
        /// Double-clicking opens a clone of the selected result for editing and merges it back only
        /// when the dialog returns an object. A double-click with nothing selected does nothing.
        /// </summary>
        private void CdaOnkoProcResinstrsDbcListView2_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            CDA_ONKO_PROC_RESINSTR dItem = CdaOnkoProcResinstrsDbcListView2.SelectedObject as CDA_ONKO_PROC_RESINSTR;
            if ( dItem == null ) return;
            CDA_ONKO_PROC_RESINSTR tItem = dItem.Clone() as CDA_ONKO_PROC_RESINSTR;
            tItem = OpenFormProcess.Run( tItem, true, null, this ) as CDA_ONKO_PROC_RESINSTR;
            if ( tItem != null )
            {
                // Merging updates the row object the collection already holds, rather than
                // inserting tItem, so the list keeps the same item.
                dItem.MergeFrom( tItem );
                // Set only after a merge, so a cancelled dialog does not mark the form changed.
                SetDirty();
            }
            // Runs even when the dialog returned nothing, redrawing the views from the current
            // data.
            RefreshData();
        }
        /// <summary>
        /// Same clone, edit and merge sequence as the instrumental results handler, applied to
        /// laboratory results.
        /// </summary>
        private void CdaOnkoProcReslabsDbcListView2_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            CDA_ONKO_PROC_RESLAB dItem = CdaOnkoProcReslabsDbcListView2.SelectedObject as CDA_ONKO_PROC_RESLAB;
            if ( dItem == null ) return;
            CDA_ONKO_PROC_RESLAB tItem = dItem.Clone() as CDA_ONKO_PROC_RESLAB;
            tItem = OpenFormProcess.Run( tItem, true, null, this ) as CDA_ONKO_PROC_RESLAB;
            if ( tItem != null )
            {
                dItem.MergeFrom( tItem );
                SetDirty();
            }
            RefreshData();
        }
        /// <summary>
        /// Same sequence for morphology results; a double-click on empty space leaves
        /// SelectedObject null and returns at once.
        /// </summary>
        private void CdaOnkoProcResmorsDbcListView2_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            CDA_ONKO_PROC_RESMOR dItem = CdaOnkoProcResmorsDbcListView2.SelectedObject as CDA_ONKO_PROC_RESMOR;
            if ( dItem == null ) return;
            CDA_ONKO_PROC_RESMOR tItem = dItem.Clone() as CDA_ONKO_PROC_RESMOR;
            tItem = OpenFormProcess.Run( tItem, true, null, this ) as CDA_ONKO_PROC_RESMOR;
            if ( tItem != null )
            {
                dItem.MergeFrom( tItem );
                SetDirty();
            }
            RefreshData();
        }
        /// <summary>
        /// Same sequence for specialist consultations, using ResconsDbcListView instead of a
        /// numbered view.
        /// </summary>
        private void ResconsDbcListView_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            CDA_ONKO_PROC_RESCONS dItem = ResconsDbcListView.SelectedObject as CDA_ONKO_PROC_RESCONS;
            if ( dItem == null ) return;
            CDA_ONKO_PROC_RESCONS tItem = dItem.Clone() as CDA_ONKO_PROC_RESCONS;
            tItem = OpenFormProcess.Run( tItem, true, null, this ) as CDA_ONKO_PROC_RESCONS;
            if ( tItem != null )
            {
                dItem.MergeFrom( tItem );
                SetDirty();
            }
            RefreshData();
        }
    }
}
