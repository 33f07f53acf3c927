using System;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.UI
{
	/// <summary>
	/// The client's registrations for the filter editor: the items of its palette (AddFilterEditorItem, by group),
	/// the block type of each lexem type (LexemBlocks) and the spacing of bracketed blocks.
	/// </summary>
	public static class Configuration
	{
		private static readonly List<FilterEditorItem> filterEditorItems = new List<FilterEditorItem>();

		/// <summary>
		/// The block type that shows a lexem type.
		/// </summary>
		public static readonly Dictionary<Type, Type> LexemBlocks = new Dictionary<Type, Type>();

		public static IList<FilterEditorItem> FilterEditorItems
		{
			get { return filterEditorItems.AsReadOnly(); }
		}

		/// <summary>
		/// Adds a palette item; an item of the same block type replaces the earlier one.
		/// </summary>
		public static void AddFilterEditorItem(FilterEditorItem item)
		{
			lock (filterEditorItems)
			{
				filterEditorItems.RemoveAll(i => i.BlockType == item.BlockType);
				filterEditorItems.Add(item);
			}
		}

		public static IEnumerable<FilterEditorItem> GetFilterEditorItems(FilterEditorGroup group)
		{
			return filterEditorItems.Where(i => i.Group == group);
		}

		/// <summary>
		/// The groups of the filter editor's palette.
		/// </summary>
		public enum FilterEditorGroup
		{
			Operand,
			Operator,
			Function,
			Destination
		}

		/// <summary>
		/// A palette item: the block type it creates (with State), its caption and its icon ("resource name,
		/// assembly").
		/// </summary>
		public class FilterEditorItem
		{
			public FilterEditorItem(Type blockType, string caption, string icon, object state, FilterEditorGroup group)
			{
				BlockType = blockType;
				Caption = caption;
				Icon = icon;
				State = state;
				Group = group;
			}

			public Type BlockType { get; private set; }

			public string Caption { get; private set; }

			public string Icon { get; private set; }

			public object State { get; private set; }

			public FilterEditorGroup Group { get; private set; }
		}

		/// <summary>
		/// The spacing of bracketed blocks.
		/// </summary>
		public static class BracketedBlocksVisualParams
		{
			public static readonly BlockBorder ChildrenBorder = new BlockBorder(3, 3, 4, 4);
		}

		/// <summary>
		/// Spacing on the four sides of a block's children.
		/// </summary>
		public class BlockBorder
		{
			public BlockBorder(int up, int down, int left, int right)
			{
				Up = up;
				Down = down;
				Left = left;
				Right = right;
			}

			public int Up { get; private set; }

			public int Down { get; private set; }

			public int Left { get; private set; }

			public int Right { get; private set; }
		}
	}
}
