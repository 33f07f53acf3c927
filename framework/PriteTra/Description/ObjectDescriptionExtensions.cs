using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.Description
{
	/// <summary>
	/// Members of an object description that follow paths.
	/// </summary>
	public static class ObjectDescriptionExtensions
	{
		/// <summary>
		/// The descriptions of a list of derived descriptions (ObjectDescriptionSet.DerivedDescriptions[d]: those of
		/// every depth, each base before the ones derived from it) as a collection.
		/// </summary>
		public static IObjectDescriptionCollection AsTree(this System.Collections.Generic.List<IObjectDescription> descriptions)
		{
			return new ObjectDescriptionCollection(descriptions);
		}

		/// <summary>
		/// The description of the attribute at the end of the path (BaseObject.GetAttributeDescription); null when
		/// it is missing and throwIfMissing is false.
		/// </summary>
		public static IAttributeDescription GetAttributeDescription(this IObjectDescription description, ILexem path, bool throwIfMissing = true)
		{
			return BaseObject.GetAttributeDescription(description, path, throwIfMissing);
		}

		/// <summary>
		/// The description of the objects the path leads to (the entity of the link or child list at its end; the
		/// description itself for an empty path); null when the path ends at a value or names no attribute and
		/// throwIfMissing is false.
		/// </summary>
		public static IObjectDescription GetObjectDescription(this IObjectDescription description, ILexem path, bool throwIfMissing = true)
		{
			var p = path as Path ?? (path == null ? null : new Path(path));
			if (p == null || p.Count == 0)
				return description;
			var attribute = BaseObject.GetAttributeDescription(description, p, throwIfMissing);
			var related = attribute is IParentAttributeDescription ? ((IParentAttributeDescription)attribute).RelatedObjectDescription
				: attribute is IChildAttributeDescription ? ((IChildAttributeDescription)attribute).RelatedObjectDescription
				: null;
			if (related == null && throwIfMissing)
				throw new System.ArgumentException("The path " + p + " leads to no objects of " + description.Name + ".");
			return related;
		}

		/// <summary>
		/// The description is the one of the index or derives from it (through BaseDescription).
		/// </summary>
		public static bool IsInherited(this IObjectDescription description, int index)
		{
			for (var d = description; d != null; d = d.BaseDescription)
			{
				if (d.Index == index)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The stored object of the description with the key in the apartment (Apartment.GetInstance); with fetch its
		/// values are read at once, else each when it is first asked for.
		/// </summary>
		public static BaseObject GetObject(this IObjectDescription description, Apartment apartment, object primaryKey, bool fetch)
		{
			var obj = apartment.GetInstance(description, primaryKey);
			if (fetch && obj != null)
				obj.Fetch();
			return obj;
		}

		/// <summary>
		/// The description is the given one or derives from it (through BaseDescription).
		/// </summary>
		public static bool IsInherited(this IObjectDescription description, IObjectDescription baseDescription)
		{
			return baseDescription != null && description.IsInherited(baseDescription.Index);
		}
	}
}
