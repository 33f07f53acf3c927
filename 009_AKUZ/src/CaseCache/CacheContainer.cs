/*
 * Plain data types for an in-memory case and scheduling cache. A ScheduleIndex orders DayBucket
 * entries by date, and each bucket maps ids to cases, reservations and appointments. Each
 * CaseRecord keeps its own slots by date and by ResourceKey, together with its reservations.
 * Appointments and reservations identify resources through the four-part ResourceKey and refer to
 * owners or parents through Guid fields. Appointment also holds its ScheduleSlot object directly.
 */
using System;
using System.Collections.Generic;

namespace CaseCache
{
	public partial class CacheContainer
	{
		internal partial class CaseRecord : IComparable<CaseRecord>
		{
			internal Guid Id;
			internal int Revision;
			internal int Version;
			internal string Title;
			/// <summary>
			/// DateTime keys match only on exact ticks, so a lookup with 10:30 on a date misses an
			/// entry stored at that date's midnight.
			/// </summary>
			internal Dictionary<DateTime, TimeSlotSet> SlotsByDate;
			/// <summary>
			/// ResourceKey has no Equals override, so lookups compare all four fields by value;
			/// keys differing only in Parent are distinct entries.
			/// </summary>
			internal Dictionary<ResourceKey, ScheduleSlot> SlotsByKey;
			internal Dictionary<Guid, Reservation> ReservationsById;
		}

		internal class DayBucket
		{
			internal DateTime Start;
			internal TimeSpan Duration;
			internal TimeSpan Offset;
			internal Dictionary<Guid, CaseRecord> CasesById;
			internal Dictionary<Guid, Reservation> ReservationsById;
			internal Dictionary<Guid, Appointment> AppointmentsById;
		}

		internal class TimeSlotSet
		{
			internal TimeSpan[] Slots;
			internal TimeSpan Step;
		}

		internal class Appointment
		{
			internal VisitKind Kind;
			internal Guid Id;
			internal ResourceKey Key;
			internal Guid ParentId;
			internal int Number;
			internal ScheduleSlot Slot;
			internal int Priority;
			internal bool IsConfirmed;
			internal int Sequence;
			internal DateTime Created;
			internal TimeSpan Begin;
			internal TimeSpan Finish;
			internal TimeSpan Length;
		}

		internal class Reservation
		{
			internal Guid Id;
			internal int Count;
			internal DateTime Booked;
			internal TimeSpan Hold;
			internal Guid OwnerId;
			internal ResourceKey Key;
		}

		internal struct ResourceKey
		{
			internal Guid Id;
			internal Guid Scope;
			internal Guid Owner;
			/// <summary>
			/// A null Parent and a Parent of Guid.Empty are unequal, so they produce different
			/// ResourceKey values.
			/// </summary>
			internal Guid? Parent;
		}

		internal enum EventKind
		{
			/// <summary>
			/// Invalid sits below None, which is 0 and is therefore the value an unassigned
			/// EventKind field holds.
			/// </summary>
			Invalid = -1,
			None = 0,
			Pending = 1,
			Active = 2,
			Closed = 3,
			Suspended = 4,
			Completed = 5,
			Archived = 6,
			Deleted = 7,
		}

		internal enum VisitKind
		{
			/// <summary>
			/// Walkin is 0, so an Appointment whose Kind is unassigned reads as a walk-in.
			/// </summary>
			Walkin = 0,
			Scheduled = 1,
			Emergency = 2,
		}

		internal class ScheduleSlot
		{
			internal Guid Key;
			internal Guid Owner;
			internal Guid Resource;
			internal int Capacity;
			internal TimeSpan Start;
			internal TimeSpan End;
			internal TimeSpan Gap;
		}

		internal class ScheduleIndex
		{
			internal int Version;
			/// <summary>
			/// SortedDictionary enumerates days in ascending date order, at logarithmic rather than
			/// hashed lookup cost.
			/// </summary>
			internal SortedDictionary<DateTime, DayBucket> DaysByDate;
		}

		internal class Measurement
		{
			public double Minimum;
			public double Maximum;
			public int Count;
			public TimeSpan Total;
			public int Errors;
		}

		internal class CaseSnapshot
		{
			internal int Number;
			internal Guid Id;
			internal CaseRecord Record;
			internal TimeSpan Start;
			internal TimeSpan End;
		}

		internal class AppointmentIndex
		{
			internal int Count;
			/// <summary>
			/// readonly fixes only the reference; entries can still change, and Count is a separate
			/// field that is not derived from them.
			/// </summary>
			private readonly Dictionary<Guid, Appointment> items;
		}

		internal class ReservationIndex
		{
			internal int Count;
			private readonly Dictionary<Guid, Reservation> items;
		}

		internal class ScheduleSlotIndex
		{
			internal int Count;
			private readonly Dictionary<ResourceKey, ScheduleSlot> items;
		}

		internal class CaseReport
		{
			public CaseRecord Record;
			public double Minimum;
			public double Maximum;
			public List<Measurement> Measurements;
		}

		internal class CaseIndex
		{
			internal int Count;
			internal Dictionary<Guid, CaseRecord> CasesById;
		}
	}
}
