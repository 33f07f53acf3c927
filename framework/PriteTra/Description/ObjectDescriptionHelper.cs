namespace PriteTra.Description
{
	/// <summary>
	/// Holds the description set that the running program uses.
	/// </summary>
	public static class ObjectDescriptionHelper
	{
		public static ObjectDescriptionSet CurrentSet { get; set; }
	}
}
