namespace AKUZ.Client
{
	/// <summary>
	/// The name of the head process's data value that marks the route record form as shown: the form opens once per
	/// head process for its routes (RegistryClientModule marks it under the same name "RouteRecord").
	/// </summary>
	public partial class RouteRecordForm
	{
		public const string RouteRecordDataName = "RouteRecord";
	}
}
