/*
 * Binds the list view to the sicCdaVitalss path of the form's CDA_SECTION_VITAL object and
 * connects it to the form.
 */
using System.Windows.Forms;

using AKUZ.Entities;

using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaSectionVitalForm : AKUZDataForm
    {
        private CDA_SECTION_VITAL CdaSectionVital
        {
            // Direct cast: a null data object gives null, and any other type throws
            // InvalidCastException.
            get { return (CDA_SECTION_VITAL)this.DataObjectAtPath; }
        }

        public CdaSectionVitalForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaVitalssDbcListView2.SetDataPath(CDA_SECTION_VITAL.sicCdaVitalss);
            this.Connect(CdaVitalssDbcListView2);
        }
    }
}
