/*
 * Partial form derived from AKUZDataForm; its constructor only calls InitializeComponent.
 */
namespace AKUZ.Client
{
    public partial class CdaOnkoDispansaryObservationCheckForm : AKUZDataForm
    {
        public CdaOnkoDispansaryObservationCheckForm()
        {
            InitializeComponent();
        }
    }
}
