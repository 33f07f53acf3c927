namespace AKUZ.Entities
{
	/// <summary>
	/// Examination types (EXAMINATION_TYPE.ExaminationType) of the dispensary examinations, which the R-LIS handler
	/// tells apart from other examinations.
	/// </summary>
	public enum ExaminationTypeEnum
	{
		/// <summary>Dispensary examination of adults. value ours: the tree gives none (AKUZ.Server.ExaminationType holds 15..17).</summary>
		DISPENSARY = 18,

		/// <summary>Dispensary examination of children (ExaminationBaseBuilder116: 9, "детский итог диспансеризации").</summary>
		DISPENSARY_CHILD = 9,
	}
}
