/*
 * Binds an embryo transfer entity to a date box and a number box. CustomInitControls gives each
 * control its data path on the entity and then connects it to the form. The controls are built in
 * InitializeComponent, which the constructor calls, so they exist before these bindings are made.
 */
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// CDA form of <see cref="DateEmbryoTransfer" />.
    /// </summary>
    public partial class CdaDateEmbryoTransferForm : AKUZDataForm
    {
        private PriteTra.UI.VCLibDateBox DateEmbryoTransferVCLibDateBox;
        private PriteTra.UI.AKUZNumBox NumberEmbryoAKUZNumBox;
        private System.Windows.Forms.Label DateEmbryoTransferLabel;
        private System.Windows.Forms.Label NumberEmbryoLabel;
        /// <summary>
        /// Casts the base form's object at path to the embryo transfer entity; a value of another
        /// type makes the cast throw.
        /// </summary>
        private AKUZ.Entities.CDA_DATE_EMBRYO_TRANSFER CdaDateEmbryoTransfer
        {
            get
            {
                return (AKUZ.Entities.CDA_DATE_EMBRYO_TRANSFER)DataObjectAtPath;
            }
        }

        public CdaDateEmbryoTransferForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            DateEmbryoTransferVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DATE_EMBRYO_TRANSFER.siaDateEmbryoTransfer);
            this.Connect(DateEmbryoTransferVCLibDateBox);
            // The number box keeps the 0 to 100 range set in its layout while it edits this field.
            NumberEmbryoAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_DATE_EMBRYO_TRANSFER.siaNumberEmbryo);
            this.Connect(NumberEmbryoAKUZNumBox);
        }
    }
	
}
