using System;

namespace PriteTra.UI.FilterEditor.Blocks
{
	/// <summary>
	/// The base of the choice blocks (a branch by condition) that may stand among the steps of a container block.
	/// </summary>
	[Serializable]
	public abstract class CaseLexemBlock : BracketsLexemBlock
	{
		protected CaseLexemBlock(Block parent, object state)
			: base(parent, state)
		{
		}

		protected CaseLexemBlock(CaseLexemBlock source)
			: base(source)
		{
		}

		public override string Category
		{
			get { return "Operator"; }
		}
	}
}
