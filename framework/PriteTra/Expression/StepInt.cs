using System;
using System.Collections;
using System.Globalization;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// A step to an attribute given by its position among the attributes of the object's entity (the order of its
	/// Fields), where StepString gives it by name.
	/// </summary>
	[Serializable]
	public class StepInt : Step
	{
		private readonly int index;

		public StepInt(int index)
		{
			if (index < 0)
				throw new ArgumentOutOfRangeException("index", index, "The position of an attribute is not negative.");
			this.index = index;
		}

		/// <summary>The position of the attribute (from 0).</summary>
		public int Index
		{
			get { return index; }
		}

		public override string Name
		{
			get { return "#" + index.ToString(CultureInfo.InvariantCulture); }
		}

		/// <summary>The value of the attribute of the object (null when obj is no object).</summary>
		public override object Evaluate(object obj, Hashtable parameters)
		{
			var bo = obj as BaseObject;
			return bo == null ? null : bo.Fields[this].Value;
		}

		public override bool Equals(object obj)
		{
			var other = obj as StepInt;
			return other != null && other.index == index;
		}

		public override int GetHashCode()
		{
			return index;
		}
	}
}
