/*
 * Binds a data form to a HOSP_LANAM_GENETICD object using three controls: a link box for the
 * relation type, a list of disease rows showing MkbDesc, and a list of habit links.
 * CustomInitControls gives each control its data path and then passes it to Connect.
 * Double-clicking a disease row opens a clone of that row in another form and merges the result
 * back only when that form returns one.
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
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class HospLanamGeneticdForm : AKUZDataForm
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException if the form is bound to an object of
        /// another type.
        /// </summary>
        private HOSP_LANAM_GENETICD HospLanamGeneticd => (HOSP_LANAM_GENETICD)DataObjectAtPath;

        public HospLanamGeneticdForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRusKopgjt5nfbVcLibLinkBox.SetDataPath(HOSP_LANAM_GENETICD.sipEhrRusKopgjt5nfb);
            Connect(EhrRusKopgjt5nfbVcLibLinkBox);

            HospLanamGeneticdDissDbcListView.SetDataPath(HOSP_LANAM_GENETICD.sicHospLanamGeneticdDiss);
            HospLanamGeneticdDissDbcListView.Attributes = new PathsList { HOSP_LANAM_GENETICD_DIS.siaMkbDesc };
            Connect(HospLanamGeneticdDissDbcListView);

            // списки вредных привычек и зависимостей
            LanamGeneticdDisHbt180LinksVcLibListView.SetDataPath(HOSP_LANAM_GENETICD.sicLanamGeneticdDisHbt180Links);
            // The single column follows each link's sipEhrRusHbt180 reference and shows siaNameEHR
            // of the referenced EHR_RUS_HBT180 entry, not a field of the link itself.
            LanamGeneticdDisHbt180LinksVcLibListView.Attributes = new PathsList {
                new Path(LANAM_GENETICD_DIS_HBT180_LINK.sipEhrRusHbt180, EHR_RUS_HBT180.siaNameEHR) };
            LanamGeneticdDisHbt180LinksVcLibListView.ParentPath = new Path(LANAM_GENETICD_DIS_HBT180_LINK.sipEhrRusHbt180);
            Connect(LanamGeneticdDisHbt180LinksVcLibListView);
        }

        private void HospLanamGeneticdDissDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The as-cast gives null when nothing is selected, and the handler then does nothing.
            var link = HospLanamGeneticdDissDbcListView.SelectedObject as HOSP_LANAM_GENETICD_DIS;
            if (link == null)
                return;
            // The edit works on a clone, so the bound row stays unchanged unless a result comes
            // back.
            var newLink = link.Clone() as HOSP_LANAM_GENETICD_DIS;

            newLink = OpenFormProcess.Run(newLink, true, null,
                 this, null) as HOSP_LANAM_GENETICD_DIS;

            if (newLink != null)
            {
                // Overwrite copies the edited values into the existing row, which stays in the
                // collection. SetDirty then records the unsaved change, and RefreshData redraws
                // the lists.
                link.MergeFrom(newLink, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }
    }
}
