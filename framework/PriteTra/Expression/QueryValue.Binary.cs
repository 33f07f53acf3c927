using System.Data;
using System.IO;
using System.Linq;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// The binary form of a value query (QueryBase): entity, condition, the lexems of a row, grouping, order, Top and the
	/// isolation level; and Run with the refetch flag of Query.Run.
	/// </summary>
	public partial class QueryValue
	{
		/// <summary>
		/// Reads a value query that Pack wrote.
		/// </summary>
		public QueryValue(BinaryReader reader)
			: this()
		{
			var entityName = reader.ReadString();
			EntityName = entityName.Length == 0 ? null : entityName;
			Condition = (ICriterion)QueryPacking.ReadLexem(reader);
			Value = QueryPacking.ReadLexems(reader) ?? new LexemList();
			GroupBy = QueryPacking.ReadLexems(reader);
			var order = QueryPacking.ReadLexems(reader);
			var descending = QueryPacking.ReadFlags(reader);
			if (order != null)
				for (var i = 0; i < order.Count; i++)
					AddLexemToOrderBy(order[i], i < descending.Count && (bool)descending[i]);
			Top = reader.ReadInt32();
			IsolationLevel = (IsolationLevel)reader.ReadInt32();
		}

		public string TypeId
		{
			get { return "QueryValue"; }
		}

		ILexem QueryBase.Condition
		{
			get { return Condition; }
			set { Condition = (ICriterion)value; }
		}

		public void Pack(BinaryWriter writer)
		{
			writer.Write(EntityName ?? string.Empty);
			QueryPacking.WriteLexem(writer, Condition);
			QueryPacking.WriteLexems(writer, Value);
			QueryPacking.WriteLexems(writer, GroupBy);
			QueryPacking.WriteLexems(writer, OrderBy.Cast<ILexem>().ToList());
			QueryPacking.WriteFlags(writer, OrderByDescending);
			writer.Write(Top);
			writer.Write((int)IsolationLevel);
		}

		/// <summary>
		/// Runs the query as Run does. The refetch flag is Query.Run's: the rows are values read from the store on every
		/// run, so there is nothing to read again.
		/// </summary>
		public QueryValueResult Run(bool refetch)
		{
			return Run();
		}
	}
}
