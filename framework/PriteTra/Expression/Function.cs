using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PriteTra.Description;

namespace PriteTra.Expression
{
	/// <summary>
	/// A function of an expression over its parameters (lexems evaluated on the same object): RegularExpression,
	/// Str, and the functions other assemblies register by name (RegisterFunction). It may stand on the left of a
	/// Criterion. In XML (XmlHRSerializer) it is a Function element with its Name and its parameters; in a binary
	/// stream (Pack, the BinaryReader constructor) its parameters in their XML form.
	/// </summary>
	[Serializable]
	public abstract class Function : Lexem
	{
		private static readonly Dictionary<string, Type> registered = new Dictionary<string, Type>();

		protected Function()
			: this(new LexemList())
		{
		}

		protected Function(LexemList parameters)
		{
			Parameters = parameters ?? new LexemList();
		}

		/// <summary>
		/// A copy of the function: the same parameters in a list of its own.
		/// </summary>
		protected Function(Function etalon)
			: this(new LexemList(etalon.Parameters.ToArray()))
		{
		}

		/// <summary>
		/// Reads the parameters that Pack wrote.
		/// </summary>
		protected Function(BinaryReader reader)
			: this(new LexemList())
		{
			var count = reader.ReadInt32();
			for (var i = 0; i < count; i++)
				Parameters.Add(XmlHRSerializer.ReadLexem(reader.ReadString()));
		}

		public LexemList Parameters { get; private set; }

		/// <summary>
		/// The name the function is known by in XML and to Create; the class name unless the function says another.
		/// </summary>
		public virtual string Name
		{
			get { return GetType().Name; }
		}

		/// <summary>
		/// The name a user sees for the function (in the filter editor); its Name unless it says another.
		/// </summary>
		public virtual string HumanReadableFunctionName
		{
			get { return Name; }
		}

		/// <summary>
		/// The type of the function's value; text unless the function says another.
		/// </summary>
		public virtual DataType GetResultType(LexemTypeContext context)
		{
			return DataType.String;
		}

		/// <summary>
		/// A copy of the function (CloneInternal).
		/// </summary>
		public Function Clone()
		{
			return (Function)CloneInternal();
		}

		/// <summary>
		/// The copy Clone gives: the same function with a list of parameters of its own.
		/// </summary>
		protected virtual object CloneInternal()
		{
			var copy = (Function)MemberwiseClone();
			copy.Parameters = new LexemList(Parameters.ToArray());
			return copy;
		}

		/// <summary>
		/// Writes the parameters to a binary stream (each in its XML form), for the BinaryReader constructor.
		/// </summary>
		public virtual void Pack(BinaryWriter writer)
		{
			writer.Write(Parameters.Count);
			foreach (var parameter in Parameters)
				writer.Write(new XmlHRSerializer().WriteXml(parameter));
		}

		/// <summary>
		/// Writes the function's element (Function, its Name, its parameters) to the serializer's Writer; a function
		/// may wrap it in an element of its own.
		/// </summary>
		public virtual void WriteXml(XmlHRSerializer writer)
		{
			XmlHRSerializer.WriteFunctionElement(this, writer.Writer);
		}

		/// <summary>
		/// Makes the function of the type known to Create (and so to XmlHRSerializer) under the name. The type takes
		/// its parameters in a constructor with a LexemList.
		/// </summary>
		public static void RegisterFunction(string name, Type type)
		{
			lock (registered)
				registered[name] = type;
		}

		/// <summary>
		/// The function of the name (RegularExpression, Str, or one registered) over the parameters; for
		/// XmlHRSerializer.
		/// </summary>
		internal static Function Create(string name, LexemList parameters)
		{
			switch (name)
			{
				case "RegularExpression":
					return new RegularExpression(parameters);
				case "Str":
					return new Str(parameters);
				case "IsNull":
					return new IsNull(parameters);
				case "Format":
					return new Format(parameters);
			}
			Type type;
			lock (registered)
				registered.TryGetValue(name, out type);
			if (type != null)
				return (Function)Activator.CreateInstance(type, parameters);
			throw new NotSupportedException("Unknown function " + name + ".");
		}
	}
}
