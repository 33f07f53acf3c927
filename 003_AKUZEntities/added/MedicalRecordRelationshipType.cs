namespace AKUZ.Entities
{
	/// <summary>
	/// Kinds of link between two medical records (MEDICAL_RECORD_RELATIONSHIP.RelationshipType); the codes that
	/// the entity lists keep their values there (MEDICAL_RECORD_RELATIONSHIP._RelationshipType).
	/// </summary>
	public enum MedicalRecordRelationshipType
	{
		/// <summary>
		/// The linked record's state is checked when the record is completed (a destination cancelled on a ward
		/// transfer and the record that cancelled it).
		/// </summary>
		VerifyStatusOnCompletion = 10, // value ours: the tree gives none

		/// <summary>
		/// The examination that gave a route record its diagnosis (OncorIntegrationHolder sends its diagnosis with the
		/// route).
		/// </summary>
		DiagnosisByRoute = 11 // value ours: the tree gives none
	}
}
