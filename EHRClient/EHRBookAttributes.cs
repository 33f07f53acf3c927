using System.Linq;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace EHR.Client
{
	/// <summary>
	/// The code and name attributes of an EHR reference book (EHR.EHR_RUS_*: CodeEHR and NameEHR; a few books name
	/// them MKB_CODE or Code, Name); null where the entity has none.
	/// </summary>
	public static class EHRBookAttributes
	{
		private static readonly string[] CodeNames = { "CodeEHR", "MKB_CODE", "MKBCode", "Code" };
		private static readonly string[] NameNames = { "NameEHR", "MKB_NAME", "Name", "FullName", "ShortName" };

		public static Path CodePath(string entity)
		{
			return Find(entity, CodeNames);
		}

		public static Path NamePath(string entity)
		{
			return Find(entity, NameNames);
		}

		private static Path Find(string entity, string[] names)
		{
			if (string.IsNullOrEmpty(entity))
				return null;
			var od = BaseObject.GetObjectDescription(entity);
			if (od == null)
				return null;
			var name = names.FirstOrDefault(n => od.Attributes.Contains(n));
			return name == null ? null : new Path(new StepString(name));
		}
	}
}
