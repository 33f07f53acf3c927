/*
 * Editor block for an intermission entry. It takes the count-and-unit layout, context menu and
 * validation of DestinationIntervalLexemBlock and adds only its header text, cloning, and
 * conversion to and from the DestinationIntermission lexem.
 */
using System;
using PriteTra.UI.FilterEditor;
using PriteTra.UI.FilterEditor.Blocks;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Client.FilterEditorBlocks;

namespace OBSC.Client.FilterEditorBlocks
{
    [Serializable]
    public class DestinationIntermissionLexemBlock : DestinationIntervalLexemBlock
    {
        
        protected override string TEXT
        {
            get { return "Перерыв"; }
        }
        public DestinationIntermissionLexemBlock(Block parent, Object state)
            : base(parent, state)
        {
        }

        public DestinationIntermissionLexemBlock(DestinationIntermissionLexemBlock source)
            : base(source)
        {
        }

        public override Block Clone()
        {
            return new DestinationIntermissionLexemBlock(this);
        }

        public override Lexem CreateLexem()
        {
            // The inner list holds the count slot's lexem and then the unit code as a constant.
            // That list goes into one DestinationIntermission, which is in turn passed to the
            // outer one that is returned.
            return new OBSC.Entities.Expression.DestinationIntermission(
                new OBSC.Entities.Expression.DestinationIntermission(
                    new PriteTra.Expression.LexemList(new ILexem[] { _paramCount.CreateLexem(),
                    new ConstOperand(mesureType) })));
        }

        public override void InitializeByLexem(PriteTra.Expression.Lexem lexem)
        {
            OBSC.Entities.Expression.DestinationIntermission destIntermission = (OBSC.Entities.Expression.DestinationIntermission)lexem;
            _paramCount.AddChild(BlockCommonRoutines.ParseLexem(destIntermission.Count, this));
            // A unit that is not a ConstOperand leaves mesureType at its current value. A
            // ConstOperand must hold a boxed int, or the cast below throws.
            ConstOperand cOper = destIntermission.Mesure as ConstOperand;
            if (cOper != null)
            {
                mesureType = (int)cOper.Obj;
            }
        }
    }
}
