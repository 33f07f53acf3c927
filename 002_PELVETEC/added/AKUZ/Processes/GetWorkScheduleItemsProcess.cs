using System;
using AKUZ.Entities;
using VCLib.Common;
using VCLib.SDProcessing;

namespace AKUZ.Processes
{
	/// <summary>
	/// The process "GetWorkScheduleItemsProcess": the schedule items (tickets) of a resource for a week of a registry
	/// view, which the server's GetRegistryHandler gives as a serialized DataObject (an object named "error" with a
	/// Description when it fails).
	/// </summary>
	public static class GetWorkScheduleItemsProcess
	{
		public const string Name = "GetWorkScheduleItemsProcess";

		/// <summary>The items; isNewPolyclinic tells the new polyclinic registry (MainOMSRegistryForm2) from the old one.</summary>
		public static DataObject Run(RegistryData registryData, string weekId, string resourceGroupId, int resourceId, bool isNewPolyclinic, DateTime? date)
		{
			Process process = new Process(Name, registryData);
			process.SetParameterValue("WeekID", weekId);
			process.SetParameterValue("ResourceGroupID", resourceGroupId);
			process.SetParameterValue("ResourceID", resourceId);
			process.SetParameterValue("IsNewPolyclinic", isNewPolyclinic);
			process.SetParameterValue("Date", date);
			string xml = process.Run()[process] as string;
			return xml == null ? null : DataObject.Deserialize(xml);
		}

		/// <summary>The items for the old registry form (DoRegistryForm).</summary>
		public static DataObject Run(RegistryData registryData, string weekId, string resourceGroupId, int resourceId, DateTime? date)
		{
			return Run(registryData, weekId, resourceGroupId, resourceId, false, date);
		}
	}
}
