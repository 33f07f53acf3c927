namespace AKUZ.Server
{
	/// <summary>
	/// The codes of the enum "BenefitViews" (the kind of a benefit, BENEFITS.BenefitViews) that the imports look their
	/// benefits up by (_eh["BenefitViews", BenefitViews.Федеральная]). The codes are read off the client's
	/// StatePassportClientModule (its BenefitType is compared with the view code: Federal = 1, Contingent = 2,
	/// Zabolevanie = 3, TwelveNozology = 6; Regional there takes the codes 2, 3 and 5).
	/// </summary>
	internal static class BenefitViews
	{
		/// <summary>Federal benefit.</summary>
		public const int Федеральная = 1;
		/// <summary>Regional benefit by category of citizens (Contingent).</summary>
		public const int Категории = 2;
		/// <summary>Regional benefit by disease codes (Zabolevanie).</summary>
		public const int ПоКодамЗаболеваний = 3;
		/// <summary>Benefit equated to the federal one (ImportVC2's "moscow" benefits). Value ours: the tree gives none.</summary>
		public const int Eqalified = 4;
		/// <summary>Regional benefit (the third code of the client's Regional filter).</summary>
		public const int Региональный = 5;
		/// <summary>Benefit of the nosologies (TwelveNozology).</summary>
		public const int Нозологии = 6;
	}
}
