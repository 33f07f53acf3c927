/*
 * Container block for a plan: a header row with a start-date slot and an end-date slot, followed
 * by a vertical list of action blocks. Child indexes put the two date slots at 0 and 1 and the
 * actions from 2 onward, in list order. Dragging relies on call order: LocateBlockAt stores in
 * underindex the action nearest below the pointer, and a following AddChild inserts there.
 * CreateLexem and InitializeByLexem convert between this tree and a PlanOfDestination lexem whose
 * list holds the start date, the end date, then the actions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.UI.FilterEditor.Blocks;
using PriteTra.UI.FilterEditor;
using System.Drawing;
using PriteTra.Expression;
using VCLib.Client.FilterEditorBlocks;

namespace OBSC.Client.FilterEditorBlocks
{
    [Serializable]
    public class PlanOfDestinationLexemBlock : BracketsLexemBlock
    {
        private ParamBracketsLexemBlock _paramFrom;
        private ParamBracketsLexemBlock _paramTo;
        private const string TextFrom = "Назначить начиная с ";
        private const string TextTo = " заканчивая";
        /// <summary>
        /// Spacing in drawing units around the header row and between stacked actions.
        /// GetMinimalSize and UpdateBlockSize apply it in the same places, so measured and laid-out
        /// heights agree.
        /// </summary>
        private const int boarder = 3;
        /// <summary>
        /// Insertion index for the next AddChild, set by LocateBlockAt. It equals actionList.Count,
        /// meaning the end of the list, when no action lies below the pointer.
        /// </summary>
        private int underindex;

        public override string Category
        {
            get { return "Operator"; }
        }
        public override bool IsContainer
        {
            get { return true; }
        }
        public override BlockType BlockType
        {
            get
            {
                return BlockType.Container;
            }
        }
        public override int SelectedPositionIndex
        {
            get
            {
                return 1;
            }
        }
        public override BlockResultType ResultType
        {
            get
            {
                return new BlockResultType(BlockResultType.Types.Boolean);
            }
        }

        /// <summary>
        /// Action blocks in display order from top to bottom. The same order is used for child
        /// indexes and for the lexem list.
        /// </summary>
        private BlockList actionList = new BlockList();

        public PlanOfDestinationLexemBlock(Block parent, object state)
            : base(parent, state)
        {
            // Both slots expect a date result, which IsValid checks.
            _paramFrom = new ParamBracketsLexemBlock(this, BlockResultType.Types.Date);
            _paramTo = new ParamBracketsLexemBlock(this, BlockResultType.Types.Date);
        }

        /// <summary>
        /// The dates are cloned and re-parented. The action blocks are cloned and re-parented as
        /// well, so the copy owns its own action instances.
        /// </summary>
        protected PlanOfDestinationLexemBlock(PlanOfDestinationLexemBlock source)
            : base(source)
        {
            _paramFrom = (ParamBracketsLexemBlock)source._paramFrom.Clone();
            _paramFrom.Parent = this;
            _paramTo = (ParamBracketsLexemBlock)source._paramTo.Clone();
            _paramTo.Parent = this;
            actionList.Clear();
            foreach (Block action in source.actionList)
            {
                Block actionCopy = action.Clone();
                actionCopy.Parent = this;
                actionList.Add(actionCopy);
            }
        }

        public override Block Clone()
        {
            return new PlanOfDestinationLexemBlock(this);
        }

        public override void InitializeByLexem(Lexem lexem)
        {
            OBSC.Entities.Expression.PlanOfDestination plan = (OBSC.Entities.Expression.PlanOfDestination)lexem;
            _paramFrom.AddChild(BlockCommonRoutines.ParseLexem(plan.DateFromLexem, this));
            _paramTo.AddChild(BlockCommonRoutines.ParseLexem(plan.DateToLexem, this));
            // Cleared first so that initializing again replaces the actions instead of adding to
            // them.
            actionList.Clear();
            foreach (Lexem action in plan.Actions)
            {
                actionList.Add(BlockCommonRoutines.ParseLexem(action, this));
            }
        }

        public override Lexem CreateLexem()
        {
            // The start date, the end date, then each action in list order. This is the order in
            // which InitializeByLexem fills the slots and actions back.
            LexemList lexems = new LexemList();
            lexems.Add(_paramFrom.CreateLexem());
            lexems.Add(_paramTo.CreateLexem());
            foreach (LexemBlock action in actionList)
            {
                lexems.Add(action.CreateLexem());
            }
            return new OBSC.Entities.Expression.PlanOfDestination(lexems);
        }

        #region Child related methods

        public override void ReplaceExistsChild(Block replacer, Block replacing)
        {
            // Replacing a block with itself does nothing. A replacer that is already one of the
            // actions is first removed from its parent, and the target index is looked up
            // afterwards, so a move within the list works. With [A, B, C], replacing C with A
            // first removes A, giving [B, C], then puts A at C's index, giving [B, A].
            if (!replacer.Equals(replacing))
            {
                if (actionList.IndexOf(replacer) >= 0 && replacer.Parent != null)
                    replacer.Parent.RemoveChild(replacer);
                replacer.Parent = this;
                actionList[actionList.IndexOf(replacing)] = replacer;
            }
        }

        public override Block GetChild(int index)
        {
            if (index == 0)
                return _paramFrom;
            if (index == 1)
                return _paramTo;
            // Indexes from 2 upward map to actions. With three actions, index 4 returns the third
            // action and index 5 returns null.
            if (actionList.Count > index - 2)
                return actionList[index - 2];
            return null;
        }

        public override void AddChild(Block child)
        {
            LexemBlock lexemBlock = child as LexemBlock;
            lexemBlock.Parent = this;
            // A value equal to the count inserts at the end, the same as appending, and a larger
            // value appends. Before any LocateBlockAt call underindex is 0, so the block goes
            // first.
            if (underindex > actionList.Count)
            {
                actionList.Add(lexemBlock);
                return;
            }
            actionList.Insert(underindex, lexemBlock);
        }

        public override void RemoveChild(Block child)
        {
            actionList.Remove(child);
        }

        public override bool CanBlockReplaceExistsChild(Block replacer, Block replacing)
        {
            // Only the four listed action kinds are accepted, and only after the base
            // CanAcceptBlock check passes. CanChildBeAdded applies the same rule.
            if (!CanAcceptBlock(replacer))
                return false;
            return replacer is RepeatPlanOfDestinationLexemBlock
                || replacer is DestinationIntermissionLexemBlock
                || replacer is ExecuteDestinationLexemBlock
                || replacer is CaseLexemBlock;
        }

        public override bool CanChildBeAdded(Block block)
        {
            if (!CanAcceptBlock(block))
                return false;
            return block is RepeatPlanOfDestinationLexemBlock
                || block is DestinationIntermissionLexemBlock
                || block is ExecuteDestinationLexemBlock
                || block is CaseLexemBlock;
        }

        public override int ChildrenCount
        {
            get
            {
                return actionList.Count + 2;
            }
        }

        #endregion

        #region Blocks painting methods and properties

        public override Size GetMinimalSize(Graphics gr, Font font, PaintOptions po)
        {
            LexemBlockPaint.BlockPaintAttributes bracketsAttributes =
                LexemBlockPaint.Current.GetBracketsAttributes(gr, font);
            Size fromTextSize = gr.MeasureString(TextFrom, bracketsAttributes.HeaderFont).ToSize();
            Size toTextSize = gr.MeasureString(TextTo, bracketsAttributes.HeaderFont).ToSize();
            Size fromSize = _paramFrom.GetMinimalSize(gr, font, po);
            Size toSize = _paramTo.GetMinimalSize(gr, font, po);
            // Header row width is the spacing on both sides plus the two labels and the two date
            // slots. Any action wider than this widens the block.
            int width = boarder + fromTextSize.Width + fromSize.Width + toTextSize.Width + toSize.Width + boarder;
            int height = fromTextSize.Height;
            if (fromSize.Height > height)
                height = fromSize.Height;
            if (toSize.Height > height)
                height = toSize.Height;
            // Each row, header or action, adds its height plus boarder plus 5. For example, a
            // header row 16 high and two actions 20 high give 24 + 28 + 28 = 80, before the top,
            // bottom and final boarder are added.
            height += boarder;
            height += 5;
            foreach (Block action in actionList)
            {
                Size actionSize = action.GetMinimalSize(gr, font, po);
                if (actionSize.Width > width)
                    width = actionSize.Width;
                height += actionSize.Height + boarder;
                height += 5;
            }
            bracketsAttributes.DisposeInternalObjects();
            height += PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Up;
            height += PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Down;
            width += PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Left + 10;
            return new Size(width + PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Right, height + boarder);
        }

        public override void Paint(Rectangle rect, Graphics gr, Font font, PaintOptions po)
        {
            LexemBlockPaint.BlockPaintAttributes bracketsAttributes =
                LexemBlockPaint.Current.GetBracketsAttributes(gr, font);
            Rectangle blockRect = new Rectangle(Location, BlockSize);
            LexemBlockPaint.Current.DrawQueryBackground(gr, blockRect);
            // Labels and children are drawn at the positions UpdateBlockSize computed, so it must
            // run before Paint. The end label is drawn just past the start slot's right edge.
            gr.DrawString(TextFrom, bracketsAttributes.HeaderFont, SystemBrushes.ControlText,
                new Point(Location.X + boarder, Location.Y + boarder));
            _paramFrom.Paint(rect, gr, font, po);
            gr.DrawString(TextTo, bracketsAttributes.HeaderFont, SystemBrushes.ControlText,
                new Point(_paramFrom.Location.X + _paramFrom.BlockSize.Width, Location.Y + boarder));
            _paramTo.Paint(rect, gr, font, po);
            foreach (Block action in actionList)
            {
                action.Paint(rect, gr, font, po);
            }
            LexemBlockPaint.Current.PaintStandartEffects(this, rect, gr, font, po);
            bracketsAttributes.DisposeInternalObjects();
        }

        public override void UpdateBlockSize(Graphics gr, Font font, PaintOptions po, Size wantedSize)
        {
            // wantedSize holds only while the children are laid out. It is replaced by
            // GetMinimalSize at the end, so the block always takes its measured minimal size.
            BlockSize = wantedSize;
            LexemBlockPaint.BlockPaintAttributes bracketsAttributes =
                LexemBlockPaint.Current.GetBracketsAttributes(gr, font);
            int left = PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Left;
            Size fromTextSize = gr.MeasureString(TextFrom, bracketsAttributes.HeaderFont).ToSize();
            Size toTextSize = gr.MeasureString(TextTo, bracketsAttributes.HeaderFont).ToSize();
            // The start slot sits after the left border, the start label and boarder on each side.
            // The end slot follows after the start slot's width, the end label and another
            // boarder.
            int curX = boarder + left + fromTextSize.Width + boarder;
            // Each child's Location is set before its UpdateBlockSize, because blocks of this kind
            // lay out their own children from their Location.
            _paramFrom.Location = new Point(Location.X + curX, Location.Y + boarder);
            _paramFrom.UpdateBlockSize(gr, font, po, new Size(0, 0));
            curX += _paramFrom.BlockSize.Width + toTextSize.Width + boarder;
            _paramTo.Location = new Point(Location.X + curX, Location.Y + boarder);
            _paramTo.UpdateBlockSize(gr, font, po, new Size(0, 0));
            curX += boarder + _paramTo.BlockSize.Width + boarder;
            int curY = fromTextSize.Height;
            if (_paramFrom.BlockSize.Height > curY)
                curY = _paramFrom.BlockSize.Height;
            if (_paramTo.BlockSize.Height > curY)
                curY = _paramTo.BlockSize.Height;
            curY += boarder;
            curY += 5;
            foreach (Block action in actionList)
            {
                Size actionSize = action.GetMinimalSize(gr, font, po);
                // Every action starts at the same indent below the previous one, stepping down by
                // its measured height plus boarder plus 5, the same step GetMinimalSize adds.
                int actionX = boarder + left + boarder;
                action.Location = new Point(Location.X + actionX, Location.Y + curY);
                action.UpdateBlockSize(gr, font, po, new Size(0, 0));
                actionX += actionSize.Width;
                if (actionX > curX)
                    curX = actionX;
                curY += actionSize.Height + boarder;
                curY += 5;
            }
            BlockSize = GetMinimalSize(gr, font, po);
            bracketsAttributes.DisposeInternalObjects();
        }

        public override Block LocateBlockAt(Point pt, BlockLocatingType locatingType, Block draggedBlock)
        {
            Block nearest = null;
            // Reset to the end position so that an index from an earlier drag is not reused.
            underindex = actionList.Count;
            foreach (Block child in this)
            {
                // A hit inside any child is returned at once. Otherwise the topmost action whose
                // top edge lies below the pointer becomes the insertion point; the date slots are
                // skipped because they are not in actionList. For example, action tops at 40, 80
                // and 120 with the pointer at 90 give underindex 2, so the drop goes before the
                // third action.
                Block located = child.LocateBlockAt(pt, locatingType, draggedBlock);
                if (located != null)
                    return located;
                if (child.Location.Y > pt.Y)
                {
                    if (nearest == null || child.Location.Y < nearest.Location.Y)
                    {
                        int index = actionList.IndexOf(child);
                        if (index >= 0)
                        {
                            nearest = child;
                            underindex = index;
                        }
                    }
                }
            }
            Rectangle blockRect = new Rectangle(Location, BlockSize);
            // When no child is hit, the block returns itself if the point is inside its own
            // rectangle, so a drop lands in this container at underindex.
            if (blockRect.Contains(pt))
                return this;
            return null;
        }

        public override bool IsValid()
        {
            BlockResultType.Types fromType = _paramFrom.ResultType.ValueType;
            BlockResultType.Types toType = _paramTo.ResultType.ValueType;
            // The start slot is checked first, so only its message is kept when both slots are
            // wrong.
            if (fromType != BlockResultType.Types.Date)
                CurrentError = "Аргумент 0 должен быть датой";
            else if (toType != BlockResultType.Types.Date)
                CurrentError = "Аргумент 1 должен быть датой";
            else
            {
                CurrentError = null;
            }
            return base.IsValid();
        }

        #endregion

        #region UI text
        public override void GetUIText(StringBuilder sb)
        {
            // The text lists the two dates only; the actions are not included.
            sb.Append(TextFrom);
            _paramFrom.GetUIText(sb);
            sb.Append(" заканивая ");
            _paramTo.GetUIText(sb);
        }

        #endregion
    }
}
