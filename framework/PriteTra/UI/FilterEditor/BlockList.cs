using System;
using System.Collections.Generic;

namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// The child blocks of a block, in their order.
	/// </summary>
	[Serializable]
	public class BlockList : List<Block>
	{
	}
}
