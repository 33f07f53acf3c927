using System;
using PriteTra.Expression;

namespace PriteTra.UI.FilterEditor.Blocks
{
	/// <summary>
	/// Helpers the blocks share.
	/// </summary>
	public static class BlockCommonRoutines
	{
		/// <summary>
		/// The block for a lexem: the block type that Configuration.LexemBlocks registers for its type (made with
		/// (parent, state) and InitializeByLexem), else a ConstLexemBlock; null for null.
		/// </summary>
		public static LexemBlock ParseLexem(ILexem lexem, Block parent)
		{
			var value = lexem as Lexem;
			if (value == null)
				return null;
			Type blockType;
			if (Configuration.LexemBlocks.TryGetValue(value.GetType(), out blockType))
			{
				var block = (LexemBlock)Activator.CreateInstance(blockType, parent, null);
				block.InitializeByLexem(value);
				return block;
			}
			return new ConstLexemBlock(parent, value);
		}

		/// <summary>
		/// A block's state changed: the filter panel shows it anew (SetNewState); nothing without a panel.
		/// </summary>
		public static void NewStateReaction(ILexemPanel lexemPanel)
		{
			if (lexemPanel != null)
				lexemPanel.SetNewState();
		}
	}
}
