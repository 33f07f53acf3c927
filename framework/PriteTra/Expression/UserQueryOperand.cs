using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Description;

namespace PriteTra.Expression
{
	/// <summary>
	/// An operand whose value is asked for when the expression is used (a stored filter with "Укажите дату"); the
	/// value is set by the operand's text (ImportResolvedUserQueries). Unresolved, it evaluates to null.
	/// </summary>
	[Serializable]
	public class UserQueryOperand : Operand
	{
		public UserQueryOperand(DataType type, string text)
		{
			Type = type;
			Text = text;
		}

		public DataType Type { get; private set; }

		/// <summary>
		/// The question, which also names the value.
		/// </summary>
		public string Text { get; private set; }

		/// <summary>
		/// The entity of the objects asked for (Type Reference).
		/// </summary>
		public string Entity { get; set; }

		/// <summary>
		/// Several values may be given (for In).
		/// </summary>
		public bool isMultiValue { get; set; }

		/// <summary>
		/// The value given; null while the operand is not resolved.
		/// </summary>
		public ILexem Value { get; set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return Value == null ? null : Value.Evaluate(obj, parameters);
		}

		/// <summary>
		/// Gives the user query operands of the expression whose text is a key of resolved the value under it.
		/// </summary>
		public static void ImportResolvedUserQueries(ILexem lexem, IDictionary<string, ILexem> resolved)
		{
			if (lexem == null || resolved == null)
				return;
			var query = lexem as UserQueryOperand;
			if (query != null)
			{
				ILexem value;
				if (query.Text != null && resolved.TryGetValue(query.Text, out value))
					query.Value = value;
				return;
			}
			var criterion = lexem as Criterion;
			if (criterion != null)
			{
				ImportResolvedUserQueries(criterion.LeftLexem, resolved);
				ImportResolvedUserQueries(criterion.Right, resolved);
				return;
			}
			var exists = lexem as CriterionExists;
			if (exists != null)
			{
				ImportResolvedUserQueries(exists.Condition, resolved);
				return;
			}
			var childExists = lexem as CriterionChildExists;
			if (childExists != null)
			{
				ImportResolvedUserQueries(childExists.Condition, resolved);
				return;
			}
			var count = lexem as Count;
			if (count != null)
			{
				ImportResolvedUserQueries(count.Lexem, resolved);
				return;
			}
			var function = lexem as Function;
			if (function != null)
			{
				ImportResolvedUserQueries(function.Parameters, resolved);
				return;
			}
			var path = lexem as Path;
			if (path != null)
			{
				foreach (var step in path)
					ImportResolvedUserQueries(step, resolved);
				return;
			}
			var stepString = lexem as StepString;
			if (stepString != null)
			{
				for (var i = 0; i < stepString.ParametersCount; i++)
					ImportResolvedUserQueries(stepString.GetParameter(i), resolved);
				return;
			}
			var list = lexem as IEnumerable<ILexem>;
			if (list != null)
			{
				foreach (var item in list)
					ImportResolvedUserQueries(item, resolved);
				return;
			}
			var criteria = lexem as IEnumerable<ICriterion>;
			if (criteria != null)
			{
				foreach (var item in criteria)
					ImportResolvedUserQueries(item, resolved);
			}
		}
	}
}
