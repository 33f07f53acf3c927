using System;
using System.Collections;
using System.Globalization;

namespace PriteTra.Expression
{
	/// <summary>
	/// A step to the element at a position of the list the path has reached, e.g.
	/// new Path(PATIENT.sicPlanOfEventss, new StepIndex(i)): the i-th object of the child list.
	/// </summary>
	[Serializable]
	public class StepIndex : Step
	{
		private readonly int index;

		public StepIndex(int index)
		{
			if (index < 0)
				throw new ArgumentOutOfRangeException("index", index, "The index of a step is not negative.");
			this.index = index;
		}

		/// <summary>The position in the list (from 0).</summary>
		public int Index
		{
			get { return index; }
		}

		public override string Name
		{
			get { return "[" + index.ToString(CultureInfo.InvariantCulture) + "]"; }
		}

		internal override string Key
		{
			get { return "index:" + index.ToString(CultureInfo.InvariantCulture); }
		}

		/// <summary>The element at the index of the list (null past its end or when obj is no list).</summary>
		public override object Evaluate(object obj, Hashtable parameters)
		{
			var list = obj as IList;
			if (list != null)
				return index < list.Count ? list[index] : null;
			var items = obj as IEnumerable;
			if (items == null || obj is string)
				return null;
			var i = 0;
			foreach (var item in items)
			{
				if (i == index)
					return item;
				i++;
			}
			return null;
		}

		public override bool Equals(object obj)
		{
			var other = obj as StepIndex;
			return other != null && other.index == index;
		}

		public override int GetHashCode()
		{
			return index;
		}
	}
}
