namespace PriteTra.Description
{
	/// <summary>
	/// The description of an entity given by its name ("AKUZ.WAITING_LIST".Describe()).
	/// </summary>
	public static class EntityDescriptionExtensions
	{
		public static EntityDescription Describe(this string entityName)
		{
			return new EntityDescription(PriteTra.Common.BaseObject.GetObjectDescription(entityName));
		}
	}
}
