/*
 * Evaluates an object to "code name" text from two optional attribute paths; any input that is not
 * a BaseObject yields null.
 */
using System.Collections;
using PriteTra.Common;
using PriteTra.Expression;

namespace EHR.Client
{
	/// <summary>The text "code name" of a reference-book object (either part may be missing).</summary>
	public class EHRCodeNameLexem : ILexem
	{
		public EHRCodeNameLexem(Path code, Path name)
		{
			Code = code;
			Name = name;
		}

		public Path Code { get; private set; }

		public Path Name { get; private set; }

		public object Evaluate(object obj, Hashtable parameters)
		{
			var bo = obj as BaseObject;
			if (bo == null)
				return null;
			var code = Code == null ? null : System.Convert.ToString(bo.GetAttribute(Code));
			var name = Name == null ? null : System.Convert.ToString(bo.GetAttribute(Name));
			// Example: code "X1" and name "Y" give "X1 Y". An empty code gives the name alone, and
			// when both are empty the result is DisplayName.
			if (string.IsNullOrEmpty(code))
				return string.IsNullOrEmpty(name) ? bo.DisplayName : name;
			return string.IsNullOrEmpty(name) ? code : code + " " + name;
		}
	}
}
