// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>
	/// A registry request: the level asked for (state), the clinic, branch, speciality and resource chosen so far,
	/// the days, the patient, the service and a preset; sheduleNeed asks for the work days too.
	/// </summary>
	[Serializable]
	public class Request
	{
		/// <summary>The level of the registry the answer fills.</summary>
		public enum State
		{
			/// <summary>The branches of the clinic.</summary>
			lpu,
			/// <summary>The specialities of the branch.</summary>
			branch,
			/// <summary>The resources of the speciality (and their days).</summary>
			speciality,
			/// <summary>The days of the resource.</summary>
			resource,
			/// <summary>The whole tree at once (SpecialityEditorForm).</summary>
			fetched,
			/// <summary>The answer has been taken (SpecialityEditorForm).</summary>
			completed,
		}

		public State state;

		public Guid? lpu;

		public Guid? branch;

		public string branchCode;

		public Guid? speciality;

		public int? resource;

		public DateTime? dateFrom;

		public DateTime? dateTo;

		public Guid? patient;

		public Guid? serviceId;

		public Preset preset;

		public bool sheduleNeed;
	}
}
