/*
 * Binds the linked-document editor's seven controls to fields of CDA_LINKED_DOCUMENTS_INFO: two
 * link boxes, one date box and four text boxes, all built and positioned in InitializeComponent.
 * Series and number are separate text boxes that share one label. The constructor creates the
 * controls, and the CustomInitControls override then gives each one a data path taken from the
 * entity class and passes it to Connect.
 */
using System.Xml.Serialization;
using PriteTra.Common.Data.Persistent;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Visuals;
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaLinkedDocumentsInfoForm : AKUZDataForm
    {
        public CdaLinkedDocumentsInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The control fields are assigned only in InitializeComponent, so this override depends on
        /// the constructor having already run that method; otherwise every field here would still
        /// be null.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_LINKED_DOCUMENTS_INFO.sipEhrRusSlm365);
            this.Connect(EhrRusSlm365VCLibLinkBox);
            this.DocumentNoteDbcTextBox.SetDataPath(CDA_LINKED_DOCUMENTS_INFO.siaDocumentNote);
            this.Connect(DocumentNoteDbcTextBox);
            this.DocumentCreationDateVCLibDateBox.SetDataPath(CDA_LINKED_DOCUMENTS_INFO.siaDocumentCreationDate);
            this.Connect(DocumentCreationDateVCLibDateBox);
            this.DocumentSeriesDbcTextBox.SetDataPath(CDA_LINKED_DOCUMENTS_INFO.siaDocumentSeries);
            this.Connect(DocumentSeriesDbcTextBox);
            this.DocumentNumberDbcTextBox.SetDataPath(CDA_LINKED_DOCUMENTS_INFO.siaDocumentNumber);
            this.Connect(DocumentNumberDbcTextBox);
            this.EhrRusVjqd8ittojVCLibLinkBox.SetDataPath(CDA_LINKED_DOCUMENTS_INFO.sipEhrRusVjqd8ittoj);
            this.Connect(EhrRusVjqd8ittojVCLibLinkBox);
            this.LinkDocumentDbcTextBox.SetDataPath(CDA_LINKED_DOCUMENTS_INFO.siaLinkDocument);
            this.Connect(LinkDocumentDbcTextBox);
        }

        /// <summary>
        /// A null DataObjectAtPath gives null here, and an object of any other type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        private CDA_LINKED_DOCUMENTS_INFO CdaLinkedDocumentsInfo { get { return (CDA_LINKED_DOCUMENTS_INFO)this.DataObjectAtPath; } }
    }
}
