namespace VCLib.Tools
{
	/// <summary>
	/// The parameters of an XLSConverter (Excel .xls workbooks).
	/// </summary>
	public class XLSConverterParam : ConverterParam
	{
	}
}
