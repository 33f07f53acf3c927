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

		public Types ValueType { get; private set; }
	}
}
