using System;
using System.Linq;
using AKUZ.Entities;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// Sub-queries nested in queries: a QueryValue among the values of a QueryValue, tied to the outer row.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class NestedQueryTests
	{
		public NestedQueryTests(DatabaseFixture db)
		{
		}

		private static OBSTETRIC_PROTOCOL SaveProtocol(int links)
		{
			var protocol = OBSTETRIC_PROTOCOL.GetInstance(true, new Apartment());
			protocol.Name.Value = Guid.NewGuid().ToString("N");
			protocol.Type.Value = OBSTETRIC_PROTOCOL._Type._0;
			for (var i = 0; i < links; i++)
				protocol.ObstetricProtParamLinks.AddNewChild();
			protocol.Save();
			return protocol;
		}

		/// <summary>
		/// Schet03Form's counts: each value of the outer row is a sub-query whose path of OwnerQueryLevel 1 reads the row.
		/// </summary>
		[Fact]
		public void QueryValueInValuesCountsPerRow()
		{
			var protocol = SaveProtocol(2);
			SaveProtocol(1);
			var count = new QueryValue(OBSTETRIC_PROT_PARAM_LINK._Entity, new Criterion(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol, OBSTETRIC_PROTOCOL.siaObstetricProtocolID), new Path(OBSTETRIC_PROTOCOL.siaObstetricProtocolID) { OwnerQueryLevel = 1 })) { Value = new LexemList { new Count() } };
			var outer = new QueryValue(OBSTETRIC_PROTOCOL._Entity, new Criterion(new Path(OBSTETRIC_PROTOCOL.siaObstetricProtocolID), new ConstOperand(protocol.PrimaryKey))) { Top = 1, Value = new LexemList { count } };
			Assert.Equal(2, Convert.ToInt32(outer.Run()[0, 0]));
		}

		/// <summary>
		/// EMDRClientModule's signature filter: a Top 1 sub-query of a constant on the left of a Criterion, tied to the object tested.
		/// </summary>
		[Fact]
		public void QueryValueOnTheLeftOfCriterion()
		{
			var with = SaveProtocol(1);
			var without = SaveProtocol(0);
			var exists = new Criterion(new QueryValue { EntityName = OBSTETRIC_PROT_PARAM_LINK._Entity, Top = 1, Value = new ConstOperand(1), Condition = new Criterion(new Path(OBSTETRIC_PROT_PARAM_LINK.sipObstetricProtocol), new Path(OBSTETRIC_PROTOCOL.siaObstetricProtocolID) { OwnerQueryLevel = 1 }) }, new ConstOperand(1));
			var keys = new Criterion(new Path(OBSTETRIC_PROTOCOL.siaObstetricProtocolID), new ConstOperand(new[] { with.PrimaryKey, without.PrimaryKey }), CriterionOperator.In);
			var found = new Query(OBSTETRIC_PROTOCOL._Entity, new Criteria(ConditionType.And) { keys, exists }).Run().Cast<BaseObject>().Select(p => p.PrimaryKey).ToArray();
			Assert.Equal(new[] { with.PrimaryKey }, found);
		}

		/// <summary>
		/// A child list with a condition (ObjectDescriptionBuilder.ChildListConditions): a new child takes the condition's value.
		/// </summary>
		[Fact]
		public void NewChildOfConditionedListTakesItsValue()
		{
			var operation = CDA_OPERATION_KAS_RENMEZO.GetInstance(true, new Apartment());
			Assert.Equal(1, (int)((CDA_OPERATION_KAS_RENMEZO_POST_LINK)operation.Surgeons.AddNewChild()).Role);
		}

		/// <summary>
		/// The child-exists and child-count sub-queries of a conditioned list count only the children of its condition.
		/// </summary>
		[Fact]
		public void ChildSubQueriesApplyTheListCondition()
		{
			var operation = CDA_OPERATION_KAS_RENMEZO.GetInstance(true, new Apartment());
			((CDA_OPERATION_KAS_RENMEZO_POST_LINK)operation.Surgeons.AddNewChild()).Role.Value = 1;
			operation.Save();
			Func<ICriterion, int> count = c => new Query(CDA_OPERATION_KAS_RENMEZO._Entity, new Criteria(ConditionType.And) { new Criterion(new Path(Step.CurrentObject), new BaseObjectOperand(operation)), c }).Run().Count;
			Assert.Equal(1, count(new CriterionChildExists { Path = CDA_OPERATION_KAS_RENMEZO.sicSurgeons }));
			Assert.Equal(0, count(new CriterionChildExists { Path = CDA_OPERATION_KAS_RENMEZO.sicAuthors }));
			Assert.Equal(0, count(new Criterion(new Path(CDA_OPERATION_KAS_RENMEZO.sicAuthors, CDA_OPERATION_KAS_RENMEZO_POST_LINK.sichRole), new ConstOperand(1))));
			Assert.Equal(0, count(new Criterion(new ChildCount(CDA_OPERATION_KAS_RENMEZO.sicAuthors, new Count()), new ConstOperand(0), CriterionOperator.Greater)));
		}
	}
}
