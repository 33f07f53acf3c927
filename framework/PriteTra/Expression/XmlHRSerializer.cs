/*
 * Turns expression lexems into XML elements and reads them back. Writing tests the lexem's type
 * and maps each kind to one element, sending path steps through WriteStep and constants through
 * WriteConst and Format. Format writes values in the invariant culture under their full type name,
 * so ReadConst and ParseValue can parse them back to the same type. A function writes its own
 * element through the Writer of a new serializer instance, which is the only state an instance
 * holds. Reading dispatches on the element's local name and recurses into child elements;
 * ReadString requires a single Lexem, while ReadLexem also accepts a list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using PriteTra.Common;
using PriteTra.Description;

namespace PriteTra.Expression
{
	/// <summary>
	/// The human-readable XML form of an expression, in which conditions, filters and formulas are stored in
	/// string attributes (criteria of age groups, lexems of settings ...). One element per lexem:
	/// <code>
	/// &lt;Criteria Type="And" Not="false"&gt;
	///   &lt;Criterion Operator="Equal" Not="false"&gt;
	///     &lt;Path OwnerQueryLevel="0"&gt;&lt;Step Name="Patient"/&gt;&lt;As Entity="AKUZ.X"/&gt;&lt;System Name="DisplayName"/&gt;&lt;/Path&gt;
	///     &lt;Const Type="System.Int32"&gt;5&lt;/Const&gt;
	///   &lt;/Criterion&gt;
	/// &lt;/Criteria&gt;
	/// </code>
	/// and Object (Entity, Key, KeyType, Text), Exists (Entity, Not, a condition), ChildExists (Entity, Step,
	/// Not, a condition), Tree (Entity, Type, FromLevel, ToLevel, a TreePath, a condition), Count (a lexem or none),
	/// List (lexems), Function (Name, its parameters), UserQuery (Type, Text, Entity, MultiValue; the value asked
	/// for is not kept). A step with parameters holds them as a
	/// List.
	/// Constants keep their type; a collection constant (for In) holds Item elements.
	/// </summary>
	public class XmlHRSerializer
	{
		#region Writing

		/// <summary>
		/// The XML of the lexem.
		/// </summary>
		public string WriteXml(ILexem lexem)
		{
			// No indentation or line breaks are added, so the XML stays compact inside the string
			// attributes that store it.
			return Write(lexem).ToString(SaveOptions.DisableFormatting);
		}

		/// <summary>
		/// While a function writes its own XML (Function.WriteXml): the writer of its element.
		/// </summary>
		public XmlWriter Writer { get; private set; }

		/// <summary>
		/// The Function element of a function (its Name, its parameters) written to the writer.
		/// </summary>
		internal static void WriteFunctionElement(Function function, XmlWriter writer)
		{
			// Each parameter becomes one child element in order, and reading "Function" rebuilds
			// the parameter list in that same order.
			new XElement("Function", new XAttribute("Name", function.Name), function.Parameters.Select(Write)).WriteTo(writer);
		}

		/// <summary>
		/// The first type test that matches decides the element, so Path is tested before Step, and
		/// Function before Count and LexemList; a null lexem falls through to the exception.
		/// </summary>
		private static XElement Write(ILexem lexem)
		{
			var criteria = lexem as Criteria;
			if (criteria != null)
				return new XElement("Criteria", new XAttribute("Type", criteria.Type), new XAttribute("Not", criteria.Not), criteria.Select(Write));
			var criterion = lexem as Criterion;
			if (criterion != null)
				return new XElement("Criterion", new XAttribute("Operator", criterion.Operator), new XAttribute("Not", criterion.Not), Write(criterion.LeftLexem), Write(criterion.Right));
			var exists = lexem as CriterionExists;
			if (exists != null)
				return new XElement("Exists", new XAttribute("Entity", exists.EntityName ?? string.Empty), new XAttribute("Not", exists.Not), exists.Condition == null ? null : Write(exists.Condition));
			var childExists = lexem as CriterionChildExists;
			if (childExists != null)
				return new XElement("ChildExists", new XAttribute("Entity", childExists.EntityName ?? string.Empty), new XAttribute("Not", childExists.Not),
					childExists.Path == null ? null : new XElement("ChildPath", childExists.ChildPath.Select(WriteStep)), childExists.Condition == null ? null : Write(childExists.Condition));
			var tree = lexem as TreeQuery;
			if (tree != null)
				return new XElement("Tree", new XAttribute("Entity", tree.EntityName ?? string.Empty), new XAttribute("Type", tree.Type),
					new XAttribute("FromLevel", tree.FromLevel), new XAttribute("ToLevel", tree.ToLevel),
					tree.Path == null ? null : new XElement("TreePath", tree.Path.Select(WriteStep)), tree.Condition == null ? null : Write(tree.Condition));
			var path = lexem as Path;
			if (path != null)
				return new XElement("Path", new XAttribute("OwnerQueryLevel", path.OwnerQueryLevel), path.Select(WriteStep));
			var step = lexem as Step;
			// A lone step is written as a one-step path with OwnerQueryLevel 0, so it reads back
			// as a Path, not as a Step.
			if (step != null)
				return new XElement("Path", new XAttribute("OwnerQueryLevel", 0), WriteStep(step));
			var userQuery = lexem as UserQueryOperand;
			if (userQuery != null)
				return new XElement("UserQuery", new XAttribute("Type", userQuery.ConstType), new XAttribute("Text", userQuery.Text ?? string.Empty),
					userQuery.Entity == null ? null : new XAttribute("Entity", userQuery.Entity), new XAttribute("MultiValue", userQuery.isMultiValue));
			var constant = lexem as ConstOperand;
			if (constant != null)
				return WriteConst(constant.Obj);
			var bo = lexem as BaseObjectOperand;
			// The key goes through Format and its type through its full name, so ParseValue can
			// rebuild a Guid key as a Guid; with no Key attribute the key reads back as null.
			if (bo != null)
				return new XElement("Object", new XAttribute("Entity", bo.EntityName ?? string.Empty),
					bo.PrimaryKey == null ? null : new XAttribute("Key", Format(bo.PrimaryKey)),
					bo.PrimaryKey == null ? null : new XAttribute("KeyType", bo.PrimaryKey.GetType().FullName),
					bo.DisplayText == null ? null : new XAttribute("Text", bo.DisplayText));
			var function = lexem as Function;
			if (function != null)
			{
				// The function writes its own element (Function.WriteXml); a function may wrap it in one of its own.
				var document = new XDocument();
				// Disposing the writer before Root is taken completes the function's element
				// inside the document.
				using (var writer = document.CreateWriter())
					function.WriteXml(new XmlHRSerializer { Writer = writer });
				return document.Root;
			}
			var count = lexem as Count;
			if (count != null)
				return new XElement("Count", count.Lexem == null ? null : Write(count.Lexem));
			var list = lexem as LexemList;
			if (list != null)
				return new XElement("List", list.Select(Write));
			throw new NotSupportedException("The lexem " + (lexem == null ? "null" : lexem.GetType().Name) + " has no XML form.");
		}

		private static XElement WriteStep(Step step)
		{
			// This test must come before the StepString cast, because SystemStepString derives
			// from StepString and would otherwise be written as a plain Step.
			if (step is SystemStepString)
				return new XElement("System", new XAttribute("Name", step.Name));
			var stepAs = step as StepAs;
			if (stepAs != null)
				return new XElement("As", new XAttribute("Entity", stepAs.EntityName));
			// A step that is neither a system step nor StepAs must be a StepString here; the cast
			// throws otherwise.
			var stepString = (StepString)step;
			var element = new XElement("Step", new XAttribute("Name", step.Name));
			if (stepString.ParametersCount > 0)
			{
				// The parameters are copied into a LexemList so that they are written as a List
				// element, which ReadStep looks up by name.
				var parameters = new LexemList();
				for (var i = 0; i < stepString.ParametersCount; i++)
					parameters.Add(stepString.GetParameter(i));
				element.Add(Write(parameters));
			}
			return element;
		}

		private static XElement WriteConst(object value)
		{
			// A Const with no Type attribute reads back as null in ReadConst.
			if (value == null)
				return new XElement("Const");
			// Strings and byte arrays are enumerable but stored as single values. Other
			// collections, such as an int[] {1, 2}, become Collection="true" with one Item per
			// element, each typed separately; a null item is an Item without Type.
			if (value is IEnumerable && !(value is string) && !(value is byte[]))
				return new XElement("Const", new XAttribute("Collection", true),
					((IEnumerable)value).Cast<object>().Select(v => v == null ? new XElement("Item") : new XElement("Item", new XAttribute("Type", v.GetType().FullName), Format(v))));
			return new XElement("Const", new XAttribute("Type", value.GetType().FullName), Format(value));
		}

		private static string Format(object value)
		{
			// The round-trip "o" format keeps the ticks and the Kind, and ParseValue restores them
			// with RoundtripKind.
			if (value is DateTime)
				return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
			if (value is byte[])
				return Convert.ToBase64String((byte[])value);
			var formattable = value as IFormattable;
			// The invariant culture writes 1.5 as "1.5" whatever the current culture is, matching
			// the invariant parse in ParseValue.
			return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
		}

		#endregion

		#region Reading

		/// <summary>
		/// The lexem written by WriteXml.
		/// </summary>
		public static Lexem ReadString(string xml)
		{
			// Empty or whitespace-only text means no expression is stored.
			if (string.IsNullOrWhiteSpace(xml))
				return null;
			var lexem = Read(XElement.Parse(xml));
			var result = lexem as Lexem;
			// A List root reads as a LexemList, which is rejected here because it is not a Lexem.
			if (result == null)
				throw new FormatException("The XML holds a list, not a single lexem.");
			return result;
		}

		/// <summary>
		/// The lexem or list of lexems written by WriteXml (a function's parameter).
		/// </summary>
		internal static ILexem ReadLexem(string xml)
		{
			return Read(XElement.Parse(xml));
		}

		private static ILexem Read(XElement element)
		{
			// An element of the "lexem" namespace is a function's own wrapper around its Function element.
			if (element.Name.NamespaceName == "lexem")
				return Read(element.Elements().First());
			switch (element.Name.LocalName)
			{
				case "Criteria":
					// A missing Type means And, and a missing Not means false; every child must
					// read as an ICriterion, or the cast throws.
					var criteria = new Criteria(ParseEnum<ConditionType>(element, "Type", ConditionType.And)) { Not = ReadBool(element, "Not") };
					foreach (var child in element.Elements())
						criteria.Add((ICriterion)Read(child));
					return criteria;
				case "Criterion":
					var operands = element.Elements().ToList();
					// The two children are the left and right operands, in the order Write put
					// them.
					if (operands.Count != 2)
						throw new FormatException("A Criterion holds two operands.");
					return new Criterion(Read(operands[0]), Read(operands[1]), ParseEnum<CriterionOperator>(element, "Operator", CriterionOperator.Equal)) { Not = ReadBool(element, "Not") };
				case "Exists":
					return new CriterionExists
					{
						EntityName = (string)element.Attribute("Entity"),
						Not = ReadBool(element, "Not"),
						Condition = element.Elements().Select(e => (ICriterion)Read(e)).FirstOrDefault()
					};
				case "ChildExists":
					var childPath = element.Element("ChildPath");
					Path listPath = null;
					if (childPath != null)
					{
						listPath = new Path();
						foreach (var step in childPath.Elements())
							listPath.Add(ReadStep(step));
					}
					return new CriterionChildExists
					{
						EntityName = (string)element.Attribute("Entity"),
						Path = listPath,
						Not = ReadBool(element, "Not"),
						Condition = element.Elements().Where(e => e.Name.LocalName != "ChildPath").Select(e => (ICriterion)Read(e)).FirstOrDefault()
					};
				case "Tree":
					var treePath = element.Element("TreePath");
					Path nodePath = null;
					if (treePath != null)
					{
						nodePath = new Path();
						foreach (var step in treePath.Elements())
							nodePath.Add(ReadStep(step));
					}
					return new TreeQuery((string)element.Attribute("Entity"), ParseEnum<TreeQueryType>(element, "Type", TreeQueryType.AllParents), nodePath,
						element.Elements().Where(e => e.Name.LocalName != "TreePath").Select(e => (ICriterion)Read(e)).FirstOrDefault(),
						(int?)element.Attribute("FromLevel") ?? 0, (int?)element.Attribute("ToLevel") ?? 0);
				case "Path":
					var path = new Path();
					foreach (var step in element.Elements())
						path.Add(ReadStep(step));
					// OwnerQueryLevel is set after the steps are added and defaults to 0.
					path.OwnerQueryLevel = (int?)element.Attribute("OwnerQueryLevel") ?? 0;
					return path;
				case "UserQuery":
					// Type must be present and match a DataType name exactly: Enum.Parse is
					// case-sensitive here and throws on null, unlike ParseEnum.
					return new UserQueryOperand((DataType)Enum.Parse(typeof(DataType), (string)element.Attribute("Type")), (string)element.Attribute("Text"))
					{
						Entity = (string)element.Attribute("Entity"),
						isMultiValue = (bool?)element.Attribute("MultiValue") == true
					};
				case "Const":
					return new ConstOperand(ReadConst(element));
				case "Object":
					var keyText = (string)element.Attribute("Key");
					var keyType = (string)element.Attribute("KeyType");
					var key = keyText == null ? null : ParseValue(keyType, keyText);
					return new BaseObjectOperand((string)element.Attribute("Entity"), key, (string)element.Attribute("Text"));
				case "Count":
					var counted = element.Elements().FirstOrDefault();
					// An empty Count element uses the parameterless constructor, mirroring the
					// Count written with no lexem.
					return counted == null ? new Count() : new Count(Read(counted));
				case "List":
					return new LexemList(element.Elements().Select(Read).ToArray());
				case "Function":
					// Function.Create builds the function from its Name and its parameters read in
					// order.
					return Function.Create((string)element.Attribute("Name"), new LexemList(element.Elements().Select(Read).ToArray()));
			}
			throw new FormatException("Unknown lexem element " + element.Name.LocalName + ".");
		}

		private static Step ReadStep(XElement element)
		{
			var name = (string)element.Attribute("Name");
			switch (element.Name.LocalName)
			{
				case "System":
					// System names map to the shared static step instances, not to new objects.
					switch (name)
					{
						case SystemStepString.AllName:
							return Step.All;
						case SystemStepString.DisplayNameName:
							return Step.SSDisplayName;
						case SystemStepString.CurrentObjectName:
							return Step.CurrentObject;
						case SystemStepString.ObjectTypeIDName:
							return BaseObject.SSObjectTypeID;
						case SystemStepString.ObjectTypeName:
							return BaseObject.SSObjectType;
					}
					throw new FormatException("Unknown system step " + name + ".");
				case "As":
					return new StepAs((string)element.Attribute("Entity"));
				case "Step":
					var parameters = element.Element("List");
					// The parameters of a calculated-attribute step are stored as a List child;
					// without one, the step takes no parameters.
					return parameters == null ? new StepString(name) : new StepString(name, (LexemList)Read(parameters));
			}
			throw new FormatException("Unknown step element " + element.Name.LocalName + ".");
		}

		private static object ReadConst(XElement element)
		{
			if (ReadBool(element, "Collection"))
				return element.Elements("Item").Select(i => i.Attribute("Type") == null ? null : ParseValue((string)i.Attribute("Type"), i.Value)).ToArray();
			var type = (string)element.Attribute("Type");
			return type == null ? null : ParseValue(type, element.Value);
		}

		private static object ParseValue(string typeName, string text)
		{
			switch (typeName)
			{
				// These types are parsed by hand: Guid and byte[] cannot go through
				// Convert.ChangeType, DateTime must keep its Kind, and a missing type name means
				// text.
				case null:
				case "System.String":
					return text;
				case "System.Guid":
					return new Guid(text);
				case "System.DateTime":
					return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
				case "System.Byte[]":
					return Convert.FromBase64String(text);
				case "System.Boolean":
					return bool.Parse(text);
			}
			// Type.GetType resolves a name without an assembly only in the calling assembly and
			// mscorlib; any other name gives null and a FormatException.
			var type = Type.GetType(typeName);
			if (type == null)
				throw new FormatException("Unknown constant type " + typeName + ".");
			if (type.IsEnum)
				return Enum.Parse(type, text);
			// For example, "5" with System.Int32 becomes the int 5, parsed in the invariant
			// culture.
			return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}

		private static bool ReadBool(XElement element, string name)
		{
			// A missing attribute means false; text that is not a boolean makes the cast throw a
			// FormatException.
			return (bool?)element.Attribute(name) ?? false;
		}

		private static T ParseEnum<T>(XElement element, string name, T defaultValue) where T : struct
		{
			var text = (string)element.Attribute(name);
			// Names match ignoring case, so "and" reads as And; a missing attribute gives the
			// default.
			return text == null ? defaultValue : (T)Enum.Parse(typeof(T), text, true);
		}

		#endregion
	}
}
