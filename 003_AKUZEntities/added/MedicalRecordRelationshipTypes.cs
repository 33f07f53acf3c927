namespace AKUZ.Entities
{
	/// <summary>
	/// Kinds of link between two medical records (MEDICAL_RECORD_RELATIONSHIP.RelationshipType), as the tree gives
	/// them: 2 a record executed by another (a route and its result; LinkEntryWithMedicalRecord, "выполнен"), 3 a record
	/// cancelled by another (ROUTE_TO_DIAGNOSTICS's cancellation, "Отменен").
	/// </summary>
	public enum MedicalRecordRelationshipTypes
	{
		/// <summary>
		/// A record and its parent record, stored in both directions with the same code (OUTCOME_OF_INSPECTION links
		/// itself and its dispensary start with 0 both ways).
		/// </summary>
		Parent = 0,
		/// <summary>
		/// A record that routed to another (an examination and the referral it gave; AppointmentSelectorRemoteReferralForm
		/// links a remote referral with 1, "ROUTING").
		/// </summary>
		Routing = 1,
		Execute = 2,
		Cancel = 3,
		/// <summary>
		/// An examination renewed by another (ArmExtension reads the examination of a record's renewal link). Ours: no
		/// file gives the value.
		/// </summary>
		Renewal = 12,
		/// <summary>
		/// A call's inspection linked to the ARM record it was made from (IVPeriodicalInputResultForm). Ours: no file gives
		/// the value.
		/// </summary>
		CallARMRecord = 20,
		/// <summary>
		/// Two records that make up one another, linked both ways (HospitalRecipe: an examination and its physiotherapy).
		/// Ours: no file gives the value.
		/// </summary>
		Composition = 21,
	}
}
