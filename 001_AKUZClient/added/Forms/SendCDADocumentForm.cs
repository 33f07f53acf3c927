// Added: SendCDADocumentForm, which CardNoteForm, CdaMseReferralForm and MSEDirectionClientModule open on a sent or
// signed CDA document and no file declares, written in its plainest working form from its callers.
using System;
using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a CDA document that is sent or signed (Data): it shows the stored attributes of the document in
	/// captioned boxes, as AutoDataForm does (DescriptionControls). The document type (EMDR_DOC_TYPE) is the one given,
	/// or else that of the document's card note.
	/// </summary>
	public class SendCDADocumentForm : AKUZDataForm
	{
		public SendCDADocumentForm()
		{
		}

		public SendCDADocumentForm(EMDR_DOC_TYPE emdrDocType)
		{
			EmdrDocType = emdrDocType;
		}

		/// <summary>The type of the document (EMDR_DOC_TYPE) the form was opened with; null when none was given.</summary>
		public EMDR_DOC_TYPE EmdrDocType { get; private set; }

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			if (EmdrDocType == null)
				EmdrDocType = (Data as CDA_DOCUMENT)?.CardNote?.EmdrDocType;
			DescriptionControls.Build(this);
		}

		/// <summary>
		/// The HTML of the CDA document text made with the XSLT template of this name (Templates\IEMKXslt), as
		/// EMDRClientModule.GetHTML makes it.
		/// </summary>
		public static string GetHTML(string strCDA, string shablon)
		{
			return EMDRClientModule.GetHTML(strCDA, shablon);
		}
	}
}
