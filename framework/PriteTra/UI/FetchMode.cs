namespace PriteTra.UI
{
	/// <summary>
	/// How a data form reads its object when it is shown.
	/// </summary>
	public enum FetchMode
	{
		/// <summary>The paths that the form's controls show are read (GetRequiredAttributes).</summary>
		Default,
		/// <summary>Nothing is read: the form shows the object as it was given.</summary>
		None,
		/// <summary>All the value attributes of the object are read.</summary>
		Full,
		/// <summary>The paths that the form's controls show are read, as Default, when the form is first shown (a data form
		/// reads in its OnLoad, which a form on a page not yet opened runs when the page is activated).</summary>
		WhenActivated
	}
}
