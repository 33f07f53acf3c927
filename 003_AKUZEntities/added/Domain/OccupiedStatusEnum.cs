namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of the status of a booked physiotherapy place (PHYSIOTHERAPY_OCCUPIED_PLACE.Status).
	/// </summary>
	public static class OccupiedStatusEnum
	{
		/// <summary>
		/// Booked, not yet done (the status of a new place).
		/// </summary>
		public const int InDevelopment = 0;

		/// <summary>
		/// Done.
		/// </summary>
		public const int Completed = 1;

		/// <summary>
		/// Cancelled.
		/// </summary>
		public const int Cancel = 2;
	}
}
