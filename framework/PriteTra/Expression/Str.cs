using System;
using System.Collections;
using System.Globalization;

namespace PriteTra.Expression
{
	/// <summary>
	/// A value as text: parameters (value) or (value, format), e.g. a time with "HH:mm"; null stays null.
	/// </summary>
	[Serializable]
	public class Str : Function
	{
		[NonSerialized]
		private IFormatProvider provider;

		public Str(LexemList parameters)
			: base(parameters)
		{
		}

		/// <summary>
		/// The value as its plain text: Str(value, null).
		/// </summary>
		public Str(ILexem value)
			: this(value, null)
		{
		}

		/// <summary>
		/// The value as text in a format (e.g. "dd.MM.yy"; null: its plain text).
		/// </summary>
		public Str(ILexem value, string format)
			: this(value, format, null)
		{
		}

		/// <summary>
		/// The value as text in a format, by the provider's rules (null: the current culture).
		/// </summary>
		public Str(ILexem value, string format, IFormatProvider provider)
			: base(format == null ? new LexemList(value) : new LexemList(value, new ConstOperand(format)))
		{
			this.provider = provider;
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return Evaluate(obj, parameters, Parameters[0], Parameters.Count > 1 ? Parameters[1] : null, provider ?? CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// The value of the lexem on obj as text, unformatted; null stays null.
		/// </summary>
		public static string Evaluate(object obj, Hashtable parameters, ILexem value)
		{
			return Evaluate(obj, parameters, value, null, null);
		}

		/// <summary>
		/// The value of the lexem on obj as text in the format (a lexem giving the format string, or null) for the
		/// provider; a field (IFormattable) gives its value so; null stays null.
		/// </summary>
		public static string Evaluate(object obj, Hashtable parameters, ILexem value, ILexem format, IFormatProvider provider)
		{
			var result = value.Evaluate(obj, parameters);
			if (result == null)
				return null;
			var text = format == null ? null : format.Evaluate(obj, parameters) as string;
			var formattable = result as IFormattable;
			return formattable != null ? formattable.ToString(text, provider) : result.ToString();
		}
	}
}
