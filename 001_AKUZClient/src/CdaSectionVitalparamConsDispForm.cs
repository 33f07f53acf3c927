/*
 * Shows a section's vital-parameters collection in a list view. CustomInitControls gives the list
 * the path of that collection field and connects it to the form.
 */
using VCLib.Common;
using System.Windows.Forms;
using VCLib.Client.Common;
using PriteTra.UI;
using PriteTra.UI.Common;

using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionVitalparamConsDispForm : AKUZDataForm
    {
        CDA_SECTION_VITALPARAM_CONS_DISP CdaSectionVitalparamConsDisp
        {
            get
            {
                return (CDA_SECTION_VITALPARAM_CONS_DISP)DataObjectAtPath;
            }
        }

        public CdaSectionVitalparamConsDispForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The field constant is wrapped in a Path object before it is set as the list's data
            // path.
            CdaVitalparamssDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_VITALPARAM_CONS_DISP.sicCdaVitalparamss));
            this.Connect(CdaVitalparamssDbcListView2);
        }
    }
}
