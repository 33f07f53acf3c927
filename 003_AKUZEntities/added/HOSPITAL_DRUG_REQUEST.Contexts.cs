namespace AKUZ.Entities
{
	/// <summary>
	/// The contexts the lists of drug requests are opened in: the doctor's lists (new, sent ...) and the lists of
	/// the pharmacy inspection.
	/// </summary>
	public partial class HOSPITAL_DRUG_REQUEST
	{
		// value ours: the tree gives none
		public const string DoctorContext = "HospitalDrugRequestDoctor";
		// value ours: the tree gives none
		public const string InspectionContext = "HospitalDrugRequestInspection";
	}
}
