using System.Data;
using System.IO;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// The binary form of a query (QueryBase): entity, condition, returned attributes, order, Top, Offset, the reading
	/// flags and the isolation level. The apartment is not packed: the reader's query makes a new one.
	/// </summary>
	public partial class Query
	{
		/// <summary>
		/// Reads a query that Pack wrote.
		/// </summary>
		public Query(BinaryReader reader)
			: this(null, null)
		{
			var entityName = reader.ReadString();
			EntityName = entityName.Length == 0 ? null : entityName;
			Condition = QueryPacking.ReadLexem(reader);
			var returned = QueryPacking.ReadLexems(reader);
			if (returned != null)
				foreach (var path in returned)
					ReturnAttributes.Add(path as Path ?? new Path(path));
			OrderBy = QueryPacking.ReadLexems(reader) ?? new LexemList();
			OrderByDescending = QueryPacking.ReadFlags(reader);
			Top = reader.ReadInt32();
			Offset = reader.ReadInt32();
			Cacheable = reader.ReadBoolean();
			TempTableMode = reader.ReadBoolean();
			IsolationLevel = (IsolationLevel)reader.ReadInt32();
		}

		public string TypeId
		{
			get { return "Query"; }
		}

		public void Pack(BinaryWriter writer)
		{
			writer.Write(EntityName ?? string.Empty);
			QueryPacking.WriteLexem(writer, Condition);
			QueryPacking.WriteLexems(writer, ReturnAttributes == null ? null : ReturnAttributes.ToPathsList().Cast<ILexem>().ToList());
			QueryPacking.WriteLexems(writer, OrderBy);
			QueryPacking.WriteFlags(writer, OrderByDescending);
			writer.Write(Top);
			writer.Write(Offset);
			writer.Write(Cacheable);
			writer.Write(TempTableMode);
			writer.Write((int)IsolationLevel);
		}
	}
}
