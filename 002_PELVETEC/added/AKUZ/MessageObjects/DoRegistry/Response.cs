// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>
	/// A registry answer: the list of the level asked for (branches, specialities, resources or work days) and, when
	/// the days were asked for, the clinic's tree.
	/// </summary>
	[Serializable]
	public class Response
	{
		public LpuData lpuTree;

		public List<BranchItem> branches;

		public List<Item<Guid>> specialities;

		public List<Item<int>> resources;

		public List<ScheduleItem> scheduleItems;

		/// <summary>The branch of the tree with that branch code; null when the tree has none.</summary>
		public BranchData GetBranchByCode(string code)
		{
			if (lpuTree == null || lpuTree.branches == null)
				return null;
			return lpuTree.branches.Values.FirstOrDefault(b => b.item != null && b.item.branchCode == code);
		}
	}
}
