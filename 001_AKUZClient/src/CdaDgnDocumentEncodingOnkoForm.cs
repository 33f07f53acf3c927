/*
 * Binds the form's six edit controls to fields of a CDA_DGN_DOCUMENT_ENCODING_ONKO record. The
 * designer part creates and lays out the controls, and CustomInitControls gives each one a field
 * path before passing it to Connect.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaDgnDocumentEncodingOnkoForm : AKUZDataForm
	{
		/// <summary>
		/// A direct cast, so a bound object of another type throws InvalidCastException, while null
		/// passes through as null.
		/// </summary>
		private CDA_DGN_DOCUMENT_ENCODING_ONKO CdaDgnDocumentEncodingOnko
		{
			get
			{
				return (CDA_DGN_DOCUMENT_ENCODING_ONKO)DataObjectAtPath;
			}
		}

		public CdaDgnDocumentEncodingOnkoForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Each control follows the same two steps: set its field path, then Connect it.
			EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_DGN_DOCUMENT_ENCODING_ONKO.sipEhrRusSlm365);
			Connect(EhrRusSlm365VCLibLinkBox);
			EhrRusSem6v1p9kjVCLibLinkBox.SetDataPath(CDA_DGN_DOCUMENT_ENCODING_ONKO.sipEhrRusSem6v1p9kj);
			Connect(EhrRusSem6v1p9kjVCLibLinkBox);
			CdaSectionRelatedDocVCLibLinkBox.SetDataPath(CDA_DGN_DOCUMENT_ENCODING_ONKO.sipCdaSectionRelatedDoc);
			Connect(CdaSectionRelatedDocVCLibLinkBox);
			DateDocVCLibDateBox.SetDataPath(CDA_DGN_DOCUMENT_ENCODING_ONKO.siaDateDoc);
			Connect(DateDocVCLibDateBox);
			DocNumDbcTextBox.SetDataPath(CDA_DGN_DOCUMENT_ENCODING_ONKO.siaDocNum);
			Connect(DocNumDbcTextBox);
			CardNoteVCLibLinkBox.SetDataPath(CDA_DGN_DOCUMENT_ENCODING_ONKO.sipCardNote);
			Connect(CardNoteVCLibLinkBox);
		}
	}
}
