namespace AKUZ.Entities
{
	/// <summary>
	/// MEDICAL_RECORD.GetRelationMedicalRecord without a relationship type: the record of type T that this record is
	/// linked with by any kind of relationship (ResultsPattern reads the examination of a referral so).
	/// </summary>
	public partial class MEDICAL_RECORD
	{
		/// <summary>
		/// The first row in Relationships, in list order, whose pointer is a T (the link side first, as
		/// GetRelationMedicalRecord(type)), whatever its RelationshipType; null when none is.
		/// </summary>
		public T GetRelationMedicalRecord<T>() where T : MEDICAL_RECORD
		{
			foreach (MEDICAL_RECORD_RELATIONSHIP temp in Relationships)
			{
				T matchByLeft = temp.MedicalRecordLink as T;
				if (matchByLeft != null)
				{
					return matchByLeft;
				}
				T matchByRight = temp.MedicalRecord as T;
				if (matchByRight != null)
				{
					return matchByRight;
				}
			}
			return null;
		}
	}
}
