/*
 * Attaches each input control of this drug-usage instructions form to a field of the
 * CDA_INSTRUCTIONS_USE_DRUG entity. The constructor builds the controls through
 * InitializeComponent. CustomInitControls, an override from AKUZDataForm, then gives each control
 * its field path and passes it to Connect.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaInstructionsUseDrugForm : AKUZDataForm
	{
		public CdaInstructionsUseDrugForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Handles eight controls: the text boxes, the link boxes and the special-instructions
		/// list. The labels get no data path.
		/// </summary>
		protected override void CustomInitControls()
		{
			DurationTakingDrugDbcTextBox.SetDataPath(CDA_INSTRUCTIONS_USE_DRUG.siaDurationTakingDrug);
			Connect(DurationTakingDrugDbcTextBox);
			FrequencyTakingDrugDbcTextBox.SetDataPath(CDA_INSTRUCTIONS_USE_DRUG.siaFrequencyTakingDrug);
			Connect(FrequencyTakingDrugDbcTextBox);
			IntervalTakingDrugDbcTextBox.SetDataPath(CDA_INSTRUCTIONS_USE_DRUG.siaIntervalTakingDrug);
			Connect(IntervalTakingDrugDbcTextBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_INSTRUCTIONS_USE_DRUG.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			EhrRusD4U765T5THVCLibLinkBox.SetDataPath(CDA_INSTRUCTIONS_USE_DRUG.sipEhrRusD4U765T5TH);
			Connect(EhrRusD4U765T5THVCLibLinkBox);
			SingleDoseDbcTextBox.SetDataPath(CDA_INSTRUCTIONS_USE_DRUG.siaSingleDose);
			Connect(SingleDoseDbcTextBox);
			EhrRusS0JLHGTLBJDoseVCLibLinkBox.SetDataPath(CDA_INSTRUCTIONS_USE_DRUG.sipEhrRusS0JLHGTLBJDose);
			Connect(EhrRusS0JLHGTLBJDoseVCLibLinkBox);
			CdaSpecialInstructionsDrugsDbcListView2.SetDataPath(CDA_INSTRUCTIONS_USE_DRUG.sicCdaSpecialInstructionsDrugs);
			Connect(CdaSpecialInstructionsDrugsDbcListView2);
		}
	}
}
