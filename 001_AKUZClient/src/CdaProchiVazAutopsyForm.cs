/*
 * Binds the controls of this data form to attributes of a CDA_PROCHI_VAZ_AUTOPSY object and keeps
 * the description field in step with the chosen code. CustomInitControls gives each control its
 * data path and passes it to Connect. mkbCodeLinkBox_OnEdited, attached to the link box in
 * InitializeComponent, writes the description through the data object and then redraws the
 * read-only text box.
 */
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class CdaProchiVazAutopsyForm : AKUZDataForm
    {
        public CdaProchiVazAutopsyForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path before it is passed to Connect.
            DataNachalVazhnogSostoSposobstVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PROCHI_VAZ_AUTOPSY.siaDataNachalVazhnogSostoSposobst);
            Connect(DataNachalVazhnogSostoSposobstVCLibDateBox);
            VremyaNachalVazhnogSostoSposobVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PROCHI_VAZ_AUTOPSY.siaVremyaNachalVazhnogSostoSposob);
            Connect(VremyaNachalVazhnogSostoSposobVCLibDateBox);
            mkbCodeLinkBox.SetDataPath(AKUZ.Entities.CDA_PROCHI_VAZ_AUTOPSY.siaMkbCode);
            Connect(mkbCodeLinkBox);
            MkbDescDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PROCHI_VAZ_AUTOPSY.siaMkbDesc);
            Connect(MkbDescDbcTextBox);
            CdaProvedOperVmeshatDbcListView2.SetDataPath(AKUZ.Entities.CDA_PROCHI_VAZ_AUTOPSY.sicCdaProvedOperVmeshat);
            Connect(CdaProvedOperVmeshatDbcListView2);
        }

        private void mkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // An emptied code also nulls the description, so text from an earlier choice does not
            // stay behind.
            if (CdaProchiVazAutopsy.MkbCode.IsEmpty)
            {
                CdaProchiVazAutopsy.MkbDesc.IsNull = true;
            }
            else
            {
                EHR.Entities.EHR_RUS_MKB308 lMkbItem =
                  mkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
                // The description is copied from NameEHR of the item picked in the link box.
                CdaProchiVazAutopsy.MkbDesc.Value = lMkbItem.NameEHR.Value;
            }
            // The value was changed on the data object, not typed into the box, so the box must
            // reload it to show the new text.
            MkbDescDbcTextBox.RefreshData();
        }

        /// <summary>
        /// A current data object of another type makes this cast throw InvalidCastException.
        /// </summary>
        AKUZ.Entities.CDA_PROCHI_VAZ_AUTOPSY CdaProchiVazAutopsy
        {
            get { return (AKUZ.Entities.CDA_PROCHI_VAZ_AUTOPSY)this.DataObjectAtPath; }
        }
    }
}
