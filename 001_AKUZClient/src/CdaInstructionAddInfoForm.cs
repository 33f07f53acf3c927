/*
 * Binds one multiline text box to the instruction field of a CDA_INSTRUCTION_ADD_INFO object, and
 * assigns its path in the CustomInitControls override.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaInstructionAddInfoForm : AKUZDataForm
    {
        #region Variables and Properties


        #endregion

        public CdaInstructionAddInfoForm()
        {
            InitializeComponent();
        }

        #region Custom Methods

        protected override void CustomInitControls()
        {
            InstructionDbcTextBox.SetDataPath(CDA_INSTRUCTION_ADD_INFO.siaInstruction);
            this.Connect( InstructionDbcTextBox );
        }

        private CDA_INSTRUCTION_ADD_INFO CdaInstructionAddInfo
        {
            // The cast through object is checked at runtime and throws if the data object is
            // another type.
            get { return (CDA_INSTRUCTION_ADD_INFO)(object)DataObjectAtPath; }
        }

        #endregion
    }
}
