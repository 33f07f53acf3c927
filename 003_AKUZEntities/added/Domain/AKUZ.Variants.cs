using System;

namespace AKUZ.Entities
{
	/// <summary>
	/// A patient whose transfers of a posting day chain into more than one route (HospitalServicesProcessHolder
	/// returns them by patient; MovementControlWizardForm lets the user choose one and sends it back with the
	/// "Variant" parameter): the patient's key, the starting point and the transfers (after the choice, in the
	/// chosen route's order).
	/// </summary>
	[Serializable]
	public class Variants
	{
		public Variants(object patient, string first, Movement[] movements)
		{
			this.patient = patient;
			this.first = first;
			this.movements = movements;
		}

		/// <summary>The key of the patient (the medical card registration's key).</summary>
		public object patient;

		/// <summary>The starting point: "division code:bed code" of the arrival.</summary>
		public string first;

		/// <summary>The patient's transfers.</summary>
		public Movement[] movements;
	}
}
