// Added: CdaOnkoConsultationProtocol, the form CDADocumentClientModule.2 creates for AKUZ.CDA_ONKO_CONSULTATION_PROTOCOL
// and no file declares (named without "Form" by its caller), written in its plainest working form.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.CDA_ONKO_CONSULTATION_PROTOCOL that CDADocumentClientModule.2 opens: it
	/// shows the stored attributes of its object (Data) in captioned boxes, as the other plain CDA document forms
	/// (CdaAutopsyForm) do (DescriptionControls).
	/// </summary>
	public class CdaOnkoConsultationProtocol : AKUZDataForm
	{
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
