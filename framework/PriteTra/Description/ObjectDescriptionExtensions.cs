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
		/// The description of the attribute at the end of the path (BaseObject.GetAttributeDescription); null when
		/// it is missing and throwIfMissing is false.
		/// </summary>
		public static IAttributeDescription GetAttributeDescription(this IObjectDescription description, ILexem path, bool throwIfMissing = true)
		{
			return BaseObject.GetAttributeDescription(description, path, throwIfMissing);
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
	}
}
