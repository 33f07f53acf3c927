using System.Collections.Generic;

namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The message of a prescription to DARS (the drug register) that is to be signed, kept as JSON in
	/// MESSAGE_TO_DARS.Message: the prescription or its cancellation (each base64 of its JSON; one of them is set)
	/// and the detached signatures of it (base64 of the CMS), added as they are made.
	/// </summary>
	public class SignaturePrescription
	{
		/// <summary>The prescription, base64 of its JSON; null for a cancellation.</summary>
		public string prescription { get; set; }

		/// <summary>The cancellation of the prescription, base64 of its JSON; null for a prescription.</summary>
		public string cancelPrescription { get; set; }

		/// <summary>The detached signatures, base64 of each CMS.</summary>
		public List<string> signatures { get; set; }
	}
}
