// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;
using System.Collections.Generic;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>A branch in the registry tree with its specialities and state posts.</summary>
	[Serializable]
	public class BranchData
	{
		public BranchItem item;

		public Dictionary<Guid, SpecialityData> specialities;

		public List<StateData> states;
	}
}
