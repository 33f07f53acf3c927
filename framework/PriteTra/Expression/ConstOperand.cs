using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// A constant value; the SQL takes it as a parameter.
	/// </summary>
	[Serializable]
	public class ConstOperand : Operand
	{
		/// <summary>
		/// The null constant (a criterion with it tests that the attribute is empty).
		/// </summary>
		public ConstOperand()
		{
		}

		public ConstOperand(object value)
		{
			Obj = value;
		}

		public object Obj { get; set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return Obj;
		}
	}
}
