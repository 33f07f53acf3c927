// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;
using System.Collections.Generic;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>A doctor or room of a speciality in the registry tree, with its permission and work days.</summary>
	[Serializable]
	public class ResourceData
	{
		public Item<int> item;

		public int permission;

		public List<ScheduleItemData> scheduleItems;

		/// <summary>Whether the patient of the request may book this resource (the server's permission checks by
		/// attachment, RegistrationEntryHolder.GetDoRegistryResponse).</summary>
		public bool isOK;
	}
}
