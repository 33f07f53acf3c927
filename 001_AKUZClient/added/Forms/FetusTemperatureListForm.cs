// Added: FetusTemperatureListForm, which GynecologicalBottomExaminationForm creates (one panel per fetus of the pregnant
// woman's temperature list) and no file declares, written in its plainest working form from its caller (as the issue-7
// forms beside it).
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The panel of one FETUS_TEMPERATURE_LIST_NEW (a fetus's data in the pregnant woman's temperature list) that
	/// GynecologicalBottomExaminationForm stacks, one per fetus, numbered from 1: it shows the stored attributes of its
	/// object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls), under the caption "Плод N".
	/// </summary>
	public class FetusTemperatureListForm : AKUZDataForm
	{
		private readonly int fetusNumber;

		/// <summary>The fetus's number (from 1) and the pregnancy term in weeks the caller shows the panels for (the term
		/// has no other use in the tree: no file says what the panel changes by it).</summary>
		public FetusTemperatureListForm(int fetusNumber, int term)
		{
			this.fetusNumber = fetusNumber;
		}

		public override string Caption
		{
			get { return "Плод " + fetusNumber; }
		}

		protected override void CustomInitControls()
		{
			DescriptionControls.Build(this);
		}
	}
}
