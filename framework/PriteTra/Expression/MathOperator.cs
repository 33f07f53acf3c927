using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// An arithmetic or bitwise operation of two operands: Sign "+", "-", "*", "/", "%", "&amp;" or "|"
	/// (new MathOperator { Sign = "&amp;", Operand1 = path, Operand2 = new ConstOperand(1) }). "+" joins texts; it is
	/// the sign when none is set (the list columns that join a date, " " and a time set none).
	/// </summary>
	[Serializable]
	public class MathOperator : Function
	{
		public MathOperator()
			: base(new LexemList())
		{
			Sign = "+";
		}

		/// <summary>
		/// The operation of the sign on two operands: new MathOperator("+", a, b).
		/// </summary>
		public MathOperator(string sign, ILexem operand1 = null, ILexem operand2 = null)
			: this()
		{
			Sign = sign;
			if (operand1 != null)
				Operand1 = operand1;
			if (operand2 != null)
				Operand2 = operand2;
		}

		public string Sign { get; set; }

		/// <summary>
		/// The operation as a MathOperationType (it sets and reads Sign).
		/// </summary>
		public MathOperationType Type
		{
			get
			{
				foreach (MathOperationType type in System.Enum.GetValues(typeof(MathOperationType)))
					if (MathOperationTypeToString(type) == Sign)
						return type;
				throw new NotSupportedException("Unknown operation " + Sign + ".");
			}
			set { Sign = MathOperationTypeToString(value); }
		}

		/// <summary>
		/// The sign of an operation, as Sign holds it.
		/// </summary>
		public static string MathOperationTypeToString(MathOperationType type)
		{
			switch (type)
			{
				case MathOperationType.Add:
					return "+";
				case MathOperationType.Subtraction:
					return "-";
				case MathOperationType.Multiply:
					return "*";
				case MathOperationType.Mod:
					return "%";
				case MathOperationType.IntegerDivision:
					return "\\";
				case MathOperationType.BitAnd:
					return "&";
				case MathOperationType.BitOr:
					return "|";
				case MathOperationType.NotEqual:
					return "<>";
			}
			throw new NotSupportedException("Unknown operation " + type + ".");
		}

		public ILexem Operand1
		{
			get { return Parameters.Count > 0 ? Parameters[0] : null; }
			set { SetOperand(0, value); }
		}

		public ILexem Operand2
		{
			get { return Parameters.Count > 1 ? Parameters[1] : null; }
			set { SetOperand(1, value); }
		}

		/// <summary>
		/// The operands in order (the function's parameters), as a collection initializer fills them:
		/// new MathOperator { Sign = "+", Childs = { left, right } }; set, the list's operands replace them.
		/// </summary>
		public LexemList Childs
		{
			get { return Parameters; }
			set
			{
				if (ReferenceEquals(value, Parameters))
					return;
				Parameters.Clear();
				if (value != null)
					foreach (ILexem lexem in value)
						Parameters.Add(lexem);
			}
		}

		private void SetOperand(int index, ILexem value)
		{
			while (Parameters.Count <= index)
				Parameters.Add(null);
			Parameters[index] = value;
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var left = Operand1 == null ? null : Operand1.Evaluate(obj, parameters);
			var right = Operand2 == null ? null : Operand2.Evaluate(obj, parameters);
			if (left == null || right == null)
				return null;
			if (Sign == "+" && (left is string || right is string))
				return left.ToString() + right.ToString();
			if (Sign == "&" || Sign == "|")
			{
				var a = Convert.ToInt64(left);
				var b = Convert.ToInt64(right);
				return Sign == "&" ? a & b : a | b;
			}
			if (Sign == "<>")
			{
				if (left is IConvertible && right is IConvertible && !(left is string) && !(right is string))
					return Convert.ToDecimal(left) != Convert.ToDecimal(right);
				return !Equals(left, right);
			}
			var x = Convert.ToDecimal(left);
			var y = Convert.ToDecimal(right);
			switch (Sign)
			{
				case "+":
					return x + y;
				case "-":
					return x - y;
				case "*":
					return x * y;
				case "/":
					return x / y;
				case "%":
					return x % y;
				case "\\":
					return decimal.Truncate(x / y);
			}
			throw new NotSupportedException("Unknown operation " + Sign + ".");
		}
	}
}
