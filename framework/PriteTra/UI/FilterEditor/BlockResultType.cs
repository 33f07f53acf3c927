using PriteTra.Description;

namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// The type of the value that a block's lexem yields, checked by the blocks that take it as an argument.
	/// </summary>
	public class BlockResultType
	{
		public enum Types
		{
			Unknown,
			Boolean,
			Const,
			Date,
			String,
			Object
		}

		public BlockResultType(Types valueType)
		{
			ValueType = valueType;
		}

		/// <summary>
		/// The type of a value of the attribute type: a date, a yes/no, a text, an object (a link), else a constant.
		/// </summary>
		public BlockResultType(DataType dataType)
			: this(FromDataType(dataType))
		{
		}

		public Types ValueType { get; private set; }

		/// <summary>
		/// The entity of an object value (a link); null when not known or not an object.
		/// </summary>
		public string Entity { get; set; }

		private static Types FromDataType(DataType dataType)
		{
			switch (dataType)
			{
				case DataType.DateTime:
					return Types.Date;
				case DataType.Bool:
					return Types.Boolean;
				case DataType.String:
					return Types.String;
				case DataType.Reference:
					return Types.Object;
				default:
					return Types.Const;
			}
		}
	}
}
