/*
 * Binds the seven editors that InitializeComponent creates to fields of a
 * CDA_DOCUMENT_ENCODING_LIST entity, and exposes the bound object as a typed property. The
 * constructor only builds and lays out the controls. The CustomInitControls override then gives
 * each control its data path and registers it with Connect.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Processes;

namespace AKUZ.Client
{
	public partial class CdaDocumentEncodingListForm : AKUZ.Client.AKUZDataForm
	{
		/// <summary>
		/// Each SetDataPath is paired with a Connect call on the same control, so a control is
		/// registered only after its path is set.
		/// </summary>
		protected override void CustomInitControls()
		{
			EhrRusSlm365VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DOCUMENT_ENCODING_LIST.sipEhrRusSlm365);
			Connect(EhrRusSlm365VCLibLinkBox);
			DocumentissueDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DOCUMENT_ENCODING_LIST.siaDocumentissueDate);
			Connect(DocumentissueDateVCLibDateBox);
			DocNumbDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DOCUMENT_ENCODING_LIST.siaDocNumb);
			Connect(DocNumbDbcTextBox);
			EhrRusSem6v1p9kjVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_DOCUMENT_ENCODING_LIST.sipEhrRusSem6v1p9kj);
			Connect(EhrRusSem6v1p9kjVCLibLinkBox);
			PeriodStartVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_DOCUMENT_ENCODING_LIST.siaPeriodStart);
			Connect(PeriodStartVCLibDateBox);
			PeriodEndDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DOCUMENT_ENCODING_LIST.siaPeriodEnd);
			Connect(PeriodEndDbcTextBox);
			LinkMISDbcTextBox.SetDataPath(AKUZ.Entities.CDA_DOCUMENT_ENCODING_LIST.siaLinkMIS);
			Connect(LinkMISDbcTextBox);
		}

		/// <summary>
		/// An explicit cast of DataObjectAtPath: a null object comes back as null, and an object of
		/// another type throws InvalidCastException.
		/// </summary>
		private AKUZ.Entities.CDA_DOCUMENT_ENCODING_LIST CdaDocumentEncodingList
		{
			get { return (AKUZ.Entities.CDA_DOCUMENT_ENCODING_LIST)DataObjectAtPath; }
		}

		public CdaDocumentEncodingListForm()
		{
			InitializeComponent();
		}
	}
}
