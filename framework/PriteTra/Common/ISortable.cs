using PriteTra.Expression;

namespace PriteTra.Common
{
	/// <summary>
	/// A list that sorts its items in place by keys (lexems read on each item, the first key first).
	/// </summary>
	public interface ISortable
	{
		void Sort(LexemList keys);
	}
}
