using VCLib.Common;

namespace AKUZ.Server.Holders
{
	/// <summary>
	/// The connections to the federal services. None is available here, so the holder holds none.
	/// </summary>
	public class FederalServicesHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "FederalServicesHolder");

		public FederalServicesHolder()
		{
			Description = "Федеральные сервисы";
		}
	}
}
