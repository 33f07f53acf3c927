/*
 * Binds the two designer-built lists of a linked-documents panel to collection paths and registers
 * each through Connect. One list shows sicCdaSurLinkedDocs and the other shows
 * sicCdaLinkdocsSurProtocols.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class CdaSectionLinkdocsSurProtocolForm : AKUZDataForm
    {
        /// <summary>
        /// Explicit cast: it throws InvalidCastException if the bound object is another type, and
        /// null passes through.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_LINKDOCS_SUR_PROTOCOL CdaSectionLinkdocsSurProtocol
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_LINKDOCS_SUR_PROTOCOL)base.DataObjectAtPath;
            }
        }
        public CdaSectionLinkdocsSurProtocolForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each list gets its data path before it is passed to Connect.
            this.CdaSurLinkedDocsDbcListView2.SetDataPath(new Path(CDA_SECTION_SUR_LINKED_DOCS.sicCdaSurLinkedDocs));
            this.Connect(this.CdaSurLinkedDocsDbcListView2);
            this.CdaLinkdocsSurProtocoldbcListView.SetDataPath(new Path(CDA_SECTION_LINKDOCS_SUR_PROTOCOL.sicCdaLinkdocsSurProtocols));
            this.Connect(this.CdaLinkdocsSurProtocoldbcListView);
        }

       
    }
}
