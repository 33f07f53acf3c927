namespace PriteTra.UI
{
	/// <summary>Whether a list view reads the paths of its columns with the form's object.</summary>
	public enum FetchConnectedBehaviour
	{
		Default,
		Never
	}
}
