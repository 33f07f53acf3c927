/*
 * Binds a linked-document panel to a CDA_LINKDOCS_SUR_PROTOCOL object. CustomInitControls gives
 * two link boxes, a free-text document type box and an issue date box one field path each, then
 * passes each control to Connect.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class CdaLinkdocsSurProtocolForm : AKUZDataForm
    {
        #region Variables and Properties


        #endregion

        public CdaLinkdocsSurProtocolForm()
        {
            InitializeComponent();
        }

        #region Custom Methods

        protected override void CustomInitControls()
        {
            // The path is set before Connect, as it is for every control here.
            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_LINKDOCS_SUR_PROTOCOL.sipEhrRusSlm365);
            this.Connect(EhrRusSlm365VCLibLinkBox);

            DocumentTypeDbcTextBox.SetDataPath(CDA_LINKDOCS_SUR_PROTOCOL.siaDocumentType);
            this.Connect(DocumentTypeDbcTextBox);

            IssueDateVCLibDateBox.SetDataPath(CDA_LINKDOCS_SUR_PROTOCOL.siaIssueDate);
            this.Connect(IssueDateVCLibDateBox);

            CardNoteVCLibLinkBox.SetDataPath(CDA_LINKDOCS_SUR_PROTOCOL.sipCardNote);
            this.Connect(CardNoteVCLibLinkBox);
        }

        private CDA_LINKDOCS_SUR_PROTOCOL CdaLinkdocsSurProtocol
        {
            // The cast through object is checked at runtime and throws InvalidCastException on a
            // data object of another type.
            get { return (CDA_LINKDOCS_SUR_PROTOCOL)(object)DataObjectAtPath; }
        }

        #endregion
    }
}
