/*
 * Binds a diagnosis text box and an MKB link box to a CDA_DIAGNOSIS record; the link box's edit
 * handler in the designer partial fills or clears the text.
 */
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaDiagnosisForm : AKUZDataForm
    {
        public CdaDiagnosisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DiagnosisDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DIAGNOSIS.siaDiagnosis);
            this.Connect(DiagnosisDbcTextBox);

            MkbLinkBox.SetDataPath(AKUZ.Entities.CDA_DIAGNOSIS.siaMkb);
            this.Connect(MkbLinkBox);
        }
    }
}
