/*
 * Tooth control whose root panels, labels and checkbox are created in InitializeComponent.
 */
namespace AKUZ.Client.CustomControls
{
    public partial class TopToothControl : ToothControl
    {
        public TopToothControl()
        {
            InitializeComponent();
        }
    }
}
