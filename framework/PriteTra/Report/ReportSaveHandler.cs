using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Common;

namespace PriteTra.Report
{
	/// <summary>
	/// Reads which attributes a report template needs, so that the object is fetched with them before the report is made.
	/// </summary>
	public static class ReportSaveHandler
	{
		/// <summary>
		/// The attribute paths that the template of data reads from an object of od. The report engine is not in the tree
		/// (see PriteTra.Server.ReportHandler, the stand-in that makes the documents): its documents show the object's value
		/// and choice attributes except the key, so these are the paths; null when od is null.
		/// </summary>
		public static void ParseFile(IObjectDescription od, ReportData data, System.Type formatType, ComponentProvider provider, out PathsCollection paths)
		{
			paths = null;
			if (od == null)
				return;
			paths = new PathsCollection();
			foreach (IAttributeDescription attribute in od.Attributes)
			{
				if ((attribute.IsValue || attribute.IsChoice) && !attribute.IsPrimaryKey)
					paths.Add(new StepString(attribute.Name));
			}
		}
	}
}
