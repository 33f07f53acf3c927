/*
 * Shows one list view of vital-parameter entries and binds it to a field of the autopsy
 * body-systems record in CustomInitControls, while the constructor only builds the designer
 * controls.
 */
using System.Windows.Forms;
using PriteTra.Common;
using AKUZ.Client;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.Entities;
using PriteTra.UI.Common;
namespace AKUZ.Client
{
    /// <summary>
    /// Вкладка сведений о состоянии органов и систем тела
    /// </summary>
    public partial class CdaSectionSystemsBodyAutopsyForm : AKUZ.Client.AKUZDataForm
    {
        /// <summary>
        /// Direct cast: a null DataObjectAtPath stays null, and any other type throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SECTION_SYSTEMS_BODY_AUTOPSY CdaSectionSystemsBodyAutopsy { get { return (CDA_SECTION_SYSTEMS_BODY_AUTOPSY)DataObjectAtPath; } }
            protected override void CustomInitControls()
            {
            CdaSvedenVitAutopsyDbcListView2.SetDataPath(CDA_SECTION_SYSTEMS_BODY_AUTOPSY.sicCdaSvedenVitAutopsy);
            Connect(CdaSvedenVitAutopsyDbcListView2);
        }

        public CdaSectionSystemsBodyAutopsyForm()
        {
            InitializeComponent();
        }
    }
}
