// Added: CDADocumentsPatientFindForm, which CDADocumentClientModule opens on a new CDA document of its own context and
// no file declares, written in its plainest working form from its caller.
using System;
using AKUZ.Entities;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a new CDA document that the module opens first: it is made on the document (its Data), and
	/// shows the document's stored attributes in captioned boxes, its patient among them, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class CDADocumentsPatientFindForm : AKUZDataForm
	{
		public CDADocumentsPatientFindForm(CDA_DOCUMENT cdaDocument)
		{
			Data = cdaDocument;
		}

		public override string Caption
		{
			get { return DescriptionControls.Caption(DataObjectAtPath); }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}
	}
}
