using System.IO;

namespace PriteTra.Expression
{
	/// <summary>
	/// What the two kinds of query (Query, QueryValue) have in common: the entity, the condition, and a binary form that
	/// a query publisher sends to another server (QueryPublisherHolder: Pack, and TypeId as the message type) and the
	/// consumer reads back with the kind's BinaryReader constructor (QueryConsumerHolder).
	/// </summary>
	public interface QueryBase
	{
		string EntityName { get; set; }

		ILexem Condition { get; set; }

		/// <summary>The kind of the query: "Query" or "QueryValue".</summary>
		string TypeId { get; }

		/// <summary>Writes the query (entity, condition, lexems, order, limits) for the BinaryReader constructor.</summary>
		void Pack(BinaryWriter writer);
	}
}
