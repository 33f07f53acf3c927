using System.Text;

namespace PriteTra.Parsing
{
	/// <summary>
	/// A string builder for script text whose Append and AppendLine take several values at once, written one
	/// after another (null as nothing).
	/// </summary>
	public class ListStringBuilder
	{
		private readonly StringBuilder text = new StringBuilder();

		/// <summary>
		/// Appends the values in order.
		/// </summary>
		public ListStringBuilder Append(params object[] values)
		{
			if (values != null)
				foreach (var value in values)
					text.Append(value);
			return this;
		}

		/// <summary>
		/// Appends the values in order and a line end.
		/// </summary>
		public ListStringBuilder AppendLine(params object[] values)
		{
			Append(values);
			text.AppendLine();
			return this;
		}

		/// <summary>
		/// The length of the text so far.
		/// </summary>
		public int Length
		{
			get { return text.Length; }
		}

		public override string ToString()
		{
			return text.ToString();
		}
	}
}
