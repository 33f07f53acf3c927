using System;
using System.Collections;
using System.Runtime.Serialization;

namespace PriteTra.Expression
{
	/// <summary>
	/// Base of the nodes of an expression (steps, paths, operands, criteria, functions): a lexem is computed
	/// on an object in memory by Evaluate, and the data provider turns the same tree into SQL.
	/// </summary>
	[Serializable]
	public abstract partial class Lexem : ILexem, ICriterion
	{
		public abstract object Evaluate(object obj, Hashtable parameters);

		/// <summary>
		/// The comparison of a lexem with a number, as a criterion ((Lexem)SENDING_DN.sichSendStatus == code;
		/// SendingDNHolder). A step has its own.
		/// </summary>
		public static Criterion operator ==(Lexem left, int right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.Equal);
		}

		public static Criterion operator !=(Lexem left, int right)
		{
			return new Criterion(left, new ConstOperand(right), CriterionOperator.NotEqual);
		}

		/// <summary>
		/// The plain value of an evaluation result: a constant gives its value, DBNull null, anything else itself.
		/// </summary>
		public static object AsValue(object value)
		{
			var constant = value as ConstOperand;
			if (constant != null)
				return constant.Obj;
			return value is DBNull ? null : value;
		}

		/// <summary>
		/// A lexem standing where a condition goes (a filter or a query condition held as a Lexem): met when it
		/// evaluates to true for the object. The conditions (Criterion, Criteria, the Exists criteria) have their own.
		/// </summary>
		public bool IsMetBy(object obj)
		{
			return Evaluate(obj, null) is bool value && value;
		}

		/// <summary>
		/// The paths the expression reads on the object it is evaluated on (LexemProcessor.GetRequiredAttributes), in
		/// the context given (none: the default).
		/// </summary>
		public PathsCollection GetRequiredAttributes(RequiredAttributeContext context = null)
		{
			return LexemProcessor.GetRequiredAttributes(this, context);
		}

		/// <summary>
		/// The parameters a lexem stored in serialization data under "Parameters" (a lexem that stores itself through
		/// ISerializable); none when it stored none.
		/// </summary>
		/// <summary>
		/// The lexem as the XML text it is stored in (XmlHRSerializer.WriteXml; XmlHRSerializer.ReadString reads it back).
		/// </summary>
		public string Xml
		{
			get { return new XmlHRSerializer().WriteXml(this); }
		}

		/// <summary>
		/// A deep copy of the lexem (its parameters copied too), to change without touching this one.
		/// </summary>
		public Lexem Clone()
		{
			var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			using (var stream = new System.IO.MemoryStream())
			{
				formatter.Serialize(stream, this);
				stream.Position = 0;
				return (Lexem)formatter.Deserialize(stream);
			}
		}

		protected static LexemList FromSerialization(SerializationInfo info, StreamingContext context)
		{
			foreach (SerializationEntry entry in info)
				if (entry.Name == "Parameters")
					return entry.Value as LexemList ?? new LexemList();
			return new LexemList();
		}
	}
}
