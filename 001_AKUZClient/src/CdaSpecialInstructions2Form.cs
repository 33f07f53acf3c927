/*
 * Edits one multiline text field of a CDA_SPECIAL_INSTRUCTIONS2 object by binding
 * SpecialInstructionsDbcTextBox to its siaSpecialInstructions member through the AKUZDataForm
 * base.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
  public partial class CdaSpecialInstructions2Form : AKUZDataForm
  {
    private CDA_SPECIAL_INSTRUCTIONS2 CdaSpecialInstructions2
    {
      // A direct cast, so a DataObjectAtPath of any other type throws InvalidCastException.
      get { return (CDA_SPECIAL_INSTRUCTIONS2) DataObjectAtPath; }
    }

    public CdaSpecialInstructions2Form()
    {
      InitializeComponent();
    }

    protected override void CustomInitControls()
    {
      SpecialInstructionsDbcTextBox.SetDataPath(CDA_SPECIAL_INSTRUCTIONS2.siaSpecialInstructions);
      Connect(SpecialInstructionsDbcTextBox);
    }
  }
}
