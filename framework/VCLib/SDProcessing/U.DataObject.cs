namespace VCLib.SDProcessing
{
	/// <summary>
	/// The half of U that reads a DataObject from its XML text (a stored template selection:
	/// RouteToDiagnosticsForm reads ANALYSIS_INFO_ROUTE_LINK.TemplateSelection with it).
	/// </summary>
	public static partial class U
	{
		/// <summary>
		/// The DataObject the XML text holds (DataObject.Deserialize(xml), format V1).
		/// </summary>
		public static DataObject Deserialize(this string xml)
		{
			return DataObject.Deserialize(xml);
		}
	}
}
