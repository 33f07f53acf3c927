/*
 * Lets the filter editor build and edit an "execute" step of a prescription plan. CreateLexem
 * wraps the count child's lexem and the chosen unit (mesureType) into an ExecuteDestination,
 * InitializeByLexem reads one back into the block, and Clone copies the block through the copy
 * constructor.
 */
using System;
using PriteTra.Expression;
using PriteTra.UI.FilterEditor;

namespace OBSC.Client.FilterEditorBlocks
{
	/// <summary>
	/// The "Выполнять" step of a prescription plan: a count and a unit (days, weeks, months, years).
	/// </summary>
	[Serializable]
	public class ExecuteDestinationLexemBlock : DestinationIntervalLexemBlock
	{
		public ExecuteDestinationLexemBlock(Block parent, object state)
			: base(parent, state)
		{
		}

		public ExecuteDestinationLexemBlock(ExecuteDestinationLexemBlock source)
			: base(source)
		{
		}

		protected override string TEXT
		{
			get { return "Выполнять"; }
		}

		public override Block Clone()
		{
			return new ExecuteDestinationLexemBlock(this);
		}

		public override Lexem CreateLexem()
		{
			return new OBSC.Entities.Expression.ExecuteDestination(new LexemList(_paramCount.CreateLexem(), new ConstOperand(mesureType)));
		}

		public override void InitializeByLexem(Lexem lexem)
		{
			// Any other lexem type throws InvalidCastException here.
			var step = (OBSC.Entities.Expression.ExecuteDestination)lexem;
			_paramCount.AddChild(PriteTra.UI.FilterEditor.Blocks.BlockCommonRoutines.ParseLexem(step.Count, this));
			var unit = step.Mesure as ConstOperand;
			// A unit that is not a constant leaves the current mesureType unchanged.
			if (unit != null)
				mesureType = Convert.ToInt32(unit.Obj);
		}
	}
}
