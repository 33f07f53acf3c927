/*
 * An expression node that indexes lists of items in seven sorted lists, five keyed by Guid and two
 * keyed by int.
 */
using System;
using System.Collections.Generic;

namespace SortedJobModels
{
	internal class JobIndex : ExpressionNodes.ExpressionNode
	{
		/// <summary>
		/// SortedList keeps its keys ordered and unique, so all items that share a key live in that
		/// key's single list.
		/// </summary>
		internal SortedList<Guid, List<afh.buj>> itemsByGuidA;
		internal SortedList<int, List<afh.buj>> itemsByIntA;
		internal SortedList<Guid, List<afh.buj>> itemsByGuidB;
		internal SortedList<Guid, List<afh.buj>> itemsByGuidC;
		internal SortedList<Guid, List<afh.buj>> itemsByGuidD;
		internal SortedList<int, List<afh.buj>> itemsByIntB;
		internal SortedList<Guid, List<afh.buj>> itemsByGuidE;
	}
}
