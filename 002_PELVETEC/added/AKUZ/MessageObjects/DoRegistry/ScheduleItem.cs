// Added: a message of the registry (DoRegistry) exchange: the client (MainOMSRegistryForm2,
// SpecialityEditorForm, DoRegistry.Presenter) sends a Request with the process "GetDoRegistryResponse" and the
// server (RegistrationEntryHolder.GetDoRegistryResponse) answers with a Response. No file declares it; written from
// both sides' use. Member names as the callers spell them.
using System;

namespace AKUZ.MessageObjects.DoRegistry
{
	/// <summary>A work-schedule item as the registry shows it: the day, the doctor or room, the speciality, the hours,
	/// the free places and the cabinet (visit place code).</summary>
	[Serializable]
	public class ScheduleItem : Item<Guid>
	{
		public DateTime date;

		/// <summary>The doctor's or the room's name.</summary>
		public string surgery;

		public string speciality;

		/// <summary>The hours, "HH:mm-HH:mm".</summary>
		public string time;

		public int free;

		/// <summary>The code of the visit place; empty for the usual one.</summary>
		public string cabinet;

		public ScheduleItem(Guid id, DateTime date, string surgery, string speciality, string time, int free, string cabinet)
			: base(string.Format("{0:dd.MM.yyyy} {1}", date, time), id)
		{
			this.date = date;
			this.surgery = surgery;
			this.speciality = speciality;
			this.time = time;
			this.free = free;
			this.cabinet = cabinet;
		}
	}
}
