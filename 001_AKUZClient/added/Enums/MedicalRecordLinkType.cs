// Added (no file declares it): the relationship kinds (MEDICAL_RECORD_RELATIONSHIP.RelationshipType) that
// ApplyHospitalStandartForm gives the pair of records it links when it cancels a referral, and AdmissionDoctorInspectionForm
// the pair of an outcome and its referral (that file named them RelationshipTypesEnum: pointed here, one name).
namespace AKUZ.Client
{
	/// <summary>
	/// Codes of MEDICAL_RECORD_RELATIONSHIP.RelationshipType (MEDICAL_RECORD_RELATIONSHIP._RelationshipType). For a
	/// referral and its cancel record the tree gives 3 in both directions: ROUTE_TO_DIAGNOSTICS.CreateCancelToDiagnostics and ROUTE_TO_DOCTOR_INSPECTION.CreateCancel
	/// write 3 on the referral's link to the cancel record and on the cancel record's link back, and
	/// AppointmentServicesPattern reads 3 as "Отменено".
	/// </summary>
	public enum MedicalRecordLinkType
	{
		/// <summary>
		/// A record's link to a referral it made, and back: 1 (MEDICAL_EXAMINATION lists its referrals by the links of
		/// type _1).
		/// </summary>
		Route = 1,

		/// <summary>
		/// A referral's link to the record that is its result, and back: 2 ("Вид связи - является результатом",
		/// AppointmentInspectionsViewForm; MEDICAL_RECORD.LinkEntryWithMedicalRecord and OperationPlannedForm write it both ways).
		/// </summary>
		Result = 2,

		/// <summary>The referral's link to the record that cancels it.</summary>
		Отменяет = 3,

		/// <summary>The cancel record's link to the referral it cancels (the same code).</summary>
		Отменяется_записью = 3,
	}
}
