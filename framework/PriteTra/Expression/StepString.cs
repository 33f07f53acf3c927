using System;
using System.Collections;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// A step to an attribute by name (the sia/sich/sip/sic/sil statics of the entity classes).
	/// </summary>
	[Serializable]
	public class StepString : Step
	{
		private readonly string name;

		public StepString(string name)
		{
			this.name = name;
		}

		public override string Name
		{
			get { return name; }
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var bo = obj as BaseObject;
			return bo == null ? null : bo.Fields[name].Value;
		}

		public override bool Equals(object obj)
		{
			var other = obj as StepString;
			return other != null && other.GetType() == GetType() && other.name == name;
		}

		public override int GetHashCode()
		{
			return name == null ? 0 : name.GetHashCode();
		}
	}
}
