/*
 * Saves obstetric protocols with their parameters to the shared test database and checks the
 * expression layer against them. Covered are value and count queries, text joined by "+", EXISTS
 * sub-queries tied to the outer object, single-object lookup, child-list sorting and the standard
 * command collection. Each saved name ends in this instance's tag, and each criterion matches that
 * tag, so rows left by other tests or runs never enter the results.
 */
using System;
using System.Linq;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// Value queries, EXISTS conditions, lookups and sorting over stored OBSC entities.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class ExpressionTests
	{
		/// <summary>
		/// The first eight hex digits of a new Guid, added to every saved name so that this test
		/// class's rows can be told apart in the shared database.
		/// </summary>
		private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

		public ExpressionTests(DatabaseFixture db)
		{
		}

		/// <summary>
		/// Saves one protocol with one parameter per name through a single apartment and one Save.
		/// A parameter's NameRu is the name plus the tag and its NameEn is the bare name. Queries
		/// filter on NameRu and read NameEn.
		/// </summary>
		private OBSTETRIC_PROTOCOL SaveProtocol(string name, params string[] parameters)
		{
			var apartment = new Apartment();
			var protocol = OBSTETRIC_PROTOCOL.GetInstance(true, apartment);
			protocol.Name.Value = name + tag;
			protocol.Type.Value = OBSTETRIC_PROTOCOL._Type._0;
			foreach (var p in parameters)
			{
				var param = OBSTETRIC_PARAM.GetInstance(true, apartment);
				param.NameRu.Value = p + tag;
				param.NameEn.Value = p;
				((OBSTETRIC_PROT_PARAM_LINK)protocol.ObstetricProtParamLinks.AddNewChild()).ObstetricParam = param;
			}
			protocol.Save();
			return protocol;
		}

		[Fact]
		public void QueryValueGivesRowsAndCounts()
		{
			SaveProtocol("A", "Вес", "Рост");
			// "%" followed by the tag matches only NameRu values ending in this run's tag, so the
			// rows are the two parameters just saved.
			var rows = new QueryValue(OBSTETRIC_PARAM._Entity, new Criterion(OBSTETRIC_PARAM.siaNameRu, new ConstOperand("%" + tag), CriterionOperator.Like)) { Value = OBSTETRIC_PARAM.siaNameEn }.Run();
			// Row order is not asserted, so the names are sorted before being compared.
			Assert.Equal(new[] { "Вес", "Рост" }, rows.Select(r => (string)r[0]).OrderBy(n => n).ToArray());
			var count = new QueryValue(OBSTETRIC_PARAM._Entity, new Criterion(OBSTETRIC_PARAM.siaNameRu, new ConstOperand("%" + tag), CriterionOperator.Like)) { Value = new Count() }.Run();
			Assert.Equal(2, (int)count[0, 0]);
			// "+" of texts joins them, as RegistrationEntryHolder packs "<id>|<name>" into one value
			var joined = new MathOperator { Operand1 = new MathOperator { Operand1 = new Cast(new LexemList { OBSTETRIC_PARAM.siaNameEn, new ConstOperand("String") }), Operand2 = new ConstOperand("|") }, Operand2 = OBSTETRIC_PARAM.siaNameRu };
			// NameEn "Вес" cast to String, then "|", then NameRu "Вес" plus the tag, gives
			// "Вес|Вес" followed by the tag.
			var packed = new QueryValue(OBSTETRIC_PARAM._Entity, new Criterion(OBSTETRIC_PARAM.siaNameRu, new ConstOperand("Вес" + tag))) { Value = joined }.Run();
			Assert.Equal("Вес|Вес" + tag, (string)packed[0, 0]);
		}

		[Fact]
		public void ExistsTiesTheSubQueryToTheOuterObject()
		{
			var with = SaveProtocol("With", "Пульс");
			var without = SaveProtocol("Without");
			// The path to the current object at OwnerQueryLevel 1 stands for the object passed to
			// IsMetBy, so the sub-query finds links only of that protocol. The protocol with one
			// parameter meets it and the one with none does not.
			var exists = new CriterionExists
			{
				EntityName = OBSTETRIC_PROT_PARAM_LINK._Entity,
				Condition = new Criterion(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol), new Path(Step.CurrentObject) { OwnerQueryLevel = 1 })
			};
			Assert.True(exists.IsMetBy(with));
			Assert.False(exists.IsMetBy(without));
			// Not inverts the result, so the protocol with no links now meets it.
			exists.Not = true;
			Assert.True(exists.IsMetBy(without));
			// Reaches the same links through the child-list path instead of a tied condition, with
			// the same outcome for both protocols.
			var children = new CriterionChildExists { EntityName = OBSTETRIC_PROT_PARAM_LINK._Entity, Path = OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks };
			Assert.True(children.IsMetBy(with));
			Assert.False(children.IsMetBy(without));
		}

		[Fact]
		public void GetObjectFindsOneOrNone()
		{
			var saved = SaveProtocol("Lookup");
			var found = VCLibDataObject.GetObject(OBSTETRIC_PROTOCOL._Entity, new Criterion(OBSTETRIC_PROTOCOL.siaName, new ConstOperand("Lookup" + tag)));
			Assert.True(BaseObject.Equals(saved, found));
			Assert.Equal("Lookup" + tag, ((OBSTETRIC_PROTOCOL)found).Name.Value);
			// No match gives null, while passing true as the fourth argument makes a missing match
			// throw InvalidOperationException.
			Assert.Null(VCLibDataObject.GetObject(OBSTETRIC_PROTOCOL._Entity, new Criterion(OBSTETRIC_PROTOCOL.siaName, new ConstOperand("none" + tag))));
			Assert.Throws<InvalidOperationException>(() => VCLibDataObject.GetObject(OBSTETRIC_PROTOCOL._Entity, new Criterion(OBSTETRIC_PROTOCOL.siaName, new ConstOperand("none" + tag)), null, true));
		}

		[Fact]
		public void ChildListSortsByPathsDescendingOnRequest()
		{
			// Parameters are saved as b, c, a, so both sorted orders differ from the saved one.
			var protocol = SaveProtocol("Sort", "b", "c", "a");
			var links = protocol.ObstetricProtParamLinks;
			var byName = new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameEn);
			links.Sort(new LexemList(byName));
			Assert.Equal("abc", string.Concat(links.Cast<OBSTETRIC_PROT_PARAM_LINK>().Select(l => l.ObstetricParam.NameEn.Value)));
			// One flag per sort path, and true sorts that path descending.
			links.Sort(new LexemList(byName), new[] { true });
			Assert.Equal("cba", string.Concat(links.Cast<OBSTETRIC_PROT_PARAM_LINK>().Select(l => l.ObstetricParam.NameEn.Value)));
			// Sorting reorders the list in memory only and does not mark the protocol as modified.
			Assert.False(protocol.IsModified());
		}

		[Fact]
		public void CommandsAreFoundAndRemovedByName()
		{
			var commands = new CommandCollection();
			VCLibDataObject.CreateStandardCommands(commands, null, null, PriteTra.CommandsRequestType.All);
			// With all request types, three standard commands are made, and the open-form command
			// is the default one.
			Assert.Equal(3, commands.Count);
			var open = (ProcessCommand)commands.GetCommand(BaseObject.OpenFormCommandName);
			Assert.True(open.IsDefault);
			Assert.Equal(ProcessCommandPurpose.Open, open.Purpose);
			// Removing by name reports true when a command was removed and false when no command
			// has that name.
			Assert.True(commands.RemoveByName(BaseObject.NewObjectCommandName));
			Assert.False(commands.RemoveByName(BaseObject.NewObjectCommandName));
			Assert.Same(commands.GetCollection("Статистика"), commands.GetCollection("Статистика"));
			// After the removal, the two commands left are both offered in the context menu.
			Assert.Equal(2, commands.GetCommands(PriteTra.CommandsRequestType.ContextMenu).Count());
		}
	}
}
