using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PriteTra.Expression
{
	/// <summary>
	/// Expressions from text and what they read. A stored expression is either the XML of XmlHRSerializer or a
	/// line of text:
	/// <code>
	/// Patient.Sex.Code = 1 and (Age &gt;= 18 or not Patient.Snils like '112%') and Code in (1, 2, 3)
	/// </code>
	/// with paths of attribute names joined by dots ([AKUZ.X] casts to a derived entity, * is all attributes),
	/// the comparisons = &lt;&gt; != &gt; &gt;= &lt; &lt;= like, not like, in, not in, and, or, not, parentheses,
	/// numbers, 'strings' (a quote doubled inside), true, false and null.
	/// </summary>
	public static class LexemProcessor
	{
		#region Parsing

		/// <summary>
		/// Whether the text is the XML form (it starts with '&lt;').
		/// </summary>
		public static bool IsXmlString(string text)
		{
			return text != null && text.TrimStart().StartsWith("<", StringComparison.Ordinal);
		}

		public static Lexem ParseXml(string xml)
		{
			return XmlHRSerializer.ReadString(xml);
		}

		/// <summary>
		/// The expression of a text line (see the class); null for an empty text.
		/// </summary>
		public static Lexem Parse(string text)
		{
			if (string.IsNullOrWhiteSpace(text))
				return null;
			if (IsXmlString(text))
				return ParseXml(text);
			var parser = new TextParser(text);
			var result = parser.ParseExpression();
			parser.ExpectEnd();
			return result;
		}

		/// <summary>
		/// The expression of a text in either form.
		/// </summary>
		public static Lexem ParseAny(string text)
		{
			return Parse(text);
		}

		/// <summary>
		/// A path written as attribute names joined by dots.
		/// </summary>
		public static Path ParseToPath(string text)
		{
			if (string.IsNullOrWhiteSpace(text))
				throw new ArgumentException("An empty path.");
			var parser = new TextParser(text);
			var path = parser.ParsePath();
			parser.ExpectEnd();
			return path;
		}

		/// <summary>
		/// A path of the entity's attributes written as names joined by dots: the path starts at the entity described
		/// (the caller resolves it there: BaseObject.GetAttributeDescription(description, path)); the names are read
		/// as ParseToPath(text) reads them.
		/// </summary>
		public static Path ParseToPath(PriteTra.Description.IObjectDescription description, string text)
		{
			return ParseToPath(text);
		}

		#endregion

		#region Required attributes

		/// <summary>
		/// The paths the expression reads on the object it is evaluated on (to fetch them before evaluating):
		/// the paths of its comparisons and values, the child list of a CriterionChildExists with the paths of its
		/// condition below it, and the paths of an EXISTS condition that start at the outer object.
		/// </summary>
		public static PathsCollection GetRequiredAttributes(ILexem lexem, RequiredAttributeContext context = null)
		{
			var paths = new PathsCollection();
			Collect(lexem, paths, 0);
			return paths;
		}

		private static void Collect(ILexem lexem, PathsCollection paths, int level)
		{
			if (lexem == null)
				return;
			var path = lexem as Path;
			if (path != null)
			{
				if (path.OwnerQueryLevel == level && path.Count > 0)
					paths.Add(path);
				foreach (var step in path)
					CollectParameters(step, paths, level);
				return;
			}
			var stepLexem = lexem as Step;
			if (stepLexem != null)
			{
				if (level == 0)
					paths.Add(stepLexem);
				CollectParameters(stepLexem, paths, level);
				return;
			}
			var criterion = lexem as Criterion;
			if (criterion != null)
			{
				Collect(criterion.LeftLexem, paths, level);
				Collect(criterion.Right, paths, level);
				return;
			}
			var list = lexem as IEnumerable<ICriterion>;
			if (list != null)
			{
				foreach (var item in list)
					Collect(item, paths, level);
				return;
			}
			var exists = lexem as CriterionExists;
			if (exists != null)
			{
				Collect(exists.Condition, paths, level + 1);
				return;
			}
			var childExists = lexem as CriterionChildExists;
			if (childExists != null)
			{
				if (childExists.Path != null && level == 0)
				{
					var below = new PathsCollection();
					Collect(childExists.Condition, below, 0);
					paths.GetCollection(childExists.ChildPath).Add(below);
				}
				return;
			}
			var count = lexem as Count;
			if (count != null)
			{
				Collect(count.Lexem, paths, level);
				return;
			}
			var function = lexem as Function;
			if (function != null)
			{
				Collect(function.Parameters, paths, level);
				return;
			}
			var choice = lexem as Case;
			if (choice != null)
			{
				foreach (var branch in choice.Branches)
				{
					Collect(branch.Key, paths, level);
					Collect(branch.Value, paths, level);
				}
				Collect(choice.ElseValue, paths, level);
				return;
			}
			var lexems = lexem as LexemList;
			if (lexems != null)
			{
				foreach (var item in lexems)
					Collect(item, paths, level);
			}
		}

		private static void CollectParameters(Step step, PathsCollection paths, int level)
		{
			var stepString = step as StepString;
			if (stepString == null)
				return;
			for (var i = 0; i < stepString.ParametersCount; i++)
				Collect(stepString.GetParameter(i), paths, level);
		}

		#endregion

		/// <summary>
		/// The recursive-descent parser of the text form.
		/// </summary>
		private class TextParser
		{
			private readonly string text;
			private int position;

			public TextParser(string text)
			{
				this.text = text;
			}

			public Lexem ParseExpression()
			{
				var left = ParseAnd();
				if (!PeekWord("or"))
					return left;
				var criteria = new Criteria(ConditionType.Or, AsCriterion(left));
				while (TakeWord("or"))
					criteria.Add(AsCriterion(ParseAnd()));
				return criteria;
			}

			private Lexem ParseAnd()
			{
				var left = ParseNot();
				if (!PeekWord("and"))
					return left;
				var criteria = new Criteria(ConditionType.And, AsCriterion(left));
				while (TakeWord("and"))
					criteria.Add(AsCriterion(ParseNot()));
				return criteria;
			}

			private Lexem ParseNot()
			{
				if (!TakeWord("not"))
					return ParseComparison();
				var operand = ParseNot();
				var criterion = operand as Criterion;
				if (criterion != null)
					criterion.Not = !criterion.Not;
				else if (operand is Criteria)
					((Criteria)operand).Not = !((Criteria)operand).Not;
				else
					throw Error("'not' applies to a condition");
				return operand;
			}

			private Lexem ParseComparison()
			{
				var left = ParseOperand();
				var negated = false;
				CriterionOperator op;
				SkipSpaces();
				if (TakeSymbol(">="))
					op = CriterionOperator.GreaterOrEqual;
				else if (TakeSymbol("<="))
					op = CriterionOperator.LessOrEqual;
				else if (TakeSymbol("<>") || TakeSymbol("!="))
					op = CriterionOperator.NotEqual;
				else if (TakeSymbol("="))
					op = CriterionOperator.Equal;
				else if (TakeSymbol(">"))
					op = CriterionOperator.Greater;
				else if (TakeSymbol("<"))
					op = CriterionOperator.Less;
				else
				{
					var start = position;
					negated = TakeWord("not");
					if (TakeWord("like"))
						op = negated ? CriterionOperator.NotLike : CriterionOperator.Like;
					else if (TakeWord("in"))
						op = negated ? CriterionOperator.NotIn : CriterionOperator.In;
					else
					{
						position = start;
						return left;
					}
				}
				return new Criterion(left, ParseOperand(), op);
			}

			private Lexem ParseOperand()
			{
				SkipSpaces();
				if (position >= text.Length)
					throw Error("an operand is missing");
				var c = text[position];
				if (c == '(')
				{
					position++;
					var first = ParseExpression();
					SkipSpaces();
					if (TakeSymbol(")"))
						return first;
					var values = new List<object> { ConstantValue(first) };
					while (TakeSymbol(","))
						values.Add(ConstantValue(ParseOperand()));
					if (!TakeSymbol(")"))
						throw Error("')' expected");
					return new ConstOperand(values.ToArray());
				}
				if (c == '\'')
					return new ConstOperand(ReadString());
				if (char.IsDigit(c) || c == '-' && position + 1 < text.Length && char.IsDigit(text[position + 1]))
					return new ConstOperand(ReadNumber());
				if (TakeWord("null"))
					return new ConstOperand();
				if (TakeWord("true"))
					return new ConstOperand(true);
				if (TakeWord("false"))
					return new ConstOperand(false);
				return ParsePath();
			}

			public Path ParsePath()
			{
				var path = new Path();
				do
				{
					SkipSpaces();
					if (TakeSymbol("*"))
						path.Add(Step.All);
					else if (TakeSymbol("["))
					{
						var end = text.IndexOf(']', position);
						if (end < 0)
							throw Error("']' expected");
						path.Add(new StepAs(text.Substring(position, end - position).Trim()));
						position = end + 1;
					}
					else
						path.Add(new StepString(ReadIdentifier()));
				}
				while (TakeSymbol("."));
				return path;
			}

			public void ExpectEnd()
			{
				SkipSpaces();
				if (position < text.Length)
					throw Error("unexpected '" + text.Substring(position) + "'");
			}

			private static ICriterion AsCriterion(Lexem lexem)
			{
				var criterion = lexem as ICriterion;
				if (criterion == null)
					throw new FormatException("A condition was expected, not " + lexem.GetType().Name + ".");
				return criterion;
			}

			private object ConstantValue(Lexem lexem)
			{
				var constant = lexem as ConstOperand;
				if (constant == null)
					throw Error("a list holds constants only");
				return constant.Obj;
			}

			private string ReadIdentifier()
			{
				SkipSpaces();
				var start = position;
				while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_'))
					position++;
				if (start == position)
					throw Error("an attribute name expected");
				return text.Substring(start, position - start);
			}

			private string ReadString()
			{
				var value = new StringBuilder();
				position++;
				while (true)
				{
					if (position >= text.Length)
						throw Error("the string is not closed");
					var c = text[position++];
					if (c == '\'')
					{
						if (position < text.Length && text[position] == '\'')
						{
							value.Append('\'');
							position++;
							continue;
						}
						return value.ToString();
					}
					value.Append(c);
				}
			}

			private object ReadNumber()
			{
				var start = position;
				position++;
				while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
					position++;
				var number = text.Substring(start, position - start);
				if (number.Contains("."))
					return decimal.Parse(number, CultureInfo.InvariantCulture);
				long value = long.Parse(number, CultureInfo.InvariantCulture);
				return value >= int.MinValue && value <= int.MaxValue ? (object)(int)value : value;
			}

			private bool PeekWord(string word)
			{
				var start = position;
				var found = TakeWord(word);
				position = start;
				return found;
			}

			private bool TakeWord(string word)
			{
				SkipSpaces();
				if (string.Compare(text, position, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0)
					return false;
				var end = position + word.Length;
				if (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
					return false;
				position = end;
				return true;
			}

			private bool TakeSymbol(string symbol)
			{
				SkipSpaces();
				if (string.CompareOrdinal(text, position, symbol, 0, symbol.Length) != 0)
					return false;
				position += symbol.Length;
				return true;
			}

			private void SkipSpaces()
			{
				while (position < text.Length && char.IsWhiteSpace(text[position]))
					position++;
			}

			private FormatException Error(string what)
			{
				return new FormatException("Expression \"" + text + "\", position " + position + ": " + what + ".");
			}
		}
	}
}
