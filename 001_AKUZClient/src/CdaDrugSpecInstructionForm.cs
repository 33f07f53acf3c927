/*
 * Binds the multiline text box created by InitializeComponent to the siaSpecInstructions member of
 * CDA_DRUG_SPEC_INSTR: CustomInitControls first sets that data path, then connects the box to the
 * form.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;


namespace AKUZ.Client
{
	public partial class CdaDrugSpecInstructionForm : AKUZDataForm
	{
        private CDA_DRUG_SPEC_INSTR CdaDrugSpecInstruction { get { return (CDA_DRUG_SPEC_INSTR)DataObjectAtPath; } }
        public CdaDrugSpecInstructionForm()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            this.SpecInstructionsDbcTextBox.SetDataPath(CDA_DRUG_SPEC_INSTR.siaSpecInstructions);
            this.Connect(this.SpecInstructionsDbcTextBox);
        }
	}
}
