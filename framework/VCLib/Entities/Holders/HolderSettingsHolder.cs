using VCLib.Common;

namespace VCLib.Entities.Holders
{
	/// <summary>
	/// The framework's component of the holders' settings: holders that read settings name it among their references
	/// (GetReferences) so that it starts before them. Here the host hands every component its settings
	/// (ComponentInfo.Parameters, "{schema}.{component}.{setting}"), so the component holds nothing of its own.
	/// </summary>
	public class HolderSettingsHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("VCLib", "HolderSettingsHolder");

		public HolderSettingsHolder()
		{
			Description = "Holder settings";
		}
	}
}
