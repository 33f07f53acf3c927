/*
 * Edits a CDA_VIMIS_PAST_OPERATIONS record with two controls: a link box bound to the
 * sipEhrRusE9KQBO3QN3 field and a date box bound to siaDateOperation.
 */
using System.Windows.Forms;

namespace AKUZ.Client {
    public partial class CdaVimisPastOperationsForm : AKUZDataForm {
        /// <summary>
        /// Initializes a new instance of the CdaVimisPastOperationsForm.
        /// </summary>
        public CdaVimisPastOperationsForm() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Casts DataObjectAtPath to the record type. A null object gives null, and any other type
        /// throws InvalidCastException.
        /// </summary>
        AKUZ.Entities.CDA_VIMIS_PAST_OPERATIONS CdaVimisPastOperations {
            get {
                return (AKUZ.Entities.CDA_VIMIS_PAST_OPERATIONS)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Initializes the control.
        /// </summary>
        protected override void CustomInitControls() {
            // Each SetDataPath call comes before the Connect call for the same control.
            this.EhrRusE9KQBO3QN3VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_PAST_OPERATIONS.sipEhrRusE9KQBO3QN3);
            this.Connect(EhrRusE9KQBO3QN3VCLibLinkBox);
            this.DateOperationVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VIMIS_PAST_OPERATIONS.siaDateOperation);
            this.Connect(DateOperationVCLibDateBox);
        }
    }
}
