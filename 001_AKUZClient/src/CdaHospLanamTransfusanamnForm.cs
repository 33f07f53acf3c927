/*
 * Binds a record's fields to four link boxes, a date box and two lists of child records, and lets
 * rows of the first list be edited in their own form. CustomInitControls gives each control its
 * data path and then connects it to the form, and the lists also get the attribute paths that fill
 * their single column. Double-clicking a row in the first list edits a clone, and only a non-null
 * result of the row type is merged back over the row before the form is marked dirty and reloaded.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.Common;
using PriteTra.Resources;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaHospLanamTransfusanamnForm : AKUZDataForm
    {
        public CdaHospLanamTransfusanamnForm()
        {
            InitializeComponent();
        }

        private AKUZ.Entities.CDA_HOSP_LANAM_TRANSFUSANAMN CdaHospLanamTransfusanamn { 
            get { 
                return (Entities.CDA_HOSP_LANAM_TRANSFUSANAMN) DataObjectAtPath; 
            } 
        }

        private void HospLanamTransfusanamnBloodsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click that selects no row leaves nothing to edit, so nothing is opened.
            AKUZ.Entities.HOSP_LANAM_TRANSFUSANAMN_BLOOD sdObj = HospLanamTransfusanamnBloodsDbcListView.SelectedObject as AKUZ.Entities.HOSP_LANAM_TRANSFUSANAMN_BLOOD;
            if (sdObj == null)
                return;
            // Working on a clone keeps the listed row as it was until an edited result comes back.
            AKUZ.Entities.HOSP_LANAM_TRANSFUSANAMN_BLOOD copyObj = sdObj.Clone() as AKUZ.Entities.HOSP_LANAM_TRANSFUSANAMN_BLOOD;
            copyObj = PriteTra.Processes.UI.OpenFormProcess.Run(copyObj, true, null, this) as AKUZ.Entities.HOSP_LANAM_TRANSFUSANAMN_BLOOD;
            // Overwrite mode lets the values from the dialog replace the row's values, and the
            // refresh then redraws the list with them.
            if (copyObj != null) {
                sdObj.MergeFrom(copyObj, MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

        protected override void CustomInitControls()
        {
            // Each control receives its data path before Connect is called, so it already knows
            // which field to bind when the form connects it.
            EhrRusGrp472CcCwVcLibLinkBox.SetDataPath(Entities.CDA_HOSP_LANAM_TRANSFUSANAMN.sipEhrRusGrp472CcCw);
            this.Connect(EhrRusGrp472CcCwVcLibLinkBox);

            EhrRusGrp472EeVcLibLinkBox.SetDataPath(Entities.CDA_HOSP_LANAM_TRANSFUSANAMN.sipEhrRusGrp472Ee);
            this.Connect(EhrRusGrp472EeVcLibLinkBox);

            EhrRusGrp472KkVcLibLinkBox.SetDataPath(Entities.CDA_HOSP_LANAM_TRANSFUSANAMN.sipEhrRusGrp472Kk);
            this.Connect(EhrRusGrp472KkVcLibLinkBox);

            ReactionDateBox.SetDataPath(Entities.CDA_HOSP_LANAM_TRANSFUSANAMN.siaReactionDate);
            this.Connect(ReactionDateBox);

            EhrRusT223619B9QVcLibLinkBox.SetDataPath(Entities.CDA_HOSP_LANAM_TRANSFUSANAMN.sipEhrRusT223619B9Q);
            this.Connect(EhrRusT223619B9QVcLibLinkBox);

            HospLanamTransfusanamnBloodsDbcListView.SetDataPath(Entities.CDA_HOSP_LANAM_TRANSFUSANAMN.sicHospLanamTransfusanamnBloods);
            // The one column shows siaNameEHR of the object that each row links to through
            // sipEhrRus39CQBH3PUL.
            HospLanamTransfusanamnBloodsDbcListView.Attributes = new PathsList() {
				new Path(AKUZ.Entities.HOSP_LANAM_TRANSFUSANAMN_BLOOD.sipEhrRus39CQBH3PUL, EHR.Entities.EHR_RUS_39CQBH3PUL.siaNameEHR)};
            this.Connect(HospLanamTransfusanamnBloodsDbcListView);

            HospLanamTransfusanamnT223619B9QLinksVcLibListView.SetDataPath(Entities.CDA_HOSP_LANAM_TRANSFUSANAMN.sicHospLanamTransfusanamnT223619B9QLinks);
            HospLanamTransfusanamnT223619B9QLinksVcLibListView.Attributes = new PathsList() {
				new Path(AKUZ.Entities.HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK.sipEhrRusT223619B9Q, EHR.Entities.EHR_RUS_HBT180.siaNameEHR)};
			// Unlike the first list, this one also gets a ParentPath, set to the same
			// sipEhrRusT223619B9Q link through which its column reads siaNameEHR.
			HospLanamTransfusanamnT223619B9QLinksVcLibListView.ParentPath = new Path(AKUZ.Entities.HOSP_LANAM_TRANSFUSANAMN_T223619B9Q_LINK.sipEhrRusT223619B9Q);
            this.Connect(HospLanamTransfusanamnT223619B9QLinksVcLibListView);

        }
    }
}
