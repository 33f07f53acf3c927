/*
 * Shows a radiotherapy summary as two lists, one of therapy entries and one of diagnoses, each
 * bound to a collection of the object the form edits. CustomInitControls binds each list to its
 * collection and to the value it displays. Double-clicking a row edits a clone of that row in a
 * separate form. Only if that form returns an object are the changes merged back, the form marked
 * dirty and the data refreshed.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Access;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.SQL;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class DepartinfoSumRadiotherapyForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws if the object at the form's data path is not a
        /// DEPARTINFO_SUM_RADIOTHERAPY.
        /// </summary>
        private DEPARTINFO_SUM_RADIOTHERAPY DepartinfoSumRadiotherapy
        {
            get
            {
                return (DEPARTINFO_SUM_RADIOTHERAPY)DataObjectAtPath;
            }
        }

        public DepartinfoSumRadiotherapyForm()
		    {
			    InitializeComponent();
		    }

        protected override void CustomInitControls()
        {
            DepartinfoSumRadiotherapyentrysDbcListView.SetDataPath(DEPARTINFO_SUM_RADIOTHERAPY.sicDepartinfoSumRadiotherapyentrys);
            // Entries display a name reached through their linked EHR_RUS_JD79MNAS45 record, a
            // two-step path, while diagnoses read their own attribute directly.
            DepartinfoSumRadiotherapyentrysDbcListView.Attributes = new PathsList { new Path(DEPARTINFO_SUM_RADIOTHERAPYENTRY.sipEhrRusJd79mnas45, EHR_RUS_JD79MNAS45.siaNameEHR) };
            Connect(DepartinfoSumRadiotherapyentrysDbcListView);

            DepartinfoSumRadiotherapyDgnsVcLibListView.SetDataPath(DEPARTINFO_SUM_RADIOTHERAPY.sicDepartinfoSumRadiotherapyDgns);
            DepartinfoSumRadiotherapyDgnsVcLibListView.Attributes = new PathsList { DEPARTINFO_SUM_RADIOTHERAPY_DGN.siaMkbDesc };
            Connect(DepartinfoSumRadiotherapyDgnsVcLibListView);
        }

        private void DepartinfoSumRadiotherapyentrysDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DEPARTINFO_SUM_RADIOTHERAPYENTRY entry = DepartinfoSumRadiotherapyentrysDbcListView.SelectedObject as DEPARTINFO_SUM_RADIOTHERAPYENTRY;
            if (entry == null) return;

            // Editing a clone leaves the original row untouched when the edit form returns null.
            DEPARTINFO_SUM_RADIOTHERAPYENTRY editedEntry = entry.Clone() as DEPARTINFO_SUM_RADIOTHERAPYENTRY;
            editedEntry = OpenFormProcess.Run(editedEntry, true, null, this) as DEPARTINFO_SUM_RADIOTHERAPYENTRY;

            if (editedEntry != null)
            {
                entry.MergeFrom(editedEntry);
                // SetDirty flags unsaved changes and RefreshData redraws the lists so merged
                // values appear.
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Same clone, edit and merge flow as for therapy entries, applied to diagnoses.
        /// </summary>
        private void DepartinfoSumRadiotherapyDgnsVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DEPARTINFO_SUM_RADIOTHERAPY_DGN dgn = DepartinfoSumRadiotherapyDgnsVcLibListView.SelectedObject as DEPARTINFO_SUM_RADIOTHERAPY_DGN;
            if (dgn == null) return;

            DEPARTINFO_SUM_RADIOTHERAPY_DGN editedEntry = dgn.Clone() as DEPARTINFO_SUM_RADIOTHERAPY_DGN;
            editedEntry = OpenFormProcess.Run(editedEntry, true, null, this) as DEPARTINFO_SUM_RADIOTHERAPY_DGN;

            if (editedEntry != null)
            {
                dgn.MergeFrom(editedEntry);
                SetDirty();
                RefreshData();
            }
        }

    }
}
