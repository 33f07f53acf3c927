/*
 * A fixed 329 by 269 user control laying out operation labels on two pages.
 */
namespace AKUZ.Client {
    public partial class DashBoardCommonElement : System.Windows.Forms.UserControl {
        public DashBoardCommonElement() {
            // Until this runs, every public label and list field is still null.
            InitializeComponent();
        }
    }
}
