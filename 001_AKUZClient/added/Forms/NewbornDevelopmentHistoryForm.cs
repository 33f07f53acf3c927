// Added: NewbornDevelopmentHistoryForm, which FastHospitalOperatorClientModule,
// HospitalDivisionClientModule, HospitalOperatorClientModule create and no file declares, written in its plainest
// working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.NEWBORN_DEVELOPMENT_HISTORY that FastHospitalOperatorClientModule,
	/// HospitalDivisionClientModule, HospitalOperatorClientModule open: it shows the stored attributes of its
	/// object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class NewbornDevelopmentHistoryForm : AKUZDataForm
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
