namespace PriteTra.Expression
{
	/// <summary>
	/// How a TreeQuery relates the tested node to the nodes that meet its condition. Both test the node's parents
	/// (its ParentID link, then the parent's, up to the root): the node itself does not count.
	/// </summary>
	public enum TreeQueryType
	{
		/// <summary>One of all the node's parents meets the condition.</summary>
		AllParents,

		/// <summary>The node lies below a node that meets the condition.</summary>
		BelowThis
	}
}
