using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "GetWorkScheduleItemTicketsProcess": the tickets of one schedule item, with or without the
	/// secondary (extra) tickets, for the given entry place; the server's GetRegistryHandler gives them as a
	/// serialized DataObject.
	/// </summary>
	public static class GetWorkScheduleItemTicketsProcess
	{
		public const string Name = "GetWorkScheduleItemTicketsProcess";

		/// <summary>The schedule item (its id as a string) with its tickets.</summary>
		public static DataObject Run(string workScheduleItemId, bool withSecondaryTickets, int entryPlace)
		{
			Process process = new Process(Name);
			process.SetParameterValue("WeekID", workScheduleItemId);
			process.SetParameterValue("ParamSecondaryTickets", withSecondaryTickets);
			process.SetParameterValue("entryPlace", entryPlace);
			string xml = process.Run()[process] as string;
			return xml == null ? null : DataObject.Deserialize(xml);
		}
	}
}
