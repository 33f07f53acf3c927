namespace AKUZ.Entities
{
	public partial class EnumHolder
	{
		/// <summary>
		/// The name of the enum of a person's sex (this["Sex", code]: 1 male, 2 female, as ValuationObjects reads it).
		/// </summary>
		public const string Sex = "Sex";
	}
}
