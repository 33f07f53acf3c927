using System;

namespace ws.telritec.fer3N
{
	/// <summary>
	/// A filter value of the fer3N contract; ErWebServiceManager.8 names it in a using alias and reads nothing of it.
	/// </summary>
	public class FilterValue
	{
	}
}
