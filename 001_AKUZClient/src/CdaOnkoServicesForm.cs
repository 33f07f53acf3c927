/*
 * Binds the form's four input controls to attributes of the CDA_ONKO_SERVICES data object. The
 * constructor builds the layout through InitializeComponent, and CustomInitControls gives each
 * control its data path before passing it to Connect.
 */
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaOnkoServicesForm : AKUZDataForm
    {
        #region Constructors

        public CdaOnkoServicesForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Custom Methods

        protected override void CustomInitControls()
        {
            // The text box takes siaCodeLpu; the date box and the two link boxes below take the
            // other three attributes, in the same order as their tab indexes.
            CodeLpuDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SERVICES.siaCodeLpu);
            Connect(CodeLpuDbcTextBox);

            ServiceDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SERVICES.siaServiceDateTime);
            Connect(ServiceDateTimeVCLibDateBox);

            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SERVICES.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);

            EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SERVICES.sipEhrRusTtn3rj4bcg);
            Connect(EhrRusTtn3rj4bcgVCLibLinkBox);
        }

        #endregion


    }
}
