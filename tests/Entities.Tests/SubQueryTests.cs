/*
 * Saves protocols whose names end with a tag and runs each condition through Names, which keeps
 * only this tag's protocols and strips the tag, so a test sees only its own rows in the shared
 * database. The conditions cover EXISTS tied to the outer row, child-exists with and without a
 * condition, In with a sub-query, a scalar sub-query, system steps and an Equal against a list.
 * The last test reads an enum type and its values through the enum holder component.
 */
using System;
using System.Linq;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Server;
using VCLib.Entities;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// Conditions that become sub-queries and system steps in PostgreSQL (EXISTS tied to the outer row, child
	/// lists reached through links, the entity id, an empty link), and the enum holder read from the database.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class SubQueryTests
	{
		/// <summary>
		/// xUnit makes a new class instance for each test, so each test gets its own tag.
		/// </summary>
		private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

		public SubQueryTests(DatabaseFixture db)
		{
		}

		/// <summary>
		/// A protocol with a link per name; a null name is a link without a parameter.
		/// </summary>
		private OBSTETRIC_PROTOCOL SaveProtocol(string name, params string[] parameters)
		{
			var apartment = new Apartment();
			var protocol = OBSTETRIC_PROTOCOL.GetInstance(true, apartment);
			protocol.Name.Value = name + tag;
			protocol.Type.Value = OBSTETRIC_PROTOCOL._Type._0;
			foreach (var p in parameters)
			{
				var link = (OBSTETRIC_PROT_PARAM_LINK)protocol.ObstetricProtParamLinks.AddNewChild();
				// The link is added before the check, so a null name still leaves a link with no
				// parameter.
				if (p == null)
					continue;
				var param = OBSTETRIC_PARAM.GetInstance(true, apartment);
				// NameRu carries the tag and NameEn does not, so conditions on NameRu only ever
				// match this test's parameters.
				param.NameRu.Value = p + tag;
				param.NameEn.Value = p;
				link.ObstetricParam = param;
			}
			protocol.Save();
			return protocol;
		}

		private string[] Names(ICriterion condition)
		{
			var all = new Criteria(ConditionType.And);
			// Like '%tag' keeps only the protocols this instance saved.
			all.Add(new Criterion(OBSTETRIC_PROTOCOL.siaName, new ConstOperand("%" + tag), CriterionOperator.Like));
			all.Add(condition);
			// The result is sorted and has the tag removed, giving for example ["None", "Weight"].
			return new Query(OBSTETRIC_PROTOCOL._Entity, all).Run().Cast<OBSTETRIC_PROTOCOL>().Select(p => p.Name.Value.Replace(tag, string.Empty)).OrderBy(n => n).ToArray();
		}

		[Fact]
		public void ExistsAndChildExistsBecomeSubQueries()
		{
			SaveProtocol("Pulse", "Пульс");
			SaveProtocol("Weight", "Вес", null);
			SaveProtocol("None");
			// OwnerQueryLevel = 1 makes the path refer to the outer query's current protocol, so
			// the sub-query looks only at that protocol's links.
			var exists = new CriterionExists
			{
				EntityName = OBSTETRIC_PROT_PARAM_LINK._Entity,
				Condition = new Criteria(ConditionType.And)
				{
					new Criterion(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol), new Path(Step.CurrentObject) { OwnerQueryLevel = 1 }),
					new Criterion(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameEn), new ConstOperand("Пульс"))
				}
			};
			Assert.Equal(new[] { "Pulse" }, Names(exists));
			// Not negates the sub-query, so protocols with no links also qualify.
			exists.Not = true;
			Assert.Equal(new[] { "None", "Weight" }, Names(exists));

			var children = new CriterionChildExists { EntityName = OBSTETRIC_PROT_PARAM_LINK._Entity, Path = OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks };
			// With no condition any link counts, including a link with no parameter.
			Assert.Equal(new[] { "Pulse", "Weight" }, Names(children));
			// The entity-only operand matches the link with no parameter, which only Weight has.
			children.Condition = new Criterion(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, new BaseObjectOperand(OBSTETRIC_PARAM._Entity));
			Assert.Equal(new[] { "Weight" }, Names(children));
			children.Not = true;
			// None has no links and Pulse has none without a parameter.
			Assert.Equal(new[] { "None", "Pulse" }, Names(children));

			// a sub-query as the operand of In (REQUEST_CATALOG): links to a parameter named Вес
			var weights = new QueryValue(OBSTETRIC_PARAM._Entity, new Criterion(OBSTETRIC_PARAM.siaNameRu, new ConstOperand("Вес" + tag))) { Value = new Path(Step.CurrentObject) };
			var inWeights = new CriterionChildExists { Path = OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks, Condition = new Criterion(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, new LexemList(weights), CriterionOperator.In) };
			Assert.Equal(new[] { "Weight" }, Names(inWeights));
			inWeights.Condition = new Criterion(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, new LexemList(weights), CriterionOperator.NotIn);
			// Pulse's link points to Пульс, and Weight's link with no parameter is also taken as
			// not in the list; None has no links.
			Assert.Equal(new[] { "Pulse", "Weight" }, Names(inWeights));

			// from a link through its protocol to the protocol's links: the links of protocols with a Вес parameter
			var throughLink = new CriterionChildExists
			{
				EntityName = OBSTETRIC_PROT_PARAM_LINK._Entity,
				Path = new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol, OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks),
				Condition = new Criterion(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam, OBSTETRIC_PARAM.siaNameRu), new ConstOperand("Вес" + tag))
			};
			// Both links of Weight reach, through their protocol, a link to Вес; Pulse's link does
			// not, so the count is 2.
			Assert.Equal(2, new Query(OBSTETRIC_PROT_PARAM_LINK._Entity, throughLink).Run().Count);
		}

		[Fact]
		public void AScalarSubQueryComparedWithAColumnIsTiedToTheOuterRow()
		{
			SaveProtocol("Pulse", "Пульс");
			SaveProtocol("None");
			// the name of the protocol of the row's first link: the row's own name, or none without links
			var ownName = new QueryValue(OBSTETRIC_PROT_PARAM_LINK._Entity, new Criterion(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol), new Path(Step.CurrentObject) { OwnerQueryLevel = 1 }))
			{
				// Top 1 keeps the sub-query to a single value: Pulse's own name, while None has no
				// links and so matches nothing.
				Value = new LexemList(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol, OBSTETRIC_PROTOCOL.siaName)),
				Top = 1
			};

			Assert.Equal(new[] { "Pulse" }, Names(new Criterion(OBSTETRIC_PROTOCOL.siaName, ownName)));
		}

		[Fact]
		public void SystemStepsAndIsolationLevelInQueries()
		{
			var saved = SaveProtocol("System");
			Assert.Equal(new[] { "System" }, Names(new Criterion(Step.CurrentObject, new BaseObjectOperand(saved))));
			// The object-type step compares equal to the entity's name, so only protocols match.
			Assert.Equal(new[] { "System" }, Names(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(OBSTETRIC_PROTOCOL._Entity))));
			Assert.Empty(Names(new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(OBSTETRIC_PARAM._Entity))));
			var query = new Query(OBSTETRIC_PROTOCOL._Entity, new Criterion(OBSTETRIC_PROTOCOL.siaName, new ConstOperand("System" + tag))) { IsolationLevel = System.Data.IsolationLevel.ReadUncommitted };
			Assert.Equal(1, query.Run().Count);
		}

		[Fact]
		public void TheObjectTypeStepIsTheRowOfTheEntityInTheRegistry()
		{
			SaveProtocol("Typed");
			var index = BaseObject.GetObjectDescription(OBSTETRIC_PROTOCOL._Entity).Index;
			// SSObjectType is a link to the ENTITIES row whose key is the entity's index.
			Assert.Equal(new[] { "Typed" }, Names(new Criterion(new Path(BaseObject.SSObjectType), new BaseObjectOperand(ENTITIES._Entity, index))));
			// the registry's name is the entity's without its schema (CreateDirectEVVEVIKHolder compares it with "DISPANSERISATION_INIT")
			Assert.Equal(new[] { "Typed" }, Names(new Criterion(new Path(BaseObject.SSObjectType, ENTITIES.siaEntName), new ConstOperand("OBSTETRIC_PROTOCOL"))));
			Assert.Empty(Names(new Criterion(new Path(BaseObject.SSObjectType, ENTITIES.siaEntName), new ConstOperand("OBSTETRIC_PARAM"))));
		}

		[Fact]
		public void EqualWithAListOfValuesIsMetByAnyOfThem()
		{
			SaveProtocol("One");
			SaveProtocol("Two");
			SaveProtocol("Three");
			Assert.Equal(new[] { "One", "Two" }, Names(new Criterion(OBSTETRIC_PROTOCOL.siaName, new ConstOperand(new System.Collections.Generic.List<string> { "One" + tag, "Two" + tag }), CriterionOperator.Equal)));
		}

		[Fact]
		public void EnumHolderGivesValuesByTypeAndCode()
		{
			var apartment = new Apartment();
			// The values' ids are id + code, here id + 1 and id + 2.
			var id = new Random().Next(1000000, int.MaxValue / 2);
			var type = ENUM_TYPES.GetInstance(true, apartment);
			type.EnumTypeID.Value = id;
			type.Description.Value = "Months" + tag;
			type.Save();
			// Codes are saved in the order 2 then 1, so the ordered result below shows the holder
			// lists values by code.
			foreach (var code in new[] { 2, 1 })
			{
				var value = ENUMS.GetInstance(true, apartment);
				value.EnumID.Value = id + code;
				value.EnumTypeID = type;
				value.Code.Value = code;
				value.Name.Value = code == 1 ? "Январь" : "Февраль";
				value.Save();
			}

			var starter = new Starter();
			starter.AddComponent(BaseEnumHolder.Key, typeof(BaseEnumHolder));
			// Starting the component sets CurrentHolder; stopping it in finally clears it again,
			// as the last check shows.
			starter.StartComponents();
			try
			{
				var holder = BaseEnumHolder.CurrentHolder;
				Assert.NotNull(holder);
				Assert.Equal("Февраль", holder["Months" + tag, 2].Name.Value);
				Assert.Null(holder["Months" + tag, 3]);
				Assert.Equal(new[] { 1, 2 }, holder["Months" + tag].TYPES_OF_ENUM.Cast<ENUMS>().Select(e => e.Code.Value).ToArray());

				var other = new Apartment();
				// The third argument gives the value as an object of that apartment: the same
				// instance its GetInstance returns for the key, and not marked as modified.
				var inOther = holder["Months" + tag, 1, other];
				Assert.Same(other.GetInstance(ENUMS._Entity, id + 1), inOther);
				Assert.Equal("Январь", inOther.Name.Value);
				Assert.False(inOther.IsModified());
				// GetSuchEnumObject maps a value from another apartment back to the holder's own
				// instance.
				Assert.Same(holder["Months" + tag, 1], holder.GetSuchEnumObject(inOther));
			}
			finally
			{
				starter.StopComponents();
			}
			Assert.Null(BaseEnumHolder.CurrentHolder);
		}
	}
}
