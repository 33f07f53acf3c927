// Added: MovementResultLekPrViewForm, which DiagnosticsClientModule, DoctorClientModule,
// OperatorClientModule create and no file declares, written in its plainest working form from its callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.MOVEMENT_RESULT_LEK_PREP_LINK that DiagnosticsClientModule,
	/// DoctorClientModule, OperatorClientModule open: it shows the stored attributes of its object (Data) in
	/// captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class MovementResultLekPrViewForm : AKUZDataForm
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
