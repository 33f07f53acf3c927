namespace AKUZ.Entities
{
	/// <summary>
	/// Relationship types (MEDICAL_RECORD_RELATIONSHIP.RelationshipType) of a route record's link to a medical
	/// examination.
	/// </summary>
	public static class MED_EXAM_RELATIONSHIP_TYPE
	{
		/// <summary>
		/// The examination the route record awaits.
		/// </summary>
		public const int _2 = MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2;
	}
}
