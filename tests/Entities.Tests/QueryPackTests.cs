/*
 * Packs a Query or a QueryValue into a binary writer and rebuilds it through the type's
 * BinaryReader constructor, then checks that the rebuilt query matches the packed one. Lexem parts
 * such as the condition, return paths, order paths and values are compared through their XML text,
 * and scalar settings are compared directly.
 */
using System.IO;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using Xunit;
using Path = PriteTra.Expression.Path;

namespace Entities.Tests
{
	/// <summary>
	/// The binary form of queries (QueryBase.Pack and the BinaryReader constructors) that the query publisher sends to
	/// another server: what is read back is the query that was packed.
	/// </summary>
	public class QueryPackTests
	{
		/// <summary>
		/// Flush pushes buffered bytes into the stream before ToArray copies them; a new stream
		/// over that copy is read from its start. The cast relies on GetBinaryWriter writing to a
		/// MemoryStream.
		/// </summary>
		private static BinaryReader Packed(QueryBase query)
		{
			var writer = BinarySerializer.GetBinaryWriter();
			query.Pack(writer);
			writer.Flush();
			var stream = (MemoryStream)writer.BaseStream;
			return new BinaryReader(new MemoryStream(stream.ToArray()));
		}

		/// <summary>
		/// XML text gives a by-value comparison of two lexem trees.
		/// </summary>
		private static string Xml(ILexem lexem)
		{
			return new XmlHRSerializer().WriteXml(lexem);
		}

		[Fact]
		public void QueryRoundTrip()
		{
			var criteria = new Criteria();
			criteria.Add(new Criterion(PATIENT.siaLastName, new ConstOperand("Иванов")));
			criteria.Add(new Criterion(new Path(PATIENT.sipSNILS, SNILS.siaSnils), new ConstOperand("123-456-789 00")));
			// Top, Offset, TempTableMode and IsolationLevel are all set away from their defaults,
			// so each one must be packed to survive.
			var query = new Query(PATIENT._Entity, criteria) { Top = 5, Offset = 2, TempTableMode = true, IsolationLevel = System.Data.IsolationLevel.ReadUncommitted };
			query.ReturnAttributes.Add(new Path(PATIENT.siaFirstName));
			query.ReturnAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));
			// The true flag asks for descending order, which is read back as OrderByDescending[0].
			query.AddLexemToOrderBy(PATIENT.siaBirthday, true);
			Assert.Equal("Query", query.TypeId);

			var read = new Query(Packed(query));

			Assert.Equal(PATIENT._Entity, read.EntityName);
			Assert.Equal(Xml(query.Condition), Xml(read.Condition));
			Assert.Equal(query.ReturnAttributes.ToPathsList().Select(Xml), read.ReturnAttributes.ToPathsList().Select(Xml));
			Assert.Equal(query.OrderBy.Select(Xml), read.OrderBy.Select(Xml));
			Assert.True((bool)read.OrderByDescending[0]);
			Assert.Equal(5, read.Top);
			Assert.Equal(2, read.Offset);
			Assert.True(read.TempTableMode);
			Assert.Equal(System.Data.IsolationLevel.ReadUncommitted, read.IsolationLevel);
		}

		[Fact]
		public void QueryValueRoundTrip()
		{
			var value = new QueryValue(PATIENT._Entity, new Criterion(PATIENT.siaLastName, new ConstOperand("Петров"))) { Top = 1 };
			// Value holds two paths, one of them through the SNILS link, so a list of paths must
			// survive the round trip.
			value.Value = new LexemList(PATIENT.siaPatientID, new Path(PATIENT.sipSNILS, SNILS.siaSnils));
			value.AddLexemToOrderBy(PATIENT.siaLastName);
			Assert.Equal("QueryValue", ((QueryBase)value).TypeId);

			var read = new QueryValue(Packed(value));

			Assert.Equal(PATIENT._Entity, read.EntityName);
			Assert.Equal(Xml(value.Condition), Xml(read.Condition));
			Assert.Equal(value.Value.Select(Xml), read.Value.Select(Xml));
			Assert.Equal(value.OrderBy.Select(Xml), read.OrderBy.Select(Xml));
			// AddLexemToOrderBy with no flag stored false, that is ascending.
			Assert.False((bool)read.OrderByDescending[0]);
			Assert.Equal(1, read.Top);
		}
	}
}
