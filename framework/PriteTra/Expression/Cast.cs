using System;
using System.Collections;
using System.Globalization;

namespace PriteTra.Expression
{
	/// <summary>
	/// A value converted to a type: parameters (value, type name), the type named as a .NET type of System
	/// ("Int32", "Int64", "Decimal", "Double", "String", "DateTime", "Boolean", "Guid"); CAST in SQL. Null stays null.
	/// </summary>
	[Serializable]
	public class Cast : Function
	{
		public Cast(LexemList parameters)
			: base(parameters)
		{
		}

		/// <summary>
		/// The value converted to the data type (String, Integer, Long, Decimal, DateTime, Guid, Bool, Double).
		/// </summary>
		public Cast(ILexem value, PriteTra.Description.DataType type)
			: base(new LexemList(value, new ConstOperand(TypeNameOf(type))))
		{
		}

		private static string TypeNameOf(PriteTra.Description.DataType type)
		{
			switch (type)
			{
				case PriteTra.Description.DataType.String: return "String";
				case PriteTra.Description.DataType.Integer: return "Int32";
				case PriteTra.Description.DataType.Long: return "Int64";
				case PriteTra.Description.DataType.Decimal: return "Decimal";
				case PriteTra.Description.DataType.DateTime: return "DateTime";
				case PriteTra.Description.DataType.Guid: return "Guid";
				case PriteTra.Description.DataType.Bool: return "Boolean";
				case PriteTra.Description.DataType.Double: return "Double";
			}
			throw new ArgumentException("Cast to " + type + " is not possible.");
		}

		/// <summary>
		/// The name of the type converted to.
		/// </summary>
		public string TypeName
		{
			get { return Parameters[1].Evaluate(null, null) as string; }
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var value = Parameters[0].Evaluate(obj, parameters);
			if (value == null)
				return null;
			var type = ClrType(TypeName);
			if (type == typeof(Guid))
				return value is Guid ? value : new Guid(value.ToString());
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The .NET type of the name (with or without "System.").
		/// </summary>
		public static Type ClrType(string typeName)
		{
			if (string.IsNullOrEmpty(typeName))
				throw new ArgumentException("Cast needs the name of a type.");
			var type = Type.GetType(typeName.Contains(".") ? typeName : "System." + typeName, false, true);
			if (type == null)
				throw new ArgumentException("Unknown type " + typeName + " in Cast.");
			return type;
		}
	}
}
