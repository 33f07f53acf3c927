using System;
using PriteTra.Description;

namespace PriteTra.Expression
{
	/// <summary>
	/// What the type of an expression's value is worked out against (Function.GetResultType): the description of
	/// the object the expression is read on, when known.
	/// </summary>
	public class LexemTypeContext
	{
		public LexemTypeContext()
		{
		}

		public LexemTypeContext(IObjectDescription description)
		{
			Description = description;
		}

		/// <summary>
		/// The description of the object the expression is read on; null when not known.
		/// </summary>
		public IObjectDescription Description { get; set; }
	}
}
