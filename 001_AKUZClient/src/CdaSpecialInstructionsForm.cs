/*
 * Edits one multiline text field of a CDA_SPECIAL_INSTRUCTIONS object by binding
 * SpecialInstructionsSTDbcTextBox to its siaSpecialInstructionsST member through the AKUZDataForm
 * base.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
  public partial class CdaSpecialInstructionsForm : AKUZDataForm
  {
    private CDA_SPECIAL_INSTRUCTIONS CdaSpecialInstructions
    {
      // A direct cast, so a DataObjectAtPath of any other type throws InvalidCastException.
      get { return (CDA_SPECIAL_INSTRUCTIONS) DataObjectAtPath; }
    }

    public CdaSpecialInstructionsForm()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      SpecialInstructionsSTDbcTextBox.SetDataPath(CDA_SPECIAL_INSTRUCTIONS.siaSpecialInstructionsST);
      Connect(SpecialInstructionsSTDbcTextBox);
    }
  }
}
