// Added: OnkAnatomicalExaminationProtocolViewForm, the preview form that OncologyClientModule give their list (ListParams.PreviewForm = typeof(OnkAnatomicalExaminationProtocolViewForm)); no file
// declares it. Written in its plainest working form from its callers.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of an anatomical examination protocol (the preview of its list): it shows the stored attributes of the object selected in the list (Data) in
	/// captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class OnkAnatomicalExaminationProtocolViewForm : AKUZDataForm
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
