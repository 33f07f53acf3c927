namespace AKUZ.Entities
{
	/// <summary>
	/// Kinds of value of an analysis parameter (ANALYSIS.ValueType / ANALYSIS_TEMPLATE.ValueType), as ANALYSIS reads
	/// them: 0 text (Value), 1 a choice from the dictionary (AnalysisDictionary), 2 a check box (CheckBoxValue), 3 and 4
	/// parameters that hold child parameters, 5 a date (Date, dd.MM.yyyy), 6 multiline text (MultilineText).
	/// </summary>
	public enum EnumAnalysisValueTypes
	{
		Text = 0,
		Dropdown = 1,
		CheckBox = 2,

		/// <summary>A parameter without a value of its own that holds others (the root of a result): one of the two
		/// container codes 3 and 4; which of them, the tree does not say (3: value ours).</summary>
		Empty = 3,

		Date = 5,
		Multiline = 6,
	}
}
