// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>An entry of a registry list: its id and the name shown.</summary>
	[Serializable]
	public class Item<T>
	{
		public T id;

		public string displayName;

		public Item(string displayName, T id)
		{
			this.displayName = displayName;
			this.id = id;
		}

		public override string ToString()
		{
			return displayName;
		}
	}
}
