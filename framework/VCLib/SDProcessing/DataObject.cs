namespace VCLib.SDProcessing
{
	/// <summary>
	/// Property bag sent between client and server (its members come with the processes).
	/// </summary>
	public class DataObject
	{
	}
}
