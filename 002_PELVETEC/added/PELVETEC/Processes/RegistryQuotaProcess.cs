using System;
using VCLib.Common;

namespace PELVETEC.Processes
{
	/// <summary>
	/// The quota processes of the registration server (RegistrationEntryHolder serves "REH.GetResourceQuotaData",
	/// "REH.GetRemoteUserQuotaData", "REH.GetGroupQuotaData", "REH.GetQuotasData" and "REH.GetGroup" and answers
	/// under the process): how many places of a resource's day are left for a channel, a remote user or a resource
	/// group, and the group of a post. The parameters are named as the holder reads them.
	/// </summary>
	public static class RegistryQuotaProcess
	{
		/// <summary>The quota of the resource's day for the channel, out of the counts of places given.</summary>
		public static QuotaData GetResourceQuotaData(int resourceID, DateTime date, int channel, int count1, int count2, int count3, int totalCount, int payType)
		{
			var process = new Process("REH.GetResourceQuotaData");
			process.SetParameterValue("resourceID", resourceID);
			process.SetParameterValue("date", date);
			process.SetParameterValue("channel", channel);
			process.SetParameterValue("count1", count1);
			process.SetParameterValue("count2", count2);
			process.SetParameterValue("count3", count3);
			process.SetParameterValue("totalCount", totalCount);
			process.SetParameterValue("payType", payType);
			return (QuotaData)process.Run()[process];
		}

		/// <summary>The quota of the resource's day left to the remote user.</summary>
		public static QuotaData GetRemoteUserQuotaData(int resourceID, DateTime date, Guid remoteUserID, int remoteUserCount1, int remoteUserCount2, int remoteUserCount3, int remoteCount1, int remoteCount2, int remoteCount3, int totalCount, int payType)
		{
			var process = new Process("REH.GetRemoteUserQuotaData");
			process.SetParameterValue("resourceID", resourceID);
			process.SetParameterValue("date", date);
			process.SetParameterValue("remoteUserID", remoteUserID);
			process.SetParameterValue("remoteUserCount1", remoteUserCount1);
			process.SetParameterValue("remoteUserCount2", remoteUserCount2);
			process.SetParameterValue("remoteUserCount3", remoteUserCount3);
			process.SetParameterValue("remoteCount1", remoteCount1);
			process.SetParameterValue("remoteCount2", remoteCount2);
			process.SetParameterValue("remoteCount3", remoteCount3);
			process.SetParameterValue("totalCount", totalCount);
			process.SetParameterValue("payType", payType);
			return (QuotaData)process.Run()[process];
		}

		/// <summary>The quota of the resource's day left to the resource group (none: the resource's and the
		/// doctor's quota only).</summary>
		public static QuotaData GetGroupQuotaData(int resourceID, DateTime date, Guid? groupID, int groupCount1, int groupCount2, int groupCount3, int doctorCount1, int doctorCount2, int doctorCount3, int totalCount, int payType)
		{
			var process = new Process("REH.GetGroupQuotaData");
			process.SetParameterValue("resourceID", resourceID);
			process.SetParameterValue("date", date);
			process.SetParameterValue("groupID", groupID);
			process.SetParameterValue("groupCount1", groupCount1);
			process.SetParameterValue("groupCount2", groupCount2);
			process.SetParameterValue("groupCount3", groupCount3);
			process.SetParameterValue("doctorCount1", doctorCount1);
			process.SetParameterValue("doctorCount2", doctorCount2);
			process.SetParameterValue("doctorCount3", doctorCount3);
			process.SetParameterValue("totalCount", totalCount);
			process.SetParameterValue("payType", payType);
			return (QuotaData)process.Run()[process];
		}

		/// <summary>The quotas of the tickets (each of the resource at the same index) for the channel.</summary>
		public static QuotaData[] GetQuotasData(Guid[] tickets, int[] resources, int channel, int payType)
		{
			var process = new Process("REH.GetQuotasData");
			process.SetParameterValue("tickets", tickets);
			process.SetParameterValue("resources", resources);
			process.SetParameterValue("channel", channel);
			process.SetParameterValue("payType", payType);
			return (QuotaData[])process.Run()[process];
		}

		/// <summary>The quotas of the tickets with the channel and the pay type given as flags, as EntriesChoiceForm asks:
		/// channel 1 when channel1 is set (0 otherwise), pay type 1 (ДМС) when paid, else 0 (ОМС).</summary>
		public static QuotaData[] GetQuotasData(Guid[] tickets, int[] resources, bool channel1, bool paid)
		{
			return GetQuotasData(tickets, resources, channel1 ? 1 : 0, paid ? 1 : 0);
		}

		/// <summary>The resource group of the post in the division for the resource; null when there is none.</summary>
		public static Guid? GetGroup(int resourceID, int postID, Guid divisionID)
		{
			var process = new Process("REH.GetGroup");
			process.SetParameterValue("resourceID", resourceID);
			process.SetParameterValue("postID", postID);
			process.SetParameterValue("divisionID", divisionID);
			return (Guid?)process.Run()[process];
		}
	}
}
