namespace AKUZ.Entities
{
	public partial class REFERRAL
	{
		/// <summary>
		/// Codes of the "DirectionPerpose" list a referral takes.
		/// </summary>
		public enum DirectionPerposeType
		{
			/// <summary>Treatment of a sickness: 1, the purpose new events for a sickness take (the client's
			/// EnumTypes.DirectionPerpose.Sick). Value ours: no file names the codes.</summary>
			Treatment = 1
		}
	}
}
