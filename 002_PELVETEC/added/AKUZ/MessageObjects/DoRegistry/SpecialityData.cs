// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;
using System.Collections.Generic;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>A speciality of a branch in the registry tree with its resources (by ResourceID).</summary>
	[Serializable]
	public class SpecialityData
	{
		public Item<Guid> item;

		public Dictionary<int, ResourceData> resources;
	}
}
