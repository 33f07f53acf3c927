using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// One step of a path: an attribute (StepString) or a cast to a derived entity (StepAs).
	/// </summary>
	[Serializable]
	public abstract class Step : ILexem
	{
		public abstract string Name { get; }

		/// <summary>
		/// The key of the step in a PathsCollection.
		/// </summary>
		internal virtual string Key
		{
			get { return Name; }
		}

		public abstract object Evaluate(object obj, Hashtable parameters);

		public override string ToString()
		{
			return Name;
		}
	}
}
