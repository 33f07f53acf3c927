using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// A block of the filter editor: a node of the expression as it is shown, with its children, its place and
	/// size on the panel, its painting, its context menu and its check (IsValid, CurrentError). Enumerating a block
	/// gives its children.
	/// </summary>
	[Serializable]
	public abstract class Block : IEnumerable<Block>
	{
		protected Block(Block parent, object state)
		{
			Parent = parent;
			State = state;
		}

		protected Block(Block source)
		{
			Parent = source.Parent;
			State = source.State;
			Location = source.Location;
			BlockSize = source.BlockSize;
		}

		public Block Parent { get; set; }

		/// <summary>
		/// What the block was created with (the filter-editor item's state).
		/// </summary>
		public object State { get; protected set; }

		public Point Location { get; set; }

		public Size BlockSize { get; set; }

		/// <summary>
		/// The message of the last failed check, null when the block is valid.
		/// </summary>
		public string CurrentError { get; set; }

		public abstract Block Clone();

		#region Children

		public virtual int ChildrenCount
		{
			get { return 0; }
		}

		public virtual Block GetChild(int index)
		{
			return null;
		}

		public virtual void AddChild(Block child)
		{
			throw new NotSupportedException(GetType().Name + " takes no children.");
		}

		public virtual void RemoveChild(Block child)
		{
		}

		public virtual void ReplaceExistsChild(Block replacer, Block replacing)
		{
		}

		public virtual bool CanChildBeAdded(Block block)
		{
			return false;
		}

		public virtual bool CanBlockReplaceExistsChild(Block replacer, Block replacing)
		{
			return false;
		}

		/// <summary>
		/// A block can take another that is not itself nor one of its ancestors.
		/// </summary>
		public virtual bool CanAcceptBlock(Block block)
		{
			if (block == null)
				return false;
			for (var b = this; b != null; b = b.Parent)
				if (b == block)
					return false;
			return true;
		}

		public IEnumerator<Block> GetEnumerator()
		{
			for (var i = 0; i < ChildrenCount; i++)
			{
				var child = GetChild(i);
				if (child != null)
					yield return child;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		#region Kind

		public virtual string Category
		{
			get { return "Operand"; }
		}

		public virtual bool IsContainer
		{
			get { return false; }
		}

		public virtual BlockType BlockType
		{
			get { return BlockType.Simple; }
		}

		/// <summary>
		/// Which child is selected first when the block is selected.
		/// </summary>
		public virtual int SelectedPositionIndex
		{
			get { return 0; }
		}

		public virtual BlockResultType ResultType
		{
			get { return new BlockResultType(BlockResultType.Types.Unknown); }
		}

		#endregion

		#region State and check

		public virtual void UpdateState()
		{
			foreach (var child in this)
				child.UpdateState();
		}

		/// <summary>
		/// Valid when there is no error on the block and its children are valid.
		/// </summary>
		public virtual bool IsValid()
		{
			var valid = string.IsNullOrEmpty(CurrentError);
			foreach (var child in this)
				valid &= child.IsValid();
			return valid;
		}

		#endregion

		#region Painting

		public abstract Size GetMinimalSize(Graphics gr, Font font, PaintOptions po);

		public abstract void Paint(Rectangle rect, Graphics gr, Font font, PaintOptions po);

		public virtual void UpdateBlockSize(Graphics gr, Font font, PaintOptions po, Size wantedSize)
		{
			var min = GetMinimalSize(gr, font, po);
			BlockSize = new Size(Math.Max(min.Width, wantedSize.Width), Math.Max(min.Height, wantedSize.Height));
		}

		/// <summary>
		/// The innermost block at pt: a child that holds the point, else this block when it does.
		/// </summary>
		public virtual Block LocateBlockAt(Point pt, BlockLocatingType locatingType, Block draggedBlock)
		{
			foreach (var child in this)
			{
				var located = child.LocateBlockAt(pt, locatingType, draggedBlock);
				if (located != null)
					return located;
			}
			return new Rectangle(Location, BlockSize).Contains(pt) ? this : null;
		}

		#endregion

		#region Context menu

		public virtual List<BlockContextMenuItem> GetContextItems(ContextItemData data)
		{
			return new List<BlockContextMenuItem>();
		}

		public virtual void ExecuteContextItem(ContextItemData data)
		{
		}

		#endregion

		/// <summary>
		/// The block as the user reads it.
		/// </summary>
		public virtual void GetUIText(StringBuilder sb)
		{
			foreach (var child in this)
				child.GetUIText(sb);
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			GetUIText(sb);
			return sb.ToString();
		}
	}
}
