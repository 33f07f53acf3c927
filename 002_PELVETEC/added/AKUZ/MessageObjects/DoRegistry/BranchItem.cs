// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>A branch of the clinic in the registry list (isLpu: the branch is the clinic itself).</summary>
	[Serializable]
	public class BranchItem : Item<Guid>
	{
		public bool isLpu;

		public string branchCode;

		public BranchItem(string displayName, Guid id, bool isLpu)
			: base(displayName, id)
		{
			this.isLpu = isLpu;
		}
	}
}
