// Added: OutcomeOfMotherhoodEventForm, which DoctorClientModule, OperatorClientModule create and no file
// declares, written in its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.OUTCOME_OF_MOTHERHOOD_EVENT that DoctorClientModule,
	/// OperatorClientModule open: it shows the stored attributes of its object (Data) in captioned boxes, as
	/// AutoDataForm does (DescriptionControls).
	/// </summary>
	public class OutcomeOfMotherhoodEventForm : AKUZDataForm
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
