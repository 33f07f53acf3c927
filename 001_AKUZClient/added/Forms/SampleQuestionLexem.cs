// Added: SampleQuestionLexem, which AdministrationClientModule creates (context "SampleQuestionLexem" of a
// SAMPLE_LIST_QUESTION) and no file declares, written in its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the question (SAMPLE_LIST_QUESTION) that AdministrationClientModule opens in the context
	/// "SampleQuestionLexem": it shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm
	/// does (DescriptionControls).
	/// </summary>
	public class SampleQuestionLexem : AKUZDataForm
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
