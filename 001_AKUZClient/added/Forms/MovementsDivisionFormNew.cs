// Added: MovementsDivisionFormNew, which HospitalOperatorClientModule creates and no file declares, written in its
// plainest working form from its callers (as the issue-7 forms beside it).
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.MOVEMENTS_DIVISION that HospitalOperatorClientModule opens in the SuperOperator and ReadOnly contexts: it shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class MovementsDivisionFormNew : AKUZDataForm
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
