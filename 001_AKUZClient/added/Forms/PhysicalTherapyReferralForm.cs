// Added: PhysicalTherapyReferralForm, which HospitalARMSClientModule,
// PhysioTherapyAppointmentForm.Designer create and no file declares, written in its plainest working form from its
// callers.
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.PHYSICAL_THERAPY_REFERRAL that HospitalARMSClientModule,
	/// PhysioTherapyAppointmentForm.Designer open: it shows the stored attributes of its object (Data) in captioned
	/// boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class PhysicalTherapyReferralForm : AKUZDataForm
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
