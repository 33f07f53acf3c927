using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Description;

namespace PriteTra.Expression
{
	/// <summary>
	/// A condition on the place of a node in a tree of EntityName (an entity whose link to its own entity, ParentID,
	/// makes the tree): met when a parent of the node, some levels up, meets Condition (TreeQueryType). The node is
	/// the object at the end of Path, a link to the tree entity, or the object tested itself when there is no Path.
	/// FromLevel and ToLevel bound the levels up that count (1: the parent; 0: no bound).
	/// </summary>
	[Serializable]
	public class TreeQuery : Operator, ICriterion
	{
		public TreeQuery()
		{
		}

		public TreeQuery(string entityName, TreeQueryType type, Path path, ICriterion condition, int fromLevel = 0, int toLevel = 0)
		{
			EntityName = entityName;
			Type = type;
			Path = path;
			Condition = condition;
			FromLevel = fromLevel;
			ToLevel = toLevel;
		}

		public string EntityName { get; set; }

		public TreeQueryType Type { get; set; }

		/// <summary>
		/// The link from the object tested to its node in the tree; null: the object is the node.
		/// </summary>
		public Path Path { get; set; }

		/// <summary>
		/// The condition on the parent nodes (paths start at the parent).
		/// </summary>
		public ICriterion Condition { get; set; }

		/// <summary>
		/// The first level up that counts (1, the parent, when 0 or less).
		/// </summary>
		public int FromLevel { get; set; }

		/// <summary>
		/// The last level up that counts (no bound when 0 or less).
		/// </summary>
		public int ToLevel { get; set; }

		/// <summary>
		/// The link of the tree's entity to its own entity (the parent link), null when it has none.
		/// </summary>
		public static IParentAttributeDescription ParentLink(IObjectDescription description)
		{
			IParentAttributeDescription found = null;
			foreach (IAttributeDescription attribute in description.Attributes)
			{
				var link = attribute as IParentAttributeDescription;
				if (link == null || !attribute.IsParent || link.RelatedObjectDescription == null
					|| link.RelatedObjectDescription.RootDescription != description.RootDescription)
					continue;
				if (attribute.Name == "ParentID")
					return link;
				if (found == null)
					found = link;
			}
			return found;
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return IsMetBy(obj);
		}

		/// <summary>
		/// Walks up the node's parents, the levels from FromLevel to ToLevel, and tests each with Condition.
		/// </summary>
		public bool IsMetBy(object obj)
		{
			var bo = obj as BaseObject;
			var node = bo == null || Path == null || Path.Count == 0 ? bo : Path.Evaluate(bo, null) as BaseObject;
			if (node == null)
				return false;
			var link = ParentLink(node.Description);
			if (link == null)
				throw new NotSupportedException("The entity " + node.Description.Name + " has no link to its own entity: it is no tree.");
			var seen = new HashSet<object>();
			var level = 0;
			while (node != null && (node.PrimaryKey == null || seen.Add(node.PrimaryKey)))
			{
				node = node.GetAttribute(link.Name) as BaseObject;
				level++;
				if (node == null || ToLevel > 0 && level > ToLevel)
					return false;
				if (level >= FromLevel && (Condition == null || Condition.IsMetBy(node)))
					return true;
			}
			return false;
		}
	}
}
