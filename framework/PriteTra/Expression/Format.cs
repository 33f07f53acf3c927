using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace PriteTra.Expression
{
	/// <summary>
	/// Text made by string.Format: the first parameter is the format ("{0} ({1})"), the others its values
	/// (new Format(new LexemList(new ConstOperand("{0} {1}"), A.siaName, A.siaCode))); a null value shows empty.
	/// Worked out on the client (the text of a list row, a tool tip).
	/// </summary>
	[Serializable]
	public class Format : Function
	{
		public Format(LexemList parameters)
			: base(parameters)
		{
		}

		/// <summary>
		/// The format (a lexem whose value is the format text) and the values.
		/// </summary>
		public Format(ILexem format, params ILexem[] values)
			: base(new LexemList(new[] { format }.Concat(values).ToArray()))
		{
		}

		/// <summary>
		/// The parameters as an array: the format first, then the values (MedicalCertificatePrivateMkbForm).
		/// </summary>
		public Format(Lexem[] parameters)
			: base(new LexemList(parameters))
		{
		}

		public Format(string format, params ILexem[] values)
			: this(new ConstOperand(format), values)
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			if (Parameters.Count == 0)
				return null;
			var format = Convert.ToString(Parameters[0].Evaluate(obj, parameters), CultureInfo.CurrentCulture);
			var values = Parameters.Skip(1).Select(p => p == null ? null : p.Evaluate(obj, parameters)).ToArray();
			return string.Format(CultureInfo.CurrentCulture, format ?? string.Empty, values);
		}
	}
}
