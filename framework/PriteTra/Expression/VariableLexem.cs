using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// A named variable of an expression: its value is held under its name in the parameters of Evaluate
	/// (PushValue puts it there before the expression runs).
	/// </summary>
	[Serializable]
	public class VariableLexem : Lexem
	{
		public VariableLexem(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		/// <summary>
		/// Sets the value of the variable in parameters.
		/// </summary>
		public void PushValue(Hashtable parameters, object value)
		{
			parameters[Name] = value;
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return parameters == null ? null : parameters[Name];
		}
	}
}
