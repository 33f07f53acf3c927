/*
 * Binds the disability-route editor form to a CDA_SECTION_DISABILITY_ROUTE object: the constructor
 * builds the designer controls, then CustomInitControls gives each of the six editors a member
 * path of that type and hands it to Connect.
 */
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionDisabilityRouteForm : AKUZDataForm
    {
        /// <summary>
        /// Casts DataObjectAtPath; a non-null object of another type throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_DISABILITY_ROUTE CdaSectionDisabilityRoute
        {
            get { return (CDA_SECTION_DISABILITY_ROUTE)DataObjectAtPath; }
        }

        public CdaSectionDisabilityRouteForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Link boxes take sip-prefixed members, while the date and text boxes take sia-prefixed
        /// ones; each path is set before its Connect call.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusAlghe42g4bVCLibLinkBox.SetDataPath(CDA_SECTION_DISABILITY_ROUTE.sipEhrRusAlghe42g4b);
            Connect(EhrRusAlghe42g4bVCLibLinkBox);

            EhrRusP360COA3OBVCLibLinkBox.SetDataPath(CDA_SECTION_DISABILITY_ROUTE.sipEhrRusP360COA3OB);
            Connect(EhrRusP360COA3OBVCLibLinkBox);

            EhrRusU1FH80PJ5VVCLibLinkBox.SetDataPath(CDA_SECTION_DISABILITY_ROUTE.sipEhrRusU1FH80PJ5V);
            Connect(EhrRusU1FH80PJ5VVCLibLinkBox);

            DisabilitySetDateVCLibDateBox.SetDataPath(CDA_SECTION_DISABILITY_ROUTE.siaDisabilitySetDate);
            Connect(DisabilitySetDateVCLibDateBox);

            ChildDisabilityDbcTextBox.SetDataPath(CDA_SECTION_DISABILITY_ROUTE.siaChildDisability);
            Connect(ChildDisabilityDbcTextBox);

            EhrRusSvs747VCLibLinkBox.SetDataPath(CDA_SECTION_DISABILITY_ROUTE.sipEhrRusSvs747);
            Connect(EhrRusSvs747VCLibLinkBox);
        }
    }
}
