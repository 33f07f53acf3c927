/*
 * Binds the designer-built link box, quantity number box and date-time control to three attributes
 * of the form's CDA_SERVICE_SEMD object; CustomInitControls gives each control its data path
 * before passing it to Connect.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using System.Windows.Forms;

    public partial class CdaServiceSemdForm : AKUZDataForm
    {
        /// <summary>
        /// A plain cast of DataObjectAtPath, so it throws InvalidCastException when the bound
        /// object is not null and not a CDA_SERVICE_SEMD.
        /// </summary>
        private CDA_SERVICE_SEMD CdaServiceSemd
        {
            get
            {
                return (CDA_SERVICE_SEMD)this.DataObjectAtPath;
            }
        }

        public CdaServiceSemdForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_SERVICE_SEMD.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            QuantityAKUZNumBox.SetDataPath(CDA_SERVICE_SEMD.siaQuantity);
            Connect(QuantityAKUZNumBox);
            vcLibDateTimeControl1.SetDataPath(CDA_SERVICE_SEMD.siaDateTimeOfService);
            Connect(vcLibDateTimeControl1);
        }
    }
}
