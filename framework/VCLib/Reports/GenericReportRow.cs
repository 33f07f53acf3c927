using System.Collections.Generic;

namespace VCLib.Reports
{
	/// <summary>
	/// A row of a grouped report: its group caption and its child rows. A row made with a parent belongs to it but
	/// is among its children only after AddChild.
	/// </summary>
	public class GenericReportRow
	{
		private readonly List<GenericReportRow> children = new List<GenericReportRow>();

		public GenericReportRow()
		{
		}

		public GenericReportRow(GenericReportRow parent)
		{
			Parent = parent;
		}

		public GenericReportRow Parent { get; private set; }

		/// <summary>
		/// The group caption; null for a row with none.
		/// </summary>
		public string Group { get; private set; }

		public IList<GenericReportRow> Children
		{
			get { return children; }
		}

		public void SetGroup(string group)
		{
			Group = group;
		}

		/// <summary>
		/// Makes a row under this one and adds it to the children.
		/// </summary>
		public GenericReportRow AddNewChild()
		{
			var row = new GenericReportRow(this);
			children.Add(row);
			return row;
		}

		public void AddChild(GenericReportRow row)
		{
			row.Parent = this;
			children.Add(row);
		}
	}
}
