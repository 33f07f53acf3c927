namespace VCLib.DBF
{
	/// <summary>
	/// The type of a DBF column; the value is the type letter written in the field descriptor.
	/// </summary>
	public enum NativeDbType : byte
	{
		Char = (byte)'C',
		Numeric = (byte)'N',
		Date = (byte)'D',
		Logical = (byte)'L',
		Integer = (byte)'I',
		Double = (byte)'O'
	}
}
