using System;
using PriteTra.Expression;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// A link box asks its handler how to search for the typed text: the handler sets Condition, which the box then
	/// queries with (and with its filters) instead of its search paths.
	/// </summary>
	public class CustomSearchEventArgs : EventArgs
	{
		public CustomSearchEventArgs(string searchText)
		{
			SearchText = searchText ?? string.Empty;
		}

		public string SearchText { get; private set; }

		/// <summary>The condition the objects have to meet instead of the search paths.</summary>
		public Criteria Condition { get; set; }
	}
}
