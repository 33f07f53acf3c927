// Added: TakeOverHospitalisationForm, which HospitalWardClientModule opens for AKUZ.TAKE_OVER_HOSPITALISATION and no file
// declares, written in its plainest working form from its caller (as the issue-7 forms beside it). Its two statics
// (GetRegistration, CheckExistingSickCall: HospitalSummaryEpicrisForm, HospitalisationActiveCallForm) are not written: no
// file says how the registration is looked up.
using VCLib.Client;

namespace AKUZ.Client
{
	/// <summary>
	/// The data form of a TAKE_OVER_HOSPITALISATION (the refusal of a hospitalisation) that HospitalWardClientModule opens:
	/// it shows the stored attributes of its object (Data) in captioned boxes, as AutoDataForm does (DescriptionControls).
	/// </summary>
	public class TakeOverHospitalisationForm : AKUZDataForm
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
