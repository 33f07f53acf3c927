using System.Collections.Generic;

namespace PriteTra.Description
{
	/// <summary>
	/// The items of a choice: code and text, in the order of the codes.
	/// </summary>
	public interface IChoiceAttribute
	{
		IEnumerator<KeyValuePair<int, string>> Pairs { get; }
	}
}
