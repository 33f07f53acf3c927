using AKUZ.SmartCard.CardInfos;

namespace AKUZ.SmartCard
{
	/// <summary>
	/// What a policy smart card gives: the owner, the current insurer and the patient data.
	/// </summary>
	public interface IPolicySmartcardBase
	{
		CardInfo GetOwnerInformation();

		SMOInformation GetCurrentSMOInformation();

		PatientInformation GetPatientInformation();
	}
}
