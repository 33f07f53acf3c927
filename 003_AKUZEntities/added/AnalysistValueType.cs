namespace AKUZ.Entities
{
	/// <summary>
	/// The kinds of an analysis value (ANALYSIS.ValueType, codes of ANALYSIS._ValueType) by name, as AnalysisSpecForm
	/// switches on them. From ANALYSIS: 0 the text Value, 1 a dictionary value, 2 a check box ("Да"/"Нет"), 3 and 4
	/// the kinds that hold child analyses, 5 a date, 6 a multi-line text.
	/// </summary>
	public static class AnalysistValueType
	{
		/// <summary>A text value (Value).</summary>
		public const int Textbox = 0;

		/// <summary>A value chosen from the analysis dictionary (AnalysisDictionary).</summary>
		public const int Choice = 1;

		/// <summary>A yes/no value (CheckBoxValue).</summary>
		public const int Checkbox = 2;

		/// <summary>A complex: a heading over its child analyses (code 3 of the two kinds with children; which of 3 and 4
		/// is which the tree does not say).</summary>
		public const int Komplex = 3;

		/// <summary>A clinical group of child analyses without its own name row (code 4).</summary>
		public const int Clinical = 4;

		/// <summary>A date (Date).</summary>
		public const int Date = 5;

		/// <summary>A multi-line text (MultilineText).</summary>
		public const int MultilineText = 6;

		/// <summary>A picture. Value ours: the codes of ANALYSIS give none (CdaSectionMedicalReportLinkdocsForm leaves it out).</summary>
		public const int Picture = 7;
	}
}
