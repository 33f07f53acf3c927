/*
 * Binds the controls of a drug instruction panel to fields of a CDA_DRUG_INSTRUCTION_ONKO object.
 * The constructor builds the controls through InitializeComponent, and CustomInitControls then
 * gives each one a data path and passes it to Connect. The list view shows the instruction's child
 * CDA_DRUG_INSTRUCTION_INFO_ONKO items, with one attribute per row.
 */
using VCLib.Client;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.DatabaseObjects;
using PriteTra.UI;
using VCLib.Expressions;
using VCLib.WinForms.Controls;
using VCLib.Common;
using System.Security;

namespace AKUZ.Client
{
	public partial class CdaDrugInstructionOnkoForm : AKUZDataForm
	{
		public CdaDrugInstructionOnkoForm() : base()
		{
			// Creates the controls that CustomInitControls dereferences, so they must exist before
			// that method runs.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DrugFrequencyDbcTextBox.SetDataPath(CDA_DRUG_INSTRUCTION_ONKO.siaDrugFrequency);
			// Every control below follows the same order: first SetDataPath, then Connect.
			Connect(DrugFrequencyDbcTextBox);

			EhrRusS0JLHGTLBJdvcLibLinkBox.SetDataPath(CDA_DRUG_INSTRUCTION_ONKO.sipEhrRusS0JLHGTLBJd);
			Connect(EhrRusS0JLHGTLBJdvcLibLinkBox);

			SingleDoseDbcTextBox.SetDataPath(CDA_DRUG_INSTRUCTION_ONKO.siaSingleDose);
			Connect(SingleDoseDbcTextBox);

			EhrRusS0JLHGTLBJvcLibLinkBox.SetDataPath(CDA_DRUG_INSTRUCTION_ONKO.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJvcLibLinkBox);

			EhrRusD4U765T5THVCLibLinkBox.SetDataPath(CDA_DRUG_INSTRUCTION_ONKO.sipEhrRusD4U765T5TH);
			Connect(EhrRusD4U765T5THVCLibLinkBox);

			CdaDrugInstructionInfoOnkoListView.SetDataPath(CDA_DRUG_INSTRUCTION_ONKO.sicCdaDrugInstructionInfoOnkos);
			// The single attribute path is read from each child item in the collection and fills
			// the list's one designer column.
			CdaDrugInstructionInfoOnkoListView.Attributes = new PathsList(new Path(CDA_DRUG_INSTRUCTION_INFO_ONKO.siaSpecialInstruction));
			Connect(CdaDrugInstructionInfoOnkoListView);
		}

		/// <summary>
		/// The cast goes through object; a null gives null, and an object of any other type throws
		/// InvalidCastException.
		/// </summary>
		private CDA_DRUG_INSTRUCTION_ONKO CdaDrugInstructionOnko { get { return (CDA_DRUG_INSTRUCTION_ONKO)(object)DataObjectAtPath; } }
	}
}
