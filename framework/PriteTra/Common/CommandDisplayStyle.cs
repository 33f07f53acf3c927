using System;

namespace PriteTra.Common
{
	/// <summary>
	/// How a toolbar shows a command: Default shows the icon when there is one, else the name.
	/// </summary>
	public enum CommandDisplayStyle
	{
		Default = 0,
		Text = 1,
		Image = 2,
		ImageAndText = 3,
		// Deliberately and NameLeft: value ours, the tree gives none; the toolbar shows them as Default.
		Deliberately = 4,
		NameLeft = 5
	}
}
