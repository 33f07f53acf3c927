/*
 * Binds an MKB code link box and a diagnosis text box to a CDA_DETECTED_DIAGNOSIS record; editing
 * the code copies the chosen entry's name into the diagnosis.
 */
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaDetectedDiagnosisForm : AKUZDataForm
    {
        public CdaDetectedDiagnosisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MkbCodeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DETECTED_DIAGNOSIS.siaMkbCode);
            this.Connect(MkbCodeDbcTextBox);

            DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DETECTED_DIAGNOSIS.siaDiagnosis);
            this.Connect(DiagnosisDbcTextBox);
        }

        private void MkbCodeDbcTextBox_OnEdited(object sender, System.EventArgs e)
        {
            AKUZ.Entities.MKB mkb = (AKUZ.Entities.MKB)MkbCodeDbcTextBox.SelectedObject;
            // A cleared selection leaves the diagnosis unchanged, but the refresh below still
            // runs.
            if (mkb != null)
            {
                CdaDetectedDiagnosis.Diagnosis.Value = mkb.Name.Value;
            }
            DiagnosisDbcTextBox.RefreshData();
        }
    }
}
