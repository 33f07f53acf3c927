using PriteTra.Common;
using PriteTra.Expression;

namespace PriteTra.Report
{
	/// <summary>
	/// The attributes that a report template needs from its object.
	/// </summary>
	public static class ReportMethods
	{
		/// <summary>
		/// The attribute paths that the template (content, file name, format) reads from an object of the entity entityName
		/// (ReportSaveHandler.ParseFile); owner is the component that asks (a schema component gives its provider).
		/// </summary>
		public static PathsCollection GetRequiredAttributes(object owner, byte[] content, System.Type formatType, string fileName, string entityName)
		{
			var component = owner as VCLib.ISchemaComponent;
			PathsCollection paths;
			ReportSaveHandler.ParseFile(BaseObject.GetObjectDescription(entityName), new ReportData(content, fileName, formatType), formatType,
				component != null && component.CI != null ? component.CI.Provider : null, out paths);
			return paths ?? new PathsCollection();
		}
	}
}
