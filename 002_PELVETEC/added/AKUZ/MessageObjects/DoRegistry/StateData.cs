// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>A state post of a resource (STATE_POST) with the days it holds (dateTo null: open).</summary>
	[Serializable]
	public class StateData
	{
		public Guid id;

		public int resourceId;

		public DateTime dateFrom;

		public DateTime? dateTo;
	}
}
