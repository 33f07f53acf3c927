/*
 * Holds one lexem, taken from the state at construction or from InitializeByLexem, and hands that
 * same object back from CreateLexem. Its result type and its text both follow from what kind of
 * lexem it is, and the text alone sets the block's size, its painting and its UI text.
 */
using System;
using System.Drawing;
using System.Text;
using PriteTra.Expression;

namespace PriteTra.UI.FilterEditor.Blocks
{
	/// <summary>
	/// A block for a lexem that has no block of its own (Configuration.LexemBlocks): a constant shows its value,
	/// another lexem its text; it gives the same lexem back.
	/// </summary>
	[Serializable]
	public class ConstLexemBlock : LexemBlock
	{
		private Lexem lexem;

		public ConstLexemBlock(Block parent, object state)
			: base(parent, state)
		{
			// A state that is not a Lexem leaves the block empty: it shows "?" and its result type
			// is Unknown.
			lexem = state as Lexem;
		}

		protected ConstLexemBlock(ConstLexemBlock source)
			: base(source)
		{
			// The copy shares the source's lexem object.
			lexem = source.lexem;
		}

		public override Block Clone()
		{
			return new ConstLexemBlock(this);
		}

		public override Lexem CreateLexem()
		{
			return lexem;
		}

		public override void InitializeByLexem(Lexem lexem)
		{
			this.lexem = lexem;
		}

		public override BlockResultType ResultType
		{
			get
			{
				var constant = lexem as ConstOperand;
				if (constant == null)
					return new BlockResultType(lexem == null ? BlockResultType.Types.Unknown : BlockResultType.Types.Object);
				return new BlockResultType(constant.Obj is DateTime ? BlockResultType.Types.Date : BlockResultType.Types.Const);
			}
		}

		private string Text
		{
			get
			{
				var constant = lexem as ConstOperand;
				if (constant != null)
					return constant.Obj is DateTime ? ((DateTime)constant.Obj).ToString("dd.MM.yyyy") : Convert.ToString(constant.Obj);
				return lexem == null ? "?" : lexem.ToString();
			}
		}

		public override Size GetMinimalSize(Graphics gr, Font font, PaintOptions po)
		{
			var size = gr.MeasureString(Text, font).ToSize();
			// The extra 4 and 2 pixels leave a margin matching the 2, 1 offset that Paint draws
			// the text at.
			return new Size(size.Width + 4, size.Height + 2);
		}

		public override void Paint(Rectangle rect, Graphics gr, Font font, PaintOptions po)
		{
			gr.DrawString(Text, font, SystemBrushes.ControlText, Location.X + 2, Location.Y + 1);
			LexemBlockPaint.Current.PaintStandartEffects(this, rect, gr, font, po);
		}

		public override void GetUIText(StringBuilder sb)
		{
			sb.Append(Text);
		}
	}
}
