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
			ConstType = type;
			Text = text;
		}

		/// <summary>
		/// The kinds of user query operands: Value, a value the user gives (the only kind there is here).
		/// </summary>
		public enum OperandType
		{
			Value
		}

		/// <summary>
		/// The kind of the operand (always OperandType.Value).
		/// </summary>
		public OperandType Type
		{
			get { return OperandType.Value; }
		}

		/// <summary>
		/// The type of the value asked for.
		/// </summary>
		public DataType ConstType { get; private set; }

		/// <summary>
		/// The name of the value: its question (Text).
		/// </summary>
		public string Name
		{
			get { return Text; }
		}

		/// <summary>
		/// The question, which also names the value.
		/// </summary>
		public string Text { get; private set; }

		/// <summary>
		/// The entity of the objects asked for (ConstType Reference).
		/// </summary>
		public string Entity { get; set; }

		/// <summary>
		/// Several values may be given (for In).
		/// </summary>
		public bool isMultiValue { get; set; }

		/// <summary>
		/// The choice attribute of Entity whose item is asked for (ConstType ChoiceList).
		/// </summary>
		public string ChoiceAttributeName { get; set; }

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
			ForEach(lexem, query =>
			{
				ILexem value;
				if (query.Text != null && resolved.TryGetValue(query.Text, out value))
					query.Value = value;
			});
		}

		/// <summary>
		/// Asks the user for the values of the operands (UserQueryForm) and gives each its Value: the values by the
		/// operands' Text, or null when the user cancels.
		/// </summary>
		public static Dictionary<string, ILexem> ResolveUserQueryOperands(IList<UserQueryOperand> operands)
		{
			if (operands == null)
				throw new ArgumentNullException("operands");
			IList<ILexem> values;
			using (var form = new PriteTra.UI.UserQueryForm(operands))
			{
				if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return null;
				values = form.GetValues();
			}
			var resolved = new Dictionary<string, ILexem>();
			for (var i = 0; i < operands.Count; i++)
			{
				operands[i].Value = values[i];
				if (operands[i].Text != null)
					resolved[operands[i].Text] = values[i];
			}
			return resolved;
		}

		/// <summary>
		/// Asks the user for the values of the user query operands of the expression and gives each its Value; false
		/// when the user cancels (true at once when the expression has none).
		/// </summary>
		public static bool ResolveUserQueryOperands(ILexem lexem)
		{
			var operands = new List<UserQueryOperand>();
			ForEach(lexem, operands.Add);
			return operands.Count == 0 || ResolveUserQueryOperands(operands) != null;
		}

		/// <summary>
		/// Adds the user query operands of the expression to operands, in the order they stand (a stored
		/// expression's named parameters).
		/// </summary>
		public static void CollectUserQueryOperands(ILexem lexem, IList<UserQueryOperand> operands)
		{
			if (operands == null)
				throw new ArgumentNullException("operands");
			ForEach(lexem, operands.Add);
		}

		/// <summary>
		/// Calls action for each user query operand of the expression (criteria, exists, counts, functions, the
		/// parameters of path steps, lists).
		/// </summary>
		private static void ForEach(ILexem lexem, Action<UserQueryOperand> action)
		{
			if (lexem == null)
				return;
			var query = lexem as UserQueryOperand;
			if (query != null)
			{
				action(query);
				return;
			}
			var criterion = lexem as Criterion;
			if (criterion != null)
			{
				ForEach(criterion.LeftLexem, action);
				ForEach(criterion.Right, action);
				return;
			}
			var exists = lexem as CriterionExists;
			if (exists != null)
			{
				ForEach(exists.Condition, action);
				return;
			}
			var childExists = lexem as CriterionChildExists;
			if (childExists != null)
			{
				ForEach(childExists.Condition, action);
				return;
			}
			var count = lexem as Count;
			if (count != null)
			{
				ForEach(count.Lexem, action);
				return;
			}
			var function = lexem as Function;
			if (function != null)
			{
				ForEach(function.Parameters, action);
				return;
			}
			var path = lexem as Path;
			if (path != null)
			{
				foreach (var step in path)
					ForEach(step, action);
				return;
			}
			var stepString = lexem as StepString;
			if (stepString != null)
			{
				for (var i = 0; i < stepString.ParametersCount; i++)
					ForEach(stepString.GetParameter(i), action);
				return;
			}
			var list = lexem as IEnumerable<ILexem>;
			if (list != null)
			{
				foreach (var item in list)
					ForEach(item, action);
				return;
			}
			var criteria = lexem as IEnumerable<ICriterion>;
			if (criteria != null)
			{
				foreach (var item in criteria)
					ForEach(item, action);
			}
		}
	}
}
