namespace AKUZ.Server
{
	/// <summary>
	/// Channels of a resource's quota (RESOURCE_QUOTA.Channel, codes 1..5): the registry's, and those that have quotas
	/// of their own per remote user or per resource group (RegistrationEntryHolder, RemoteLPUProcessHandler).
	/// </summary>
	public enum MedCardExchangeChannel
	{
		/// <summary>The registry's own quota of the resource: 1, the channel RegistrationEntryHolder.7 books "из регистратуры"
		/// by GetResourceQuotaData.</summary>
		Registry = 1,

		/// <summary>The users of remote clinics (RESOURCE_QUOTA.ResourceQuotaRemoteUsers). Value ours: the tree gives none
		/// (1 is the registry's channel, 2 the web's - CSOperationsHandler - and 5 the groups').</summary>
		RemoteUser = 3,

		/// <summary>Resource groups (RESOURCE_QUOTA.ResourceQuotaGroups): 5, the channel on which RegistrationEntryHolder.7
		/// and .8 book by the group quota (GetGroupQuotaData).</summary>
		Group = 5
	}
}
