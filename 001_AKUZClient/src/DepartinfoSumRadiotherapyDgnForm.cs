/*
 * Binds a radiotherapy diagnosis object's code, description and clinical diagnosis fields to the
 * form's boxes, and fills in the description whenever the code is edited.
 */
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;
using System;

namespace AKUZ.Client
{
    public partial class DepartinfoSumRadiotherapyDgnForm : AKUZDataForm
    {
        private DEPARTINFO_SUM_RADIOTHERAPY_DGN DepartinfoSumRadiotherapyDgn
        {
            get { return (DEPARTINFO_SUM_RADIOTHERAPY_DGN)DataObjectAtPath; }
        }

        public DepartinfoSumRadiotherapyDgnForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MkbCodeLinkBox.SetDataPath(DEPARTINFO_SUM_RADIOTHERAPY_DGN.siaMkbCode);
            Connect(MkbCodeLinkBox);

            MkbDescDbcTextBox.SetDataPath(DEPARTINFO_SUM_RADIOTHERAPY_DGN.siaMkbDesc);
            Connect(MkbDescDbcTextBox);

            ClinikalDgnDbcTextBox.SetDataPath(DEPARTINFO_SUM_RADIOTHERAPY_DGN.siaClinikalDgn);
            Connect(ClinikalDgnDbcTextBox);
        }

        /// <summary>
        /// Copies the NameEHR of the selected EHR_RUS_MKB308 into MkbDesc, or sets MkbDesc to null
        /// when no such object is linked.
        /// </summary>
        private void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            var linkboxData = MkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;

            if (linkboxData != null)
                DepartinfoSumRadiotherapyDgn.MkbDesc.Value = linkboxData.NameEHR.Value;
            else
                DepartinfoSumRadiotherapyDgn.MkbDesc.IsNull = true;

            // MkbDesc was set on the model directly, so the bound box must be refreshed to show
            // it.
            MkbDescDbcTextBox.RefreshData();
        }

    }
}
