namespace VCLib.SDProcessing.Types
{
	/// <summary>
	/// A method without arguments or result (as System.Action): what a form hands to Invoke, written as a lambda
	/// by its callers.
	/// </summary>
	public delegate void Action();
}
