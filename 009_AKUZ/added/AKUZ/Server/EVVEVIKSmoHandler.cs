namespace AKUZ.Server
{
	/// <summary>
	/// Only the name that EVVEVIKDictionariesProcessHandler imports with `using static`: that file takes no member
	/// from it, and the handler of the EVVEVIK insurer (SMO) packets itself is not in the tree.
	/// </summary>
	internal static class EVVEVIKSmoHandler
	{
	}
}
