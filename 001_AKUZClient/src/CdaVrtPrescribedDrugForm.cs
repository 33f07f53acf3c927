/*
 * Binds the drug-prescription form's controls to entity data paths: the constructor builds the
 * designer controls, and the CustomInitControls override gives each one a path and passes it to
 * Connect.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.CtxHelp;

namespace AKUZ.Client
{
	public partial class CdaVrtPrescribedDrugForm : AKUZDataForm
	{
		public CdaVrtPrescribedDrugForm()
		{
			// Assigns the control fields, which stay null until this runs and which
			// CustomInitControls dereferences.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DRUG_SUR_PROTOCOL.sipEhrRus9a9g09e8kl);
			Connect(EhrRus9a9g09e8klVCLibLinkBox);
			TreatmentStartDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DRUG_SUR_PROTOCOL.siaTreatmentStartDate);
			Connect(TreatmentStartDateVCLibDateBox);
			TreatmentEndDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DRUG_SUR_PROTOCOL.siaTreatmentEndDate);
			Connect(TreatmentEndDateVCLibDateBox);
			// The instruction collection member is wrapped in a Path, unlike the members passed
			// directly above.
			CdaDrugInstructionDbcListView.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.CDA_DRUG_SUR_PROTOCOL.sicCdaDrugInstructions));
			// Five attribute paths, as many as the designer's five columns; keep both lists in
			// step when adding or reordering one.
			CdaDrugInstructionDbcListView.Attributes = new PathsList { AKUZ.Entities.CDA_DRUG_INSTRUCTION.sipEhrRusD4U765T5TH, AKUZ.Entities.CDA_DRUG_INSTRUCTION.siaDrugFrequency, AKUZ.Entities.CDA_DRUG_INSTRUCTION.sipEhrRusS0JLHGTLBJ, AKUZ.Entities.CDA_DRUG_INSTRUCTION.siaSingleDose, AKUZ.Entities.CDA_DRUG_INSTRUCTION.sipSingleDoseEhrRusS0JLHGTLBJ };
			Connect(CdaDrugInstructionDbcListView);
		}

	}
}
