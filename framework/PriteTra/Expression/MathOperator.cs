using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// An arithmetic or bitwise operation of two operands: Sign "+", "-", "*", "/", "%", "&amp;" or "|"
	/// (new MathOperator { Sign = "&amp;", Operand1 = path, Operand2 = new ConstOperand(1) }). "+" joins texts.
	/// </summary>
	[Serializable]
	public class MathOperator : Function
	{
		public MathOperator()
			: base(new LexemList(null, null))
		{
		}

		public string Sign { get; set; }

		public ILexem Operand1
		{
			get { return Parameters[0]; }
			set { Parameters[0] = value; }
		}

		public ILexem Operand2
		{
			get { return Parameters[1]; }
			set { Parameters[1] = value; }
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
			}
			throw new NotSupportedException("Unknown operation " + Sign + ".");
		}
	}
}
