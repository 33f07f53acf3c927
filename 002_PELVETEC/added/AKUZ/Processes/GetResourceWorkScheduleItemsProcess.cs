using AKUZ.Entities;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "GetResourceWorkScheduleItems": the schedule days of a resource from a week before today on, with their
	/// tickets; for a teleconsultation entry only the days that hold teleconsultation tickets. The server's
	/// GetRegistryHandler gives them as a serialized DataObject (list WSItems).
	/// </summary>
	public static class GetResourceWorkScheduleItemsProcess
	{
		public const string Name = "GetResourceWorkScheduleItems";

		/// <summary>The schedule days of the resource (its id as a string) for the entry to be moved.</summary>
		public static DataObject Run(string resourceId, ENTRY_BASE entry)
		{
			Process process = new Process(Name);
			process.SetParameterValue("ResourceID", resourceId);
			process.SetParameterValue("ParamTicketType", entry is ENTRY_TO_TELECONSULTATION ? (int?)TICKET._TicketType._8 : null);
			string xml = process.Run()[process] as string;
			return xml == null ? null : DataObject.Deserialize(xml);
		}
	}
}
