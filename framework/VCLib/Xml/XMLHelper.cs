namespace VCLib.Xml
{
	/// <summary>
	/// The framework's XML helpers. InsuranceCompaniesHolder imports it (using static) and calls none of them, so it
	/// holds no member here.
	/// </summary>
	public static class XMLHelper
	{
	}
}
