/*
 * Binds a drug panel's link box, start and end date boxes and instruction list to a CDA_DRUG_ONKO
 * object. CustomInitControls sets up the controls that InitializeComponent created in the
 * constructor.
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
	public partial class CdaDrugOnkoForm : AKUZDataForm
	{
		public CdaDrugOnkoForm() : base()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRus9a9g09e8klVcLibLinkBox.SetDataPath(CDA_DRUG_ONKO.sipEhrRus9a9g09e8kl);
			Connect(EhrRus9a9g09e8klVcLibLinkBox);

			DrugEndDatevcLibDateBox.SetDataPath(CDA_DRUG_ONKO.siaDrugEndDate);
			Connect(DrugEndDatevcLibDateBox);

			DrugStartDateVCLibDateBox.SetDataPath(CDA_DRUG_ONKO.siaDrugStartDate);
			Connect(DrugStartDateVCLibDateBox);

			CdaDrugInstructionOnkoDbcListView.SetDataPath(new Path(CDA_DRUG_ONKO.sicCdaDrugInstructionOnkos));
			// These three paths, read from each CDA_DRUG_INSTRUCTION_ONKO row, are listed in the
			// same order as the list's three designer columns.
			CdaDrugInstructionOnkoDbcListView.Attributes = new PathsList(new Path(CDA_DRUG_INSTRUCTION_ONKO.sipEhrRusD4U765T5TH),new Path(CDA_DRUG_INSTRUCTION_ONKO.siaSingleDose),new Path(CDA_DRUG_INSTRUCTION_ONKO.sipEhrRusS0JLHGTLBJ));
			Connect(CdaDrugInstructionOnkoDbcListView);
		}

		/// <summary>
		/// A null gives null, and any non-CDA_DRUG_ONKO object throws InvalidCastException.
		/// </summary>
		private CDA_DRUG_ONKO CdaDrugOnko { get { return (CDA_DRUG_ONKO)(object)DataObjectAtPath; } }
	}
}
