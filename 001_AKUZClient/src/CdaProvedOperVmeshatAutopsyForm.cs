/*
 * Binds a link box, two text boxes and a date box to attributes of a
 * CDA_PROVED_OPER_VMESHAT_AUTOPSY object. CustomInitControls gives each control its data path and
 * then connects it, and the form adds no event handlers of its own.
 */
namespace AKUZ.Client
{
    public partial class CdaProvedOperVmeshatAutopsyForm : AKUZDataForm
    {
        public CdaProvedOperVmeshatAutopsyForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PROVED_OPER_VMESHAT_AUTOPSY.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            NameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PROVED_OPER_VMESHAT_AUTOPSY.siaName);
            Connect(NameDbcTextBox);
            StatusCodeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PROVED_OPER_VMESHAT_AUTOPSY.siaStatusCode);
            Connect(StatusCodeDbcTextBox);
            DateInterventionVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PROVED_OPER_VMESHAT_AUTOPSY.siaDateIntervention);
            Connect(DateInterventionVCLibDateBox);
        }

        /// <summary>
        /// Typed view of the current data object; an object of another type makes the cast throw.
        /// </summary>
        private AKUZ.Entities.CDA_PROVED_OPER_VMESHAT_AUTOPSY CdaProvedOperVmeshatAutopsy
        {
            get { return (AKUZ.Entities.CDA_PROVED_OPER_VMESHAT_AUTOPSY)this.DataObjectAtPath; }
        }
    }
}
