/*
 * Binds a checked list of special-case flags to a policy's special-case field and accepts any
 * selection when asked to validate.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class PolicySpecialCaseForm : AKUZDataForm
    {
        private POLICY Policy
        {
            get { return (POLICY)DataObjectAtPath; }
        }

        public PolicySpecialCaseForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The data path is set before Connect so the list box is handed to the form already
            // bound.
            SpecialCaseDbcBitCheckedListBox.SetDataPath(POLICY.sichSpecialCase);
            Connect(SpecialCaseDbcBitCheckedListBox);
        }

        /// <summary>
        /// Any combination of checked flags, including none, passes.
        /// </summary>
        public override bool IsValid()
        {
            return true;
        }
    }
}
