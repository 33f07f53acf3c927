namespace AKUZ.Entities
{
	public partial class EnumHolder
	{
		/// <summary>
		/// The names of the enum types that the holder gives values of (the first index of this[enumType, code]).
		/// </summary>
		public static class Names
		{
			/// <summary>The sickness mode (nature of a disease).</summary>
			public const string SicknessMode = "SicknessMode";

			/// <summary>The dispensary status of a diagnosis.</summary>
			public const string CheckUpStatus = "CheckUpStatus";

			/// <summary>The type of a division (eh["DivisionType", code]).</summary>
			public const string DivisionType = "DivisionType";

			/// <summary>The outcome of a hospital stay (eh["HospitalOutcome", code]).</summary>
			public const string HospitalOutcome = "HospitalOutcome";

			/// <summary>The kind of a recipe's benefit (BenefitTypeEnum).</summary>
			public const string BenefitType = "BenefitType";
		}
	}
}
