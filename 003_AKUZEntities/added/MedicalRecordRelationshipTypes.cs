namespace AKUZ.Entities
{
	/// <summary>
	/// Kinds of link between two medical records (MEDICAL_RECORD_RELATIONSHIP.RelationshipType), as the tree gives
	/// them: 2 a record executed by another (a route and its result; LinkEntryWithMedicalRecord, "выполнен"), 3 a record
	/// cancelled by another (ROUTE_TO_DIAGNOSTICS's cancellation, "Отменен").
	/// </summary>
	public enum MedicalRecordRelationshipTypes
	{
		Execute = 2,
		Cancel = 3,
	}
}
