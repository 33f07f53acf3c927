/*
 * Binds the route document-info form to a CDA_SECTION_DOCINFO_ROUTE object in the same way: the
 * constructor builds the designer controls, then CustomInitControls sets a member path on each of
 * the five editors and passes it to Connect.
 */
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaSectionDocinfoRouteForm : AKUZDataForm
    {
        private CDA_SECTION_DOCINFO_ROUTE CdaSectionDocinfoRoute
        {
            get { return (CDA_SECTION_DOCINFO_ROUTE)DataObjectAtPath; }
        }

        /// <summary>
        /// InitializeComponent has to run before CustomInitControls, which dereferences the control
        /// fields it creates.
        /// </summary>
        public CdaSectionDocinfoRouteForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            RouteNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_ROUTE.siaRouteNumber);
            Connect(RouteNumberDbcTextBox);

            MUAnswerNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_ROUTE.siaMUAnswerNumber);
            Connect(MUAnswerNumberDbcTextBox);

            MUAnswerDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_ROUTE.siaMUAnswerDate);
            Connect(MUAnswerDateVCLibDateBox);

            HospitalizationDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_ROUTE.siaHospitalizationDate);
            Connect(HospitalizationDateVCLibDateBox);

            // Only the organization link box uses a sip-prefixed member; the other four editors
            // use sia-prefixed ones.
            LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_ROUTE.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);
        }
    }
}
