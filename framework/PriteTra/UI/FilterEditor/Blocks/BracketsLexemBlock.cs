/*
 * Lays out a bracketed block as one row: the header text with an opening bracket, the children
 * left to right, then a closing bracket, all inside a border from Configuration. GetMinimalSize
 * adds up the widths and takes the tallest height. UpdateBlockSize places the children from the
 * block's own Location, so it has to run before Paint, which draws each child where it was placed.
 * Adding, replacing and copying a child each set its Parent to this block.
 */
using System;
using System.Drawing;
using System.Text;

namespace PriteTra.UI.FilterEditor.Blocks
{
	/// <summary>
	/// A lexem block whose children stand in brackets after its header; it holds them in Children and paints them
	/// in a row. Blocks with their own layout override the child and painting members.
	/// </summary>
	[Serializable]
	public abstract class BracketsLexemBlock : LexemBlock
	{
		protected readonly BlockList Children = new BlockList();

		protected BracketsLexemBlock(Block parent, object state)
			: base(parent, state)
		{
		}

		protected BracketsLexemBlock(BracketsLexemBlock source)
			: base(source)
		{
			// Each child is cloned and re-parented, so the copy owns a separate subtree instead of
			// sharing the source's children.
			foreach (var child in source.Children)
			{
				var copy = child.Clone();
				copy.Parent = this;
				Children.Add(copy);
			}
		}

		/// <summary>
		/// The text before the brackets.
		/// </summary>
		protected virtual string Header
		{
			get { return GetType().Name; }
		}

		public override int ChildrenCount
		{
			get { return Children.Count; }
		}

		public override Block GetChild(int index)
		{
			// An index out of range gives null, which the Block enumerator skips.
			return index >= 0 && index < Children.Count ? Children[index] : null;
		}

		public override void AddChild(Block child)
		{
			child.Parent = this;
			Children.Add(child);
		}

		public override void RemoveChild(Block child)
		{
			Children.Remove(child);
		}

		public override void ReplaceExistsChild(Block replacer, Block replacing)
		{
			var index = Children.IndexOf(replacing);
			// A block that is not a child leaves the list and the replacer untouched.
			if (index < 0)
				return;
			replacer.Parent = this;
			Children[index] = replacer;
		}

		public override bool CanChildBeAdded(Block block)
		{
			return CanAcceptBlock(block);
		}

		public override bool CanBlockReplaceExistsChild(Block replacer, Block replacing)
		{
			return CanAcceptBlock(replacer) && Children.Contains(replacing);
		}

		public override Size GetMinimalSize(Graphics gr, Font font, PaintOptions po)
		{
			var attributes = LexemBlockPaint.Current.GetBracketsAttributes(gr, font);
			var border = Configuration.BracketedBlocksVisualParams.ChildrenBorder;
			var header = gr.MeasureString(Header + " (", attributes.HeaderFont).ToSize();
			var close = gr.MeasureString(")", attributes.HeaderFont).ToSize();
			// For example, a header of 40 by 14, a bracket 8 wide and children of 30 by 16 and 20
			// by 18 give 98 by 18 before the border is added.
			int width = header.Width + close.Width, height = header.Height;
			foreach (var child in Children)
			{
				var size = child.GetMinimalSize(gr, font, po);
				width += size.Width;
				height = Math.Max(height, size.Height);
			}
			attributes.DisposeInternalObjects();
			return new Size(width + border.Left + border.Right, height + border.Up + border.Down);
		}

		public override void UpdateBlockSize(Graphics gr, Font font, PaintOptions po, Size wantedSize)
		{
			var attributes = LexemBlockPaint.Current.GetBracketsAttributes(gr, font);
			var border = Configuration.BracketedBlocksVisualParams.ChildrenBorder;
			var x = Location.X + border.Left + gr.MeasureString(Header + " (", attributes.HeaderFont).ToSize().Width;
			foreach (var child in Children)
			{
				child.Location = new Point(x, Location.Y + border.Up);
				// An empty wanted size lets each child take just its minimal size.
				child.UpdateBlockSize(gr, font, po, Size.Empty);
				x += child.BlockSize.Width;
			}
			attributes.DisposeInternalObjects();
			base.UpdateBlockSize(gr, font, po, wantedSize);
		}

		public override void Paint(Rectangle rect, Graphics gr, Font font, PaintOptions po)
		{
			var attributes = LexemBlockPaint.Current.GetBracketsAttributes(gr, font);
			var border = Configuration.BracketedBlocksVisualParams.ChildrenBorder;
			LexemBlockPaint.Current.DrawQueryBackground(gr, new Rectangle(Location, BlockSize));
			gr.DrawString(Header + " (", attributes.HeaderFont, SystemBrushes.ControlText, Location.X + border.Left, Location.Y + border.Up);
			var x = Location.X + border.Left;
			foreach (var child in Children)
			{
				child.Paint(rect, gr, font, po);
				x = child.Location.X + child.BlockSize.Width;
			}
			// The bracket follows the last child, or sits 8 pixels inside the right border when
			// the block is wider than its content: with X 10, width 100, right border 2 and
			// children ending at 90, it is drawn at 100.
			gr.DrawString(")", attributes.HeaderFont, SystemBrushes.ControlText, Math.Max(x, Location.X + BlockSize.Width - border.Right - 8), Location.Y + border.Up);
			LexemBlockPaint.Current.PaintStandartEffects(this, rect, gr, font, po);
			attributes.DisposeInternalObjects();
		}

		public override void GetUIText(StringBuilder sb)
		{
			sb.Append(Header).Append(" (");
			for (var i = 0; i < Children.Count; i++)
			{
				if (i > 0)
					sb.Append(", ");
				Children[i].GetUIText(sb);
			}
			sb.Append(")");
		}
	}
}
