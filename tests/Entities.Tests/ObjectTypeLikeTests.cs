/*
 * Saves one protocol with a unique name and counts protocols of that name whose system object-type
 * step matches an entity name under Like or NotLike, run against the database of the shared
 * collection fixture.
 */
using System;
using System.Linq;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Server;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The entity id compared with Like and an entity name, as the МОСО lists of NarcologyLabClientModule filter.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class ObjectTypeLikeTests
	{
		public ObjectTypeLikeTests(DatabaseFixture db)
		{
		}

		[Fact]
		public void ObjectTypeLikeAnEntityNameSelectsTheObjectsOfThatEntity()
		{
			// The eight-character tag makes the name unique per run, so the counts see only this
			// test's row.
			var tag = Guid.NewGuid().ToString("N").Substring(0, 8);
			var protocol = OBSTETRIC_PROTOCOL.GetInstance(true, new Apartment());
			protocol.Name.Value = "Like" + tag;
			protocol.Type.Value = OBSTETRIC_PROTOCOL._Type._0;
			protocol.Save();
			Func<string, CriterionOperator, int> count = (entity, op) => new Query(OBSTETRIC_PROTOCOL._Entity, new Criteria(ConditionType.And)
			{
				new Criterion(OBSTETRIC_PROTOCOL.siaName, new ConstOperand("Like" + tag)),
				new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(entity), op)
			}).Run().Count;

			// Like with the protocol's own entity name finds the saved row, and another entity's
			// name finds none; NotLike with its own name excludes it.
			Assert.Equal(1, count(OBSTETRIC_PROTOCOL._Entity, CriterionOperator.Like));
			Assert.Equal(0, count(OBSTETRIC_PARAM._Entity, CriterionOperator.Like));
			Assert.Equal(0, count(OBSTETRIC_PROTOCOL._Entity, CriterionOperator.NotLike));
		}
	}
}
