/*
 * Binds the patient-info section to two controls: a list of its workplaces and a link box for the
 * sipEhrRusCtz557 reference.
 */
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Client;

namespace AKUZ.Client
{
    public partial class CdaSectionPatinfoForm : AKUZDataForm
    {
        #region Свойства

        private CDA_SECTION_PATINFO CdaSectionPatinfo { get { return (CDA_SECTION_PATINFO)DataObjectAtPath; } }

        #endregion

        public CdaSectionPatinfoForm()
            : base()
        {
            InitializeComponent();
        }

        #region Базовые методы

        protected override void CustomInitControls()
        {
            CdaWorkplacesDbcListView.SetDataPath(CDA_SECTION_PATINFO.sicCdaWorkplaces);
            // The columns show each workplace's siaOrgName and, through a two-step path via
            // sipOrgAddress, the address's siaAddress.
            CdaWorkplacesDbcListView.Attributes = new PathsList { CDA_WORKPLACE.siaOrgName, new Path(CDA_WORKPLACE.sipOrgAddress, ORG_ADDRESS.siaAddress) };
            Connect(CdaWorkplacesDbcListView);

            EhrRusCtz557VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_PATINFO.sipEhrRusCtz557);
            Connect(EhrRusCtz557VCLibLinkBox);
        }

        #endregion
    }
}
