// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;
using System.Collections.Generic;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>A work day of a resource in the registry tree: the free places, the hours, the admission length
	/// (moment, minutes), the states that hold that day, whether it can be booked, and its list entry.</summary>
	[Serializable]
	public class ScheduleItemData
	{
		public DateTime day;

		public int free;

		public int moment;

		public DateTime timeBegin;

		public DateTime timeEnd;

		public bool isOK;

		public List<StateData> states;

		public ScheduleItem item;
	}
}
