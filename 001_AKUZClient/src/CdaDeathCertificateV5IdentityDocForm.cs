/*
 * Binds the identity document editor to a CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC record. The
 * constructor builds the controls from the designer partial, and the CustomInitControls override
 * points each of the six editors at one entity field and connects it to the form. Only the
 * document type link box also gets fetch attributes.
 */
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaDeathCertificateV5IdentityDocForm : AKUZDataForm
    {
        public CdaDeathCertificateV5IdentityDocForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            IdentityCardTypeIdVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC.sipIdentityCardTypeId);
            // Lists a single attribute path for the link box to fetch; the text and date boxes
            // below set no fetch attributes.
            PathsCollection fetchAttributes = new PathsCollection();
            fetchAttributes.Add(EHR.Entities.EHR_RUS_NN5MEATU5T.siaIdEHR);
            IdentityCardTypeIdVCLibLinkBox.FetchAttributes = fetchAttributes;
            this.Connect(IdentityCardTypeIdVCLibLinkBox);

            SeriesDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC.siaSeries);
            this.Connect(SeriesDbcTextBox);

            NumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC.siaNumber);
            this.Connect(NumberDbcTextBox);

            IssueOrgNameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC.siaIssueOrgName);
            this.Connect(IssueOrgNameDbcTextBox);

            IssueOrgCodeDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC.siaIssueOrgCode);
            this.Connect(IssueOrgCodeDbcTextBox);

            IssueDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC.siaIssueDate);
            this.Connect(IssueDateVCLibDateBox);
        }
    }
}
