namespace PriteTra.Expression
{
	/// <summary>
	/// The constant operand of a value: value.CreateConst() is new ConstOperand(value) (a key, an identifier to
	/// compare a path with).
	/// </summary>
	public static class ConstOperandExtensions
	{
		public static ConstOperand CreateConst(this object value)
		{
			return new ConstOperand(value);
		}
	}
}
