namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// The cancellation of a prescription sent to DARS (/api/v1/mis/cancel_prescription).
	/// </summary>
	public class CancelPrescriptionRequest
	{
		/// <summary>The prescription's id (RECIPE_BASE.MedicalRecordID).</summary>
		public string id { get; set; }

		public string reason { get; set; }
	}
}
