namespace AKUZ.MessageObjects.DarsModels
{
	/// <summary>
	/// A drug of a prescription sent to DARS (Prescription.items).
	/// </summary>
	public class PrescriptionItems
	{
		public string prescriptionItemId { get; set; }

		/// <summary>The international non-proprietary name, Russian and Latin.</summary>
		public string mnn { get; set; }

		public string mnnLat { get; set; }

		/// <summary>The trade name, Russian and Latin.</summary>
		public string trn { get; set; }

		public string trnLat { get; set; }

		public string medicationForm { get; set; }

		public string dose { get; set; }

		public string signa { get; set; }

		public int? takingCountPerDay { get; set; }

		public decimal? unitsCountPerTaking { get; set; }

		public int? takingDuration { get; set; }

		public decimal unitsCount { get; set; }
	}
}
