using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// A sequence of steps from an object through its links, e.g. new Path(sipPatient, PATIENT.siaLastName).
	/// </summary>
	[Serializable]
	public class Path : ILexem, IEnumerable<Step>
	{
		private readonly List<Step> steps = new List<Step>();

		public Path(params ILexem[] steps)
		{
			foreach (var step in steps)
				Add(step);
		}

		public int Count
		{
			get { return steps.Count; }
		}

		public Step this[int index]
		{
			get { return steps[index]; }
		}

		/// <summary>
		/// Appends a step, or the steps of a path.
		/// </summary>
		public void Add(ILexem lexem)
		{
			var path = lexem as Path;
			if (path != null)
				steps.AddRange(path.steps);
			else
			{
				var step = lexem as Step;
				if (step == null)
					throw new ArgumentException("A path is made of steps, not " + (lexem == null ? "null" : lexem.GetType().Name) + ".");
				steps.Add(step);
			}
		}

		/// <summary>
		/// Walks the steps; a null on the way gives null.
		/// </summary>
		public object Evaluate(object obj, Hashtable parameters)
		{
			var current = obj;
			foreach (var step in steps)
			{
				if (current == null)
					return null;
				current = step.Evaluate(current, parameters);
			}
			return current;
		}

		public override string ToString()
		{
			return string.Join(".", steps.Select(s => s.Name));
		}

		public IEnumerator<Step> GetEnumerator()
		{
			return steps.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
