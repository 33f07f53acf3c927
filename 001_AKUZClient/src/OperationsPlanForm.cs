/*
 * Binds the posting date, medical service and post boxes laid out in the designer to the matching
 * fields of the OPERATIONS_PLAN being edited, when the base form calls CustomInitControls.
 */
using PriteTra.UI;
using PriteTra.Expression;

using AKUZ.Entities;

namespace AKUZ.Client {
    public partial class OperationsPlanForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws InvalidCastException if the bound object is not an OPERATIONS_PLAN.
        /// </summary>
        private OPERATIONS_PLAN OperationsPlan => (OPERATIONS_PLAN)this.DataObjectAtPath;

        public OperationsPlanForm () {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            MedicalServiceVCLibLinkBox.SetDataPath (OPERATIONS_PLAN.sipMedicalService);
            // The hidden filter compares the service's sipPerformerLpu with a null constant.
            MedicalServiceVCLibLinkBox.HiddenFilter = new Criterion (MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand (null));
            Connect (MedicalServiceVCLibLinkBox);

            PostingDateVCLibDateBox.SetDataPath (OPERATIONS_PLAN.siaPostingDate);
            Connect (PostingDateVCLibDateBox);

            PostVCLibLinkBox.SetDataPath (OPERATIONS_PLAN.sipPost);
            Connect (PostVCLibLinkBox);
        }
    }
}
