/*
 * Binds a list of child records, reached from the form's data object through sicHospLanamSurs, to
 * a two-column list view, and lets a double-clicked row be edited in its own form.
 * CustomInitControls sets the list's path and columns and then connects it. The double-click
 * handler opens a copy of the row, merges an accepted result back, marks the form dirty and
 * refreshes it.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.Common;
using PriteTra.Resources;
using PriteTra.UI;

namespace AKUZ.Client {
    public partial class CdaHospLanamSurForm : AKUZDataForm {
        public CdaHospLanamSurForm() {
            InitializeComponent();
        }
        protected override void CustomInitControls() {
            HospLanamSursDbcListView.SetDataPath(new Path(AKUZ.Entities.CDA_HOSP_LANAM_SUR.sicHospLanamSurs));
            // The first path reads siaNameEHR through the sipEhrRusE9KQBO3QN3 link, and the second
            // reads siaSurDate, matching the designer's name and year columns in that order.
            HospLanamSursDbcListView.Attributes = new PathsList() {
				new Path(AKUZ.Entities.HOSP_LANAM_SUR.sipEhrRusE9KQBO3QN3, EHR.Entities.EHR_RUS_E9KQBO3QN3.siaNameEHR),
				AKUZ.Entities.HOSP_LANAM_SUR.siaSurDate};
            this.Connect(HospLanamSursDbcListView);
        }
        private AKUZ.Entities.CDA_HOSP_LANAM_SUR CdaHospLanamSur { 
            get { 
                return (AKUZ.Entities.CDA_HOSP_LANAM_SUR) DataObjectAtPath; 
            }
        }
        private void HospLanamSursDbcListView_MouseDoubleClick(object sender, MouseEventArgs e) {
            AKUZ.Entities.HOSP_LANAM_SUR sdObj = HospLanamSursDbcListView.SelectedObject as AKUZ.Entities.HOSP_LANAM_SUR;
		    if (sdObj == null)
			    return;
		    // The dialog edits a clone so that a cancelled dialog leaves the listed object
		    // untouched; with no row selected nothing is opened.
		    AKUZ.Entities.HOSP_LANAM_SUR copyObj = sdObj.Clone() as AKUZ.Entities.HOSP_LANAM_SUR;
		    copyObj = PriteTra.Processes.UI.OpenFormProcess.Run(copyObj, true, null, this) as AKUZ.Entities.HOSP_LANAM_SUR;
		    // A null result, whether from a cancel or a failed cast, leaves the row and the form's
		    // dirty state unchanged.
		    if (copyObj != null) {
			    sdObj.MergeFrom(copyObj, MergeOverwriteMode.Overwrite);
			    this.SetDirty();
			    this.RefreshData();
		    }
	    }
    }
}
