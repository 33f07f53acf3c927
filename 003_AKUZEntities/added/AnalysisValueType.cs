namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of ANALYSIS.ValueType (ANALYSIS._ValueType: 0..6): the kinds of value of an analysis indicator, as the
	/// entity reads them (0 Value, 1 AnalysisDictionary, 2 CheckBoxValue, 5 Date, 6 MultilineText).
	/// </summary>
	public enum AnalysisValueType
	{
		/// <summary>0: a text value (ANALYSIS.Value; ANALYSIS validates _0 there).</summary>
		Text = 0,

		/// <summary>1: a value chosen from the indicator's dictionary (ANALYSIS.AnalysisDictionary; ANALYSIS validates _1 there).</summary>
		MultipleChoice = 1,

		/// <summary>2: a yes/no value (ANALYSIS reads CheckBoxValue for _2).</summary>
		CheckBox = 2,

		/// <summary>
		/// 3: one of the two kinds that hold child indicators and no value of their own (ANALYSIS.GetAnalysis and
		/// AnalysisSpecForm treat 3 and 4 alike; which of the two is the header is ours: the tree does not say).
		/// </summary>
		Header = 3,

		/// <summary>4: the other kind that holds child indicators (see Header).</summary>
		Note = 4,

		/// <summary>5: a date (ANALYSIS reads Date for _5).</summary>
		Date = 5,

		/// <summary>6: a text of several lines (ANALYSIS reads MultilineText for _6).</summary>
		MultilineText = 6,
	}
}
