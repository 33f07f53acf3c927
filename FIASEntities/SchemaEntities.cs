using PriteTra.Description;
using PriteTra.Server;

namespace FIAS.Entities
{
	/// <summary>
	/// Makes the FIAS entities known to a program before its components start (a schema starter's BeforeStart):
	/// their descriptions are built from this assembly.
	/// </summary>
	public static class SchemaEntities
	{
		public static void RegisterObjectTypes(Starter starter)
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(SchemaEntities).Assembly);
		}
	}
}
