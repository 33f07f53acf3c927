namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// A constant among the columns of a link item or key: the value itself stands in the key instead of a cell of
	/// the source row (PrepareLinkItem leaves it as it is).
	/// </summary>
	public sealed class Value
	{
		readonly object content;

		public Value(object content)
		{
			this.content = content;
		}

		/// <summary>The constant.</summary>
		public object Content
		{
			get { return content; }
		}

		public override string ToString()
		{
			return content == null ? string.Empty : content.ToString();
		}
	}
}
