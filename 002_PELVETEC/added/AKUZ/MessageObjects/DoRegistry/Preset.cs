// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Entities;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>What a registry request is narrowed to from the start: a branch and a speciality (by code), or
	/// resources.</summary>
	[Serializable]
	public class Preset
	{
		public string branchCode;

		public string specCode;

		public List<int> resourceIds;

		/// <summary>The branch and speciality; the resources of the registry data given (when any name real
		/// resources) narrow it further.</summary>
		public Preset(string branchCode, string specCode, RegistryData[] registryData)
		{
			this.branchCode = branchCode;
			this.specCode = specCode;
			if (registryData != null)
			{
				var ids = registryData.Where(r => r != null && r.ResourceIDs != null).SelectMany(r => r.ResourceIDs).Where(id => id >= 0).Distinct().ToList();
				if (ids.Count > 0)
					resourceIds = ids;
			}
		}

		/// <summary>One resource.</summary>
		public Preset(int resource)
		{
			resourceIds = new List<int> { resource };
		}
	}
}
