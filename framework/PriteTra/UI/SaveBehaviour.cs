namespace PriteTra.UI
{
	/// <summary>
	/// Whether a data form stores its object when the user accepts it.
	/// </summary>
	public enum SaveBehaviour
	{
		/// <summary>The form saves the object (through the server) on OK or Save.</summary>
		Default,
		/// <summary>The form only gives the edited object back; its owner stores it (a child edited in its parent).</summary>
		None
	}
}
