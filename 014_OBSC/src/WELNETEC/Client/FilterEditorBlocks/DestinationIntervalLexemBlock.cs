/*
 * Shared base for editor blocks that read as a header word, then one numeric count slot, then a
 * unit label. The count slot is the only child, so editor tree edits are refused. The unit is an
 * integer in mesureType: the Text property turns it into a label and back, and the context menu
 * switches it. Sizing, layout, painting and UI text all handle the same three pieces in the same
 * order: header, count slot, unit label. Subclasses supply the header through TEXT and build their
 * lexems from _paramCount and mesureType.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.UI.FilterEditor.Blocks;
using PriteTra.UI.FilterEditor;
using System.Drawing;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Client.FilterEditorBlocks;

namespace OBSC.Client.FilterEditorBlocks
{
    [Serializable]
    public abstract class DestinationIntervalLexemBlock : BracketsLexemBlock
    {
        /// <summary>
        /// The single child slot, owned by this block. It expects a constant result, which IsValid
        /// checks.
        /// </summary>
        protected ParamBracketsLexemBlock _paramCount;
        /// <summary>
        /// Unit code: 1, 2 and 3 have their own labels in Text, and any other value, 0 included,
        /// uses the default label.
        /// </summary>
        protected int mesureType;

        public DestinationIntervalLexemBlock(Block parent, object state)
            : base(parent, state)
        {
            _paramCount = new ParamBracketsLexemBlock(this, BlockResultType.Types.Const);
        }

        protected DestinationIntervalLexemBlock(DestinationIntervalLexemBlock source)
            : base(source)
        {
            mesureType = source.mesureType;
            // The slot is cloned and re-parented so the copy does not share the source's count
            // subtree.
            _paramCount = (ParamBracketsLexemBlock)source._paramCount.Clone();
            _paramCount.Parent = this;
        }
        #region Statuses methods

        public override void UpdateState()
        {
            base.UpdateState();
        }

        #endregion

        #region Child related methods

        public override Block GetChild(int index)
        {
            if (index == 0)
                return _paramCount;
            return null;
        }

        /// <summary>
        /// The count slot is fixed, so removal and replacement leave the block unchanged, and
        /// CanChildBeAdded and CanBlockReplaceExistsChild answer false.
        /// </summary>
        public override void RemoveChild(Block child)
        {
        }

        public override void ReplaceExistsChild(Block replacer, Block replacing)
        {
        }


        public override bool CanChildBeAdded(Block block)
        {
            return false;
        }


        public override bool CanBlockReplaceExistsChild(Block replacer, Block replacing)
        {
            return false;
        }

        public override int ChildrenCount
        {
            get {
                return 1;
            }
        }

        #endregion

        #region Blocks painting methods and properties

        protected abstract String TEXT { get; }

        public override string Category
        {
            get { return "Operator"; }
        }
        public string Text
        {
            get
            {
                switch (mesureType)
                {
                    case 1:
                        return "недель(и)";
                    case 2:
                        return "месяцев(а)";
                    case 3:
                        return "года(лет)";
                    default:
                        return "дней(я)";
                        
                }
                
            }
            set
            {

                // The label is turned back into a unit code through _MeasurePeriod.setValue.
                // Reading Text afterwards gives the label that the getter chooses for that code.
                mesureType = OBSC.Entities.Expression.PlanOfDestination._MeasurePeriod.setValue(value);
            }
        }
        public override bool IsContainer
        {
            get { return false; }
        }
        public override BlockType BlockType
        {
            get
            {
                return BlockType.Couple;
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

        public override Size GetMinimalSize(Graphics gr, Font font, PaintOptions po)
        {
            LexemBlockPaint.BlockPaintAttributes bracketsAttributes =
                LexemBlockPaint.Current.GetBracketsAttributes(gr, font);
            // Paint attributes are fetched for each call, and their internal objects are disposed
            // before returning.
            Size res = GetCustomMinSize(gr, font, po, bracketsAttributes);
            bracketsAttributes.DisposeInternalObjects();
            return res;
        }

        protected Size GetCustomMinSize(Graphics gr, Font font, PaintOptions po, LexemBlockPaint.BlockPaintAttributes bracketsAttributes)
        {
            // Width is the sum of the header, the count slot and the unit label, plus the left and
            // right borders. Height is the tallest of the three plus the top and bottom borders.
            // For example, widths 50, 30 and 40 give 120 plus the side borders.
            Size measureSize = gr.MeasureString(TEXT, bracketsAttributes.HeaderFont).ToSize();
            Size paramSize = _paramCount.GetMinimalSize(gr, font, po);
            Size measureIntervalSize = gr.MeasureString(Text, bracketsAttributes.HeaderFont).ToSize();
            int widthSum = measureSize.Width + measureIntervalSize.Width + paramSize.Width;
            int maxHeight = measureSize.Height;
            if (paramSize.Height > maxHeight)
                maxHeight = paramSize.Height;
            if (measureIntervalSize.Height > maxHeight)
                maxHeight = measureIntervalSize.Height;
            maxHeight += PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Up;
            maxHeight += PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Down;
            return new Size(widthSum + PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Left + PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Right, maxHeight);
        }

        public override void Paint(Rectangle rect, Graphics gr, Font font, PaintOptions po)
        {
            LexemBlockPaint.BlockPaintAttributes bracketsAttributes =
                LexemBlockPaint.Current.GetBracketsAttributes(gr, font);

            Rectangle blockRect = new Rectangle(Location, BlockSize);
            LexemBlockPaint.Current.DrawQueryBackground(gr, blockRect);
            // The background goes first, then the text and slot, then the standard effects, so the
            // effects are drawn over the content.
            CustomPaint(rect, gr, font, po, bracketsAttributes);
            LexemBlockPaint.Current.PaintStandartEffects(this, rect, gr, font, po);
            bracketsAttributes.DisposeInternalObjects();
        }

        protected void CustomPaint(Rectangle rect, Graphics gr, Font font, PaintOptions po, LexemBlockPaint.BlockPaintAttributes bracketsAttributes)
        {
            // The header is drawn at the block's own location and the unit label just past the
            // count slot's right edge. The slot's Location and BlockSize must therefore have been
            // set by UpdateBlockSize before painting.
            gr.DrawString(TEXT, bracketsAttributes.HeaderFont, SystemBrushes.ControlText,
                new Point(Location.X, Location.Y));
            _paramCount.Paint(rect, gr, font, po);
            gr.DrawString(Text, bracketsAttributes.HeaderFont, SystemBrushes.ControlText,
                new Point(_paramCount.Location.X + _paramCount.BlockSize.Width, Location.Y));
        }

        public override void UpdateBlockSize(Graphics gr, Font font, PaintOptions po, Size wantedSize)
        {
            LexemBlockPaint.BlockPaintAttributes bracketsAttributes =
                LexemBlockPaint.Current.GetBracketsAttributes(gr, font);
            BlockSize = CustomBlockSize(gr, font, po, bracketsAttributes);
            bracketsAttributes.DisposeInternalObjects();

        }

        protected Size CustomBlockSize(Graphics gr, Font font, PaintOptions po, LexemBlockPaint.BlockPaintAttributes bracketsAttributes)
        {
            // Layout walks left to right from the left border. The count slot is placed one unit
            // left of the header's end, then the slot and unit label widths are added. The width
            // never drops below the current BlockSize width, and the height counts only the header
            // and the laid-out slot.
            int curX = PriteTra.UI.Configuration.BracketedBlocksVisualParams.ChildrenBorder.Left;
            Size measureSize = gr.MeasureString(TEXT, bracketsAttributes.HeaderFont).ToSize();
            Size paramSize = _paramCount.GetMinimalSize(gr, font, po);
            Size measureIntervalSize = gr.MeasureString(Text, bracketsAttributes.HeaderFont).ToSize();
            curX += measureSize.Width;
            int maxHeight = measureSize.Height;
            // Location is set before the slot's own UpdateBlockSize so that the slot lays out from
            // its final position.
            _paramCount.Location = new Point(Location.X + curX - 1, Location.Y);
            curX += paramSize.Width + measureIntervalSize.Width;
            _paramCount.UpdateBlockSize(gr, font, po, new Size(0, 0));
            if (_paramCount.BlockSize.Height > maxHeight)
                maxHeight = _paramCount.BlockSize.Height;
            return new Size(Math.Max(curX, BlockSize.Width), maxHeight);
        }

        public override bool IsValid()
        {
            // Only the count slot's result type is checked. The message is set, or cleared when
            // the type is Const, before the base check runs.
            BlockResultType.Types type = _paramCount.ResultType.ValueType;
            if (type != BlockResultType.Types.Const)
                CurrentError = "Аргумент 0 должен быть числом";
            else
            {
                CurrentError = null;
            }
            return base.IsValid();
        }
        public override void ExecuteContextItem(ContextItemData data)
        {
            // A command other than SingleClick is taken as a unit label and stored through Text.
            // Any non-null command then tells the lexem panel that the state changed.
            if (data.Command != null)
            {
                if (data.Command != "SingleClick")
                    Text = data.Command;
                data.LexemPanel.SetNewState();
            }
            base.ExecuteContextItem(data);
        }
        public override List<BlockContextMenuItem> GetContextItems(ContextItemData data)
        {
            // One entry per unit code from 0 to 3, with the current code marked by the boolean
            // argument.
            return new List<BlockContextMenuItem>
            {
                new BlockContextMenuItem(OBSC.Entities.Expression.PlanOfDestination._MeasurePeriod.getMesureName(0), mesureType == 0),
                new BlockContextMenuItem(OBSC.Entities.Expression.PlanOfDestination._MeasurePeriod.getMesureName(1), mesureType == 1),
                new BlockContextMenuItem(OBSC.Entities.Expression.PlanOfDestination._MeasurePeriod.getMesureName(2), mesureType == 2),
                new BlockContextMenuItem(OBSC.Entities.Expression.PlanOfDestination._MeasurePeriod.getMesureName(3), mesureType == 3)
            };
        }

        #endregion
        #region UI text
        public override void GetUIText(StringBuilder sb)
        {
            // Produces the header, then the count in parentheses, then the unit label.
            sb.Append(TEXT + " (");
            _paramCount.GetUIText(sb);
            sb.Append(") " + Text);
        }

        #endregion
    }
}
