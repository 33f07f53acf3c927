/*
 * Carries one service's id, code, name and short name as settable strings, marked serializable.
 */
namespace PeltaNo.ServicesService
{
	/// <summary>
	/// A portal service.
	/// </summary>
	[System.Serializable]
	public class servicesType
	{
		public string id { get; set; }

		public string code { get; set; }

		public string name { get; set; }

		public string shortName { get; set; }
	}
}
