/*
 * Binds the drug stage epicrisis editor: drug name, treatment regimen, and the start and end dates
 * of the treatment period. Each control first gets its attribute path and is then passed to
 * Connect.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaDrugStageEpicrisisForm : AKUZDataForm
    {
        private CDA_DRUG_STAGE_EPICRISIS CdaDrugStageEpicrisis
        {
            get { return (CDA_DRUG_STAGE_EPICRISIS)DataObjectAtPath; }
        }

        public CdaDrugStageEpicrisisForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each SetDataPath comes before its Connect call, so the control is connected with its
            // path already set.
            TreatmentRegimenDbcTextBox.SetDataPath(CDA_DRUG_STAGE_EPICRISIS.siaTreatmentRegimen);
            Connect(TreatmentRegimenDbcTextBox);
            DrugNamedbcTextBox.SetDataPath(CDA_DRUG_STAGE_EPICRISIS.siaDrugName);
            Connect(DrugNamedbcTextBox);
            TreatmentStartVCLibDateBox.SetDataPath(CDA_DRUG_STAGE_EPICRISIS.siaTreatmentStart);
            Connect(TreatmentStartVCLibDateBox);
            TreatmentEndvcLibDateBox.SetDataPath(CDA_DRUG_STAGE_EPICRISIS.siaTreatmentEnd);
            Connect(TreatmentEndvcLibDateBox);
        }
    }
}
