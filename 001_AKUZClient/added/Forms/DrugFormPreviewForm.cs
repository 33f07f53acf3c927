// Added: DrugFormPreviewForm, the preview form that RecipeForm, RecipeRegionalForm give their list (ListParams.PreviewForm = typeof(DrugFormPreviewForm)); no file
// declares it. Written in its plainest working form from its callers.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the drug form chosen in the recipe's drug-form box (its list's preview): it shows the stored attributes of the object selected in the list (Data) in
	/// captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class DrugFormPreviewForm : AKUZDataForm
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
