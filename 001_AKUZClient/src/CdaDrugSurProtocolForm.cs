/*
 * Binds a fixed-size panel to a CDA_DRUG_SUR_PROTOCOL object. It has a link box, two date boxes
 * and a list view that shows the protocol's instruction collection. The constructor builds the
 * controls, and the CustomInitControls override gives each control a data path and passes it to
 * Connect.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaDrugSurProtocolForm : AKUZDataForm
    {
        #region Variables and Properties


        #endregion

        public CdaDrugSurProtocolForm()
        {
            InitializeComponent();
        }

        #region Custom Methods

        protected override void CustomInitControls()
        {
            // Each control gets its path before it is passed to Connect, and every binding below
            // follows this pattern.
            EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(CDA_DRUG_SUR_PROTOCOL.sipEhrRus9a9g09e8kl);
            this.Connect(EhrRus9a9g09e8klVCLibLinkBox);

            TreatmentStartDateVCLibDateBox.SetDataPath(CDA_DRUG_SUR_PROTOCOL.siaTreatmentStartDate);
            this.Connect(TreatmentStartDateVCLibDateBox);

            TreatmentEndDateVCLibDateBox.SetDataPath(CDA_DRUG_SUR_PROTOCOL.siaTreatmentEndDate);
            this.Connect(TreatmentEndDateVCLibDateBox);
            
            // Инструкции
            CdaDrugInstructionDbcListView.SetDataPath(new Path(CDA_DRUG_SUR_PROTOCOL.sicCdaDrugInstructions));
            // These five attribute paths are in the same order as the list view's five designer
            // columns.
            CdaDrugInstructionDbcListView.Attributes = new PriteTra.Expression.PathsList
            {
                CDA_DRUG_INSTRUCTION.sipEhrRusD4U765T5TH,
                CDA_DRUG_INSTRUCTION.siaDrugFrequency,
                CDA_DRUG_INSTRUCTION.sipEhrRusS0JLHGTLBJ,
                CDA_DRUG_INSTRUCTION.siaSingleDose, 
                CDA_DRUG_INSTRUCTION.sipSingleDoseEhrRusS0JLHGTLBJ 
            };
            this.Connect(CdaDrugInstructionDbcListView);

        }

        private CDA_DRUG_SUR_PROTOCOL CdaDrugSurProtocol
        {
            // Casting through object makes this a runtime check, so a data object of another type
            // throws InvalidCastException.
            get { return (CDA_DRUG_SUR_PROTOCOL)(object)DataObjectAtPath; }
        }

        #endregion
    }
}
