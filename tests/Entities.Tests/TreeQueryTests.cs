/*
 * Builds small trees of medical service types and checks that an AllParents TreeQuery selects the
 * nodes under the node its inner criterion matches. It checks level bounds, negation, a round trip
 * through XML, evaluation in memory through IsMetBy, and a tree reached through a link field of
 * another entity. Every saved name ends with the tag, so the queries see only the rows that this
 * test instance saved.
 */
using System;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// TreeQuery: the nodes below a node that meets the condition, by the parent link, in PostgreSQL (a recursive
	/// sub-query), in memory, and after the XML form that a client's query travels in.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class TreeQueryTests
	{
		/// <summary>
		/// Eight hex characters of a new Guid. xUnit creates a new instance for each test, so each
		/// test gets its own suffix.
		/// </summary>
		private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

		public TreeQueryTests(DatabaseFixture db)
		{
		}

		private MEDICAL_SERVICE_TYPE Save(string name, MEDICAL_SERVICE_TYPE parent)
		{
			var type = MEDICAL_SERVICE_TYPE.GetInstance(true, new Apartment());
			type.Name.Value = name + tag;
			if (parent != null)
				type.ParentID = parent.GetTheSame(type.Apartment);
			type.Save();
			return type;
		}

		private string[] Names(ICriterion tree)
		{
			var all = new Criteria(ConditionType.And);
			// The pattern '%' + tag matches every name ending in the tag; the tree condition is
			// ANDed with it.
			all.Add(new Criterion(MEDICAL_SERVICE_TYPE.siaName, new ConstOperand("%" + tag), CriterionOperator.Like));
			all.Add(tree);
			// The tag is stripped and the names sorted, so assertions compare plain, ordered
			// names.
			return new Query(MEDICAL_SERVICE_TYPE._Entity, all).Run().Cast<MEDICAL_SERVICE_TYPE>()
				.Select(t => t.Name.Value.Replace(tag, string.Empty)).OrderBy(n => n).ToArray();
		}

		private TreeQuery Below(string name, int fromLevel = 0, int toLevel = 0)
		{
			// In the assertions below, zero bounds leave the depth unlimited.
			return new TreeQuery(MEDICAL_SERVICE_TYPE._Entity, TreeQueryType.AllParents, null,
				new Criterion(MEDICAL_SERVICE_TYPE.siaName, name + tag), fromLevel, toLevel);
		}

		[Fact]
		public void NodesBelowTheMatchedNodeAreFound()
		{
			var root = Save("Root", null);
			var child = Save("Child", root);
			var grandChild = Save("GrandChild", child);
			Save("Other", null);

			Assert.Equal(new[] { "Child", "GrandChild" }, Names(Below("Root")));
			// Levels count from the matched node: Child is 1 and GrandChild is 2, so toLevel 1
			// keeps Child and fromLevel 2 keeps GrandChild.
			Assert.Equal(new[] { "Child" }, Names(Below("Root", 0, 1)));
			Assert.Equal(new[] { "GrandChild" }, Names(Below("Root", 2)));
			// The root is not below itself, so the complement holds it together with Other.
			Assert.Equal(new[] { "Other", "Root" }, Names(new Not(Below("Root"))));

			// After the XML round trip the criterion keeps its level bound.
			var packed = (ICriterion)XmlHRSerializer.ReadString(new XmlHRSerializer().WriteXml(Below("Root", 0, 1)));
			Assert.Equal(new[] { "Child" }, Names(packed));

			Assert.True(Below("Root").IsMetBy(MEDICAL_SERVICE_TYPE.GetInstance(grandChild.PrimaryKey, new Apartment())));
			Assert.False(Below("Root").IsMetBy(MEDICAL_SERVICE_TYPE.GetInstance(root.PrimaryKey, new Apartment())));
			Assert.False(Below("Root", 0, 1).IsMetBy(MEDICAL_SERVICE_TYPE.GetInstance(grandChild.PrimaryKey, new Apartment())));
		}

		[Fact]
		public void ALinkToTheTreeIsFollowed()
		{
			var root = Save("PaidRoot", null);
			var child = Save("PaidChild", root);
			var service = MEDICAL_SERVICE.GetInstance(true, new Apartment());
			service.Name.Value = "Service" + tag;
			service.Code.Value = tag;
			service.Fields[MEDICAL_SERVICE.pMedicalServiceType].Value = child.GetTheSame(service.Apartment);
			service.Save();

			var condition = new Criteria(ConditionType.And);
			condition.Add(new Criterion(MEDICAL_SERVICE.siaCode, new ConstOperand(tag)));
			// The third argument is the service's link field, so the tree condition is tested on
			// the linked type, a child of the matched root.
			condition.Add(new TreeQuery(MEDICAL_SERVICE_TYPE._Entity, TreeQueryType.AllParents, MEDICAL_SERVICE.sipMedicalServiceType,
				new Criterion(MEDICAL_SERVICE_TYPE.siaName, "PaidRoot" + tag), 0, 0));
			Assert.Single(new Query(MEDICAL_SERVICE._Entity, condition).Run());
		}
	}
}
