// Added (no file declares it): the kinds of value of an analysis indicator (ANALYSIS.ValueType) that
// CdaMseReferralSectionProcForm tells apart when it writes the indicators of a result as text.
namespace AKUZ.Client
{
	/// <summary>Codes of ANALYSIS.ValueType (ANALYSIS._ValueType: 0..6).</summary>
	public enum AnalysisValueType
	{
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
	}
}
