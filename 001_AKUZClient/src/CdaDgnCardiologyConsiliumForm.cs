/*
 * Constructor builds the form's designer-defined controls on creation.
 */
namespace AKUZ.Client
{
    public partial class CdaDgnCardiologyConsiliumForm : AKUZDataForm
    {
        public CdaDgnCardiologyConsiliumForm()
        {
            // Creates the labels, list views and link boxes.
            InitializeComponent();
        }
    }
}
