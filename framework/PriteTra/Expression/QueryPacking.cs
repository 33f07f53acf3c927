using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace PriteTra.Expression
{
	/// <summary>
	/// The lexems of a packed query (Query.Pack, QueryValue.Pack): each in its XmlHRSerializer form, a missing one as an
	/// empty string; lists as a count and their items.
	/// </summary>
	internal static class QueryPacking
	{
		public static void WriteLexem(BinaryWriter writer, ILexem lexem)
		{
			writer.Write(lexem == null ? string.Empty : new XmlHRSerializer().WriteXml(lexem));
		}

		public static Lexem ReadLexem(BinaryReader reader)
		{
			var xml = reader.ReadString();
			return xml.Length == 0 ? null : XmlHRSerializer.ReadString(xml);
		}

		public static void WriteLexems(BinaryWriter writer, IList<ILexem> lexems)
		{
			writer.Write(lexems == null ? -1 : lexems.Count);
			if (lexems != null)
				foreach (var lexem in lexems)
					WriteLexem(writer, lexem);
		}

		public static LexemList ReadLexems(BinaryReader reader)
		{
			var count = reader.ReadInt32();
			if (count < 0)
				return null;
			var list = new LexemList();
			for (var i = 0; i < count; i++)
				list.Add(ReadLexem(reader));
			return list;
		}

		public static void WriteFlags(BinaryWriter writer, ArrayList flags)
		{
			writer.Write(flags == null ? 0 : flags.Count);
			if (flags != null)
				foreach (var flag in flags)
					writer.Write(flag as bool? == true);
		}

		public static ArrayList ReadFlags(BinaryReader reader)
		{
			var count = reader.ReadInt32();
			var flags = new ArrayList();
			for (var i = 0; i < count; i++)
				flags.Add(reader.ReadBoolean());
			return flags;
		}
	}
}
