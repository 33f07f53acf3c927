/*
 * Keeps one child lexem block inside a framed argument slot of the filter editor and passes the
 * lexem, result type, text, sizing and painting on to that child. With no child the slot builds no
 * lexem, reports Unknown as its result type, and shows its expected type in angle brackets. A
 * child comes in through AddChild, either from InitializeByLexem or from the editor once
 * CanChildBeAdded or CanBlockReplaceExistsChild agree, and every child taken has its Parent set to
 * the slot.
 */
using System;
using System.Drawing;
using System.Text;
using PriteTra.Expression;
using PriteTra.UI.FilterEditor;
using PriteTra.UI.FilterEditor.Blocks;

namespace VCLib.Client.FilterEditorBlocks
{
	/// <summary>
	/// An argument slot of a block: it holds at most one block, which gives the slot its lexem and its result
	/// type; an empty slot shows the type it expects.
	/// </summary>
	[Serializable]
	public class ParamBracketsLexemBlock : LexemBlock
	{
		private LexemBlock child;

		public ParamBracketsLexemBlock(Block parent, BlockResultType.Types expectedType)
			: base(parent, null)
		{
			ExpectedType = expectedType;
		}

		protected ParamBracketsLexemBlock(ParamBracketsLexemBlock source)
			: base(source)
		{
			ExpectedType = source.ExpectedType;
			if (source.child != null)
			{
				// The child is cloned and reparented so that the copy owns a block of its own
				// instead of sharing the source's child.
				child = (LexemBlock)source.child.Clone();
				child.Parent = this;
			}
		}

		/// <summary>
		/// The type of value the slot asks for.
		/// </summary>
		public BlockResultType.Types ExpectedType { get; private set; }

		public override Block Clone()
		{
			return new ParamBracketsLexemBlock(this);
		}

		public override Lexem CreateLexem()
		{
			return child == null ? null : child.CreateLexem();
		}

		public override void InitializeByLexem(Lexem lexem)
		{
			// The lexem is parsed into a block whose parent is this slot, and that block replaces
			// any current child; a parse result that is not a LexemBlock leaves the slot empty
			// because of AddChild's cast.
			AddChild(BlockCommonRoutines.ParseLexem(lexem, this));
		}

		public override BlockResultType ResultType
		{
			get { return child == null ? new BlockResultType(BlockResultType.Types.Unknown) : child.ResultType; }
		}

		public override int ChildrenCount
		{
			get { return child == null ? 0 : 1; }
		}

		public override Block GetChild(int index)
		{
			return index == 0 ? child : null;
		}

		/// <summary>
		/// The block takes the slot (a null empties it).
		/// </summary>
		public override void AddChild(Block block)
		{
			// The as-cast means that null, or any block that is not a LexemBlock, empties the
			// slot; the block held before is dropped without its Parent being reset.
			child = block as LexemBlock;
			if (child != null)
				child.Parent = this;
		}

		public override void RemoveChild(Block block)
		{
			if (block == child)
				child = null;
		}

		public override void ReplaceExistsChild(Block replacer, Block replacing)
		{
			if (replacing == child)
				AddChild(replacer);
		}

		public override bool CanChildBeAdded(Block block)
		{
			// Only an empty slot takes a new block, so a filled slot changes its child only
			// through replacement.
			return child == null && block is LexemBlock && CanAcceptBlock(block);
		}

		public override bool CanBlockReplaceExistsChild(Block replacer, Block replacing)
		{
			return replacing == child && replacer is LexemBlock && CanAcceptBlock(replacer);
		}

		private string EmptyText
		{
			get { return "<" + ExpectedType + ">"; }
		}

		public override Size GetMinimalSize(Graphics gr, Font font, PaintOptions po)
		{
			// The extra 4x2 leaves 2 pixels on each side and 1 above and below, which matches the
			// (2, 1) offset that UpdateBlockSize and Paint use for the child or the empty text.
			if (child != null)
				return child.GetMinimalSize(gr, font, po) + new Size(4, 2);
			return gr.MeasureString(EmptyText, font).ToSize() + new Size(4, 2);
		}

		public override void UpdateBlockSize(Graphics gr, Font font, PaintOptions po, Size wantedSize)
		{
			if (child != null)
			{
				child.Location = new Point(Location.X + 2, Location.Y + 1);
				child.UpdateBlockSize(gr, font, po, Size.Empty);
			}
			base.UpdateBlockSize(gr, font, po, wantedSize);
		}

		public override void Paint(Rectangle rect, Graphics gr, Font font, PaintOptions po)
		{
			var blockRect = new Rectangle(Location, BlockSize);
			// The background and frame are drawn first so that the child or the placeholder paints
			// over them, and the standard effects are drawn last, over everything.
			gr.FillRectangle(SystemBrushes.Window, blockRect);
			gr.DrawRectangle(SystemPens.ControlDark, blockRect);
			if (child != null)
				child.Paint(rect, gr, font, po);
			else
				gr.DrawString(EmptyText, font, SystemBrushes.GrayText, Location.X + 2, Location.Y + 1);
			LexemBlockPaint.Current.PaintStandartEffects(this, rect, gr, font, po);
		}

		public override void GetUIText(StringBuilder sb)
		{
			if (child != null)
				child.GetUIText(sb);
			else
				sb.Append(EmptyText);
		}
	}
}
