namespace VCLib.SDProcessing
{
	/// <summary>
	/// The writing side of a DataObject (a message of named values) as its callers name it through the interface
	/// (RemoteLPUProcessHandler fills branch lists through it).
	/// </summary>
	public interface IDataObject
	{
		void SetString(string name, string text = null);

		void SetInt(string name, int? number);
	}
}
