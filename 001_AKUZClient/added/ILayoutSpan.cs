// Added: a sub-form of DbcTableLayoutPanel that takes more than one grid row (AnalysisSpecForm is one); no
// file declares it. Written from DbcTableLayoutPanel, which spans the control over RowSpan rows and counts the extra
// rows when it splits the sub-forms into columns.
namespace AKUZ.Client
{
	/// <summary>A control that takes several rows of a DbcTableLayoutPanel.</summary>
	public interface ILayoutSpan
	{
		/// <summary>The number of rows the control takes (at least 1).</summary>
		int RowSpan { get; }
	}
}
