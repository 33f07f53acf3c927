using System;
using System.Collections;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// A step to an attribute by name (the sia/sich/sip/sic/sil statics of the entity classes).
	/// </summary>
	[Serializable]
	public class StepString : Step, IStepAttribute
	{
		private readonly string name;
		private readonly LexemList parameters;

		public StepString(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// A step to a calculated attribute with parameters: the object calculates the attribute for them
		/// (CalculateAttribute gets the step and reads them with GetParameter).
		/// </summary>
		public StepString(string name, LexemList parameters)
		{
			this.name = name;
			this.parameters = parameters;
		}

		public int ParametersCount
		{
			get { return parameters == null ? 0 : parameters.Count; }
		}

		public ILexem GetParameter(int index)
		{
			return parameters[index];
		}

		public static implicit operator StepString(string name)
		{
			return name == null ? null : new StepString(name);
		}

		public override string Name
		{
			get { return name; }
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			// The state of an object by name (BaseObject.SSProperties).
			var properties = obj as IDictionary;
			if (properties != null)
				return properties[name];
			var bo = obj as BaseObject;
			if (bo == null)
				return null;
			return ParametersCount > 0 ? bo.CalculateAttributeInternal(this) : bo.Fields[name].Value;
		}

		public override bool Equals(object obj)
		{
			var other = obj as StepString;
			return other != null && other.GetType() == GetType() && other.name == name && other.ParametersCount == 0 && ParametersCount == 0;
		}

		public override int GetHashCode()
		{
			return name == null ? 0 : name.GetHashCode();
		}
	}
}
