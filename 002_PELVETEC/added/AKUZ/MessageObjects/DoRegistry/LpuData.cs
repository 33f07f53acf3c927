// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;
using System.Collections.Generic;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>The registry tree of a clinic: its branches (by branch id).</summary>
	[Serializable]
	public class LpuData
	{
		public Guid LpuId;

		public Dictionary<Guid, BranchData> branches;
	}
}
