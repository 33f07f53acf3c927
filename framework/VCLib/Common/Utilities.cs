using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace VCLib.Common
{
	/// <summary>
	/// Helpers on expressions and objects (callers name it VCLib.Common.Utilities).
	/// </summary>
	public static class Utilities
	{
		/// <summary>
		/// Adds the paths that the lexem reads on the object it is evaluated on to the paths to fetch.
		/// </summary>
		public static void CollectRequiredAttributes(ILexem lexem, PathsCollection paths)
		{
			lexem.CollectRequiredAttributes(paths);
		}

		/// <summary>
		/// Copies the attributes of paths (Step.All expanded by the source's description) from source to target:
		/// a value or link that the source holds replaces the target's (primary keys and calculated attributes are
		/// not copied; a source without a value leaves the target's); a child list with paths below it gets a new
		/// child of the target per child of the source, with those attributes copied in turn. excludePaths: the
		/// attributes of the first steps not to copy (null: none).
		/// </summary>
		public static void CopyFields(BaseObject source, BaseObject target, PathsCollection paths, PathsCollection excludePaths)
		{
			if (source == null || target == null || paths == null)
				return;
			var expanded = PathsCollection.Expand(source.Description, paths);
			for (var i = 0; i < expanded.Count; i++)
			{
				var branch = expanded[i];
				if (excludePaths != null && excludePaths.Contains(branch.Step))
					continue;
				var path = new Path(branch.Step);
				var attribute = source.Description.GetAttributeDescription(path, false);
				if (attribute == null || attribute.IsPrimaryKey || attribute.IsCalculating)
					continue;
				if (attribute.IsChild)
				{
					var from = source.GetAttribute(path) as ChildList;
					var to = target.GetAttribute(path) as ChildList;
					if (from == null || to == null || branch.Count == 0)
						continue;
					foreach (BaseObject child in from)
						CopyFields(child, to.AddNewChild(), branch, null);
					continue;
				}
				var value = source.GetAttribute(path);
				if (value != null)
					target.SetAttribute(path, value);
			}
		}
	}
}
