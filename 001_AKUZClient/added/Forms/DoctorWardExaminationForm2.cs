// Added: DoctorWardExaminationForm2, which HospitalWardClientModule and DoctorHospitalClientModule create and no file
// declares, written in its plainest working form from its callers (as the issue-7 forms beside it).
using System;
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of the object of AKUZ.DOCTOR_WARD_EXAMINATION that HospitalWardClientModule and DoctorHospitalClientModule open: it shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does
	/// (DescriptionControls).
	/// </summary>
	public class DoctorWardExaminationForm2 : AKUZDataForm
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
