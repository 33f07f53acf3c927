/*
 * Partial AKUZDataForm subclass whose constructor does nothing beyond calling InitializeComponent.
 */
namespace AKUZ.Client
{
    public partial class CdaOnkoDispansaryObservationPeriodForm : AKUZDataForm
    {
        public CdaOnkoDispansaryObservationPeriodForm()
        {
            InitializeComponent();
        }
    }
}
