/*
 * Binds this diagnosis form's code link box and two text boxes to fields of the
 * DEPARTINFO_PROC_RESCONS_DGN entity, and keeps the description in step with the chosen code:
 * after an edit, the linked record's name is copied into MkbDesc, or MkbDesc is cleared.
 */
using System;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class DepartinfoProcResconsDgnForm : AKUZDataForm
    {
        private AKUZ.Entities.DEPARTINFO_PROC_RESCONS_DGN DepartinfoProcResconsDgn
        {
            get { return (AKUZ.Entities.DEPARTINFO_PROC_RESCONS_DGN)DataObjectAtPath; }
        }

        public DepartinfoProcResconsDgnForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MkbCodeLinkBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_RESCONS_DGN.siaMkbCode);
            Connect(MkbCodeLinkBox);
            MkbDescDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_RESCONS_DGN.siaMkbDesc);
            Connect(MkbDescDbcTextBox);
            ClinikalDgnDbcTextBox.SetDataPath(AKUZ.Entities.DEPARTINFO_PROC_RESCONS_DGN.siaClinikalDgn);
            Connect(ClinikalDgnDbcTextBox);
        }

        void MkbLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Any object that is not an EHR_RUS_MKB308, including none, clears the description to
            // null.
            EHR.Entities.EHR_RUS_MKB308 entEHR_RUS_MKB308 = MkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
            if (entEHR_RUS_MKB308 != null)
                DepartinfoProcResconsDgn.MkbDesc.Value = entEHR_RUS_MKB308.NameEHR.Value;
            else
                DepartinfoProcResconsDgn.MkbDesc.IsNull = true;

            // The value was written to the entity directly, so the text box must reload it to show
            // it.
            MkbDescDbcTextBox.RefreshData();
        }
    }
}
