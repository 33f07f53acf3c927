using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Filling the records of an ambulance event from the entry they are made by (the registration holder opens a visit
	/// or an examination for an entry; the operator's module does the same for a sick-call accept link): the same
	/// fields DOCTOR_VISIT.FillVisit copies from an examination, taken from the entry. Only empty fields are filled.
	/// </summary>
	public partial class ENTRY_AMBULANCE
	{
		/// <summary>
		/// Links the visit to the entry and puts it among the visits of the entry's event (the registration holder reads
		/// the new inspection's event right after, for its examination, and the examination finds its visit there:
		/// MEDICAL_EXAMINATION.DoctorVisit), and fills its post (the entry's resource), date and time (the
		/// entry's date, the ticket's time) and, for an ambulance inspection, the entry type 1 (as DOCTOR_VISIT.FillVisit does).
		/// </summary>
		public static void FillVisit(DOCTOR_VISIT dv, ENTRY_BASE entry)
		{
			if (dv == null || entry == null)
				return;
			var ambulance = entry as ENTRY_AMBULANCE;
			if (dv.EntryAmbulance == null && ambulance != null)
				dv.EntryAmbulance = ambulance;
			if (dv.AmbulanceEvent == null && ambulance != null && ambulance.AmbulanceEvent != null)
				ambulance.AmbulanceEvent.DoctorVisits.Add(dv);
			if (dv.Post == null)
				dv.Post = entry.Resource as POST;
			if (dv.VisitDate.IsNull && !entry.EntryDate.IsNull)
				dv.VisitDate.Value = entry.EntryDate.Value.Date;
			if (dv.VisitTime.IsNull && entry.Ticket != null && !entry.Ticket.TicketTime.IsNull)
				dv.VisitTime.Value = entry.Ticket.TicketTime.Value;
			var inspection = dv as AMBULANCE_DOCTOR_INSPECTION;
			if (inspection != null && inspection.EntryType == null)
				inspection.EntryType = BaseEnumHolder.CurrentHolder["EntryType", 1, inspection.Apartment];
		}

		/// <summary>
		/// Links the examination to the entry and the event and fills its post, date and time from the entry.
		/// </summary>
		public static void FillExamination(MEDICAL_EXAMINATION me, ENTRY_BASE entry, AMBULANCE_EVENT ambulanceEvent)
		{
			if (me == null || entry == null)
				return;
			if (me.EntryAmbulance == null && entry is ENTRY_AMBULANCE)
				me.EntryAmbulance = (ENTRY_AMBULANCE)entry;
			if (me.AmbulanceEvent == null && ambulanceEvent != null)
			{
				me.AmbulanceEvent = ambulanceEvent;
				if (me.AmbulanceCard == null)
					me.AmbulanceCard = ambulanceEvent.AmbulanceCard;
			}
			if (me.Post == null)
				me.Post = entry.Resource as POST;
			if (me.ExaminationDate.IsNull && !entry.EntryDate.IsNull)
				me.ExaminationDate.Value = entry.EntryDate.Value.Date;
			if (me.ExaminationTime.IsNull && entry.Ticket != null && !entry.Ticket.TicketTime.IsNull)
				me.ExaminationTime.Value = entry.Ticket.TicketTime.Value;
		}
	}
}
