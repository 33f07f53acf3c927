using System;

namespace AKUZ.Entities
{
	/// <summary>
	/// A point of a patient's route through the hospital on a posting day (the movement control of
	/// HospitalServicesProcessHolder and MovementControlWizardForm): the movement card that puts the patient there
	/// and the place as "division code:bed code" (e.g. "12:3").
	/// </summary>
	[Serializable]
	public class MvPt
	{
		/// <summary>The movement card of the point.</summary>
		public MOVEMENTS_CARD Id;

		/// <summary>The place: "division code:bed code".</summary>
		public string Pt;
	}
}
