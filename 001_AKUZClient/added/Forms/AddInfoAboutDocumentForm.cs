// Added: AddInfoAboutDocumentForm, which IssuedDocumentsClientModule opens for its context AddInfoAboutDocumentForm.AdditionalContext and no
// file declares; written in its plainest working form from its caller.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the additional information about an issued medical document (a card note of the CN_CDA_* entities), opened in the context AdditionalContext. It shows the stored attributes of its object
	/// (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class AddInfoAboutDocumentForm : AKUZDataForm
	{
		/// <summary>The context in which the module opens a document note in this form.</summary>
		public const string AdditionalContext = "AddInfoAboutDocument";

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
