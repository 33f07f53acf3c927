namespace AKUZ.Client
{
	/// <summary>
	/// The conclusions of an intoxication examination (INTOXICATION_RESULT.Conclusion, choice 0..3) that IntoxicationEventForm
	/// sets when the examination is refused or interrupted: 2 and 3, the two that IntoxicationResultForm locks as set by a
	/// rejection. Which of the two is the refusal: order ours (the conclusions of the examination act run: established, not
	/// established, refused; interrupted last).
	/// </summary>
	public static class CONCLUSION
	{
		/// <summary>Отказ от освидетельствования.</summary>
		public const int Отказ_от_осв = 2;

		/// <summary>Освидетельствование прервано.</summary>
		public const int Прерван = 3;
	}
}
