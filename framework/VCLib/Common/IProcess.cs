namespace VCLib.Common
{
	/// <summary>
	/// A named command with an object and parameters.
	/// </summary>
	public interface IProcess
	{
		string Name { get; }

		object Object { get; }

		object GetParameterValue(string name);
	}
}
