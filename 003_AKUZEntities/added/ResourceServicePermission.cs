namespace AKUZ.Entities
{
	/// <summary>
	/// The codes of RESOURCE_SERVICE.Permission: bit 1, the one the entity lists, marks a service open for booking (the
	/// datamart holder selects services by it).
	/// </summary>
	public static class ResourceServicePermission
	{
		public const int AVAILABLE = RESOURCE_SERVICE._Permission._1;
	}
}
