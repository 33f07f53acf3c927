/*
 * Data form for a DMS_PROGRAM record that binds its contract link and name box to the record in
 * CustomInitControls.
 */
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Client
{
    public partial class DMSProgramForm : AKUZDataForm
    {
        public DMSProgramForm()
        {
            InitializeComponent();
        }
    }
}
