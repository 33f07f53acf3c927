namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of COVID_REGISTRY_ASYNC_REQUEST.Status under the names that CovidRegistryHolder uses.
	/// </summary>
	public static class COVID_REGISTRY_ENUM_ASYNC_REQUEST
	{
		public enum Status
		{
			/// <summary>'Ожидание' (_Status._0): not handled yet.</summary>
			NOT_PROCESSED = COVID_REGISTRY_ASYNC_REQUEST._Status._0,
			/// <summary>'Получен' (_Status._2): handled.</summary>
			PROCESSED = COVID_REGISTRY_ASYNC_REQUEST._Status._2,
			/// <summary>Handled with an error (ours: no file gives the value).</summary>
			PROCESSED_WITH_ERROR = 3
		}
	}
}
