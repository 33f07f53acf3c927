/*
 * Binds a data form to a HOSP_LANAM_OBSTETRICANAMN object using four controls: a link box for the
 * previous pregnancy outcome, a date box, a check box and a list of pathology links showing
 * MkbDesc. CustomInitControls gives each control its data path and passes it to Connect. A
 * double-click edits the list's selected link through a clone and merges the returned object back.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Database;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Processes;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class HospLanamObstetricanamnForm : AKUZDataForm
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException if another type is bound.
        /// </summary>
        private HOSP_LANAM_OBSTETRICANAMN HospLanamObstetricanamn => (HOSP_LANAM_OBSTETRICANAMN)DataObjectAtPath;

        public HospLanamObstetricanamnForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusHvp675VcLibLinkBox.SetDataPath(HOSP_LANAM_OBSTETRICANAMN.sipEhrRusHvp675);
            Connect(EhrRusHvp675VcLibLinkBox);

            PreviousPregnancyEndDateDateBox.SetDataPath(HOSP_LANAM_OBSTETRICANAMN.siaPreviousPregnancyEndDate);
            Connect(PreviousPregnancyEndDateDateBox);

            PregnancyWithVRTDbcCheckBox.SetDataPath(HOSP_LANAM_OBSTETRICANAMN.siaPregnancyWithVRT);
            Connect(PregnancyWithVRTDbcCheckBox);

            LanamObstetricanamnMkb308LinksVcLibListView.SetDataPath(HOSP_LANAM_OBSTETRICANAMN.sicLanamObstetricanamnMkb308Links);
            LanamObstetricanamnMkb308LinksVcLibListView.Attributes = new PathsList { LANAM_OBSTETRICANAMN_MKB308_LINK.siaMkbDesc };
            Connect(LanamObstetricanamnMkb308LinksVcLibListView);

        }
        /// <summary>
        /// The designer attaches this handler to the form's own MouseDoubleClick, so it acts on the
        /// list's current selection rather than on the point clicked.
        /// </summary>
        private void HospLanamObstetricanamnForm_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var link = LanamObstetricanamnMkb308LinksVcLibListView.SelectedObject as LANAM_OBSTETRICANAMN_MKB308_LINK;
            if (link == null)
                return;
            var newLink = link.Clone() as LANAM_OBSTETRICANAMN_MKB308_LINK;

            // A null or non-link result from Run skips the merge and leaves the original link
            // untouched.
            newLink = OpenFormProcess.Run(newLink, true, null,
                 this, null) as LANAM_OBSTETRICANAMN_MKB308_LINK;

            if (newLink != null)
            {
                // The edited values overwrite the existing link in place. The form is then marked
                // dirty and refreshed.
                link.MergeFrom(newLink, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }

        }
    }
}
