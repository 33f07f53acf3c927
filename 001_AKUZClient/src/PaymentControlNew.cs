/*
 * A row control whose text box, open button and status link are created by InitializeComponent in
 * its designer half.
 */
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class PaymentControlNew : UserControl
    {
        public PaymentControlNew()
        {
            InitializeComponent();
        }
    }
}
