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
		Double = (byte)'O',
		// The other type letters of the xBase formats (AttachmentsProcessHandler's import of the fund's DBF names them):
		Binary = (byte)'B',
		Currency = (byte)'Y',
		DateTime = (byte)'T',
		Float = (byte)'F',
		General = (byte)'G',
		Memo = (byte)'M',
		Timestamp = (byte)'@',
		VarChar = (byte)'V',
		Varbinary = (byte)'Q',
		// Names the import's switch also lists that no xBase type letter stands for (so no field read has them).
		// Values ours: the tree gives none; lower-case letters, which no descriptor uses.
		Byte = (byte)'b',
		Long = (byte)'l',
		Short = (byte)'s',
		Raw = (byte)'r',
		Lock = (byte)'k',
		M = (byte)'m',
		Object = (byte)'o',
		Time = (byte)'t'
	}
}
