// Added: PatientInfoCardCommonForm, the patient panel of the ambulance card form and the telemedicine
// entry form (bound to the card itself: SetDataPath(Step.CurrentObject)); no file declares it. Written from its
// callers.
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The patient panel (PatientInfoForm) of an ambulance card: it adds the date the card was made.
	/// </summary>
	public class PatientInfoCardCommonForm : PatientInfoForm
	{
		protected override void CustomInitMoreControls(PriteTra.Common.BaseObject obj)
		{
			if (obj is AMBULANCE_CARD)
				AddValue("Карта заведена", AMBULANCE_CARD.siaCreationDateTime);
		}
	}
}
