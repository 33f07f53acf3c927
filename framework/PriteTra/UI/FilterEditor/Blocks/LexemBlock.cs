using System;
using PriteTra.Expression;

namespace PriteTra.UI.FilterEditor.Blocks
{
	/// <summary>
	/// A block that stands for a lexem: it is made from one (InitializeByLexem) and makes one (CreateLexem).
	/// </summary>
	[Serializable]
	public abstract class LexemBlock : Block
	{
		protected LexemBlock(Block parent, object state)
			: base(parent, state)
		{
		}

		protected LexemBlock(LexemBlock source)
			: base(source)
		{
		}

		public abstract Lexem CreateLexem();

		public abstract void InitializeByLexem(Lexem lexem);
	}
}
