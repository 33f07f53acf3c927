// Added: IntoxicationCheckActPreviewForm, the preview form that NarcologyClientModule give their list (ListParams.PreviewForm = typeof(IntoxicationCheckActPreviewForm)); no file
// declares it. Written in its plainest working form from its callers.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an intoxication check act (the preview of its lists): it shows the stored attributes of the object selected in the list (Data) in
	/// captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class IntoxicationCheckActPreviewForm : AKUZDataForm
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
