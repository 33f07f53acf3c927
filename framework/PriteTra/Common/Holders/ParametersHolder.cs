using VCLib.Common;

namespace PriteTra.Common.Holders
{
	/// <summary>
	/// The framework's holder of the server's parameters; schemas put their own class behind its key.
	/// </summary>
	public class ParametersHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "ParametersHolder");

		public ParametersHolder()
		{
			Description = "Parameters";
		}
	}
}
