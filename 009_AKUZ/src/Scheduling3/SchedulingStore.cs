/*
 * Data types for a scheduling store. A ScheduleIndex orders DaySchedule entries by date, and each
 * day maps ids to calendars, reservations and appointments. Each Calendar keeps its time slots by
 * date and by ResourceKey, along with its reservations. Appointments carry a BookingStatus and
 * hold their ScheduleSlot directly, while reservations and appointments identify resources through
 * the four-part ResourceKey. The index classes pair a version or count field with a private
 * readonly dictionary.
 */
using System;
using System.Collections.Generic;

namespace Scheduling3
{
	public class SchedulingStore
	{
		internal class SlotIndex
		{
			internal int Version;
			private readonly Dictionary<ResourceKey, ScheduleSlot> items;
		}

		/// <summary>
		/// Available is 0, so a new Appointment reads as Available until Status is assigned.
		/// </summary>
		internal enum BookingStatus
		{
			Available = 0,
			Reserved = 1,
			Blocked = 2,
		}

		internal class Reservation
		{
			internal Guid Id;
			internal DateTime Created;
			internal TimeSpan Duration;
			internal Guid OwnerId;
			internal ResourceKey Resource;
		}

		internal class CalendarIndex
		{
			internal int Version;
			internal Dictionary<Guid, Calendar> CalendarsById;
		}

		internal class AppointmentIndex
		{
			internal int Count;
			private readonly Dictionary<Guid, Appointment> items;
		}

		internal class CalendarEntry
		{
			internal int Version;
			internal Guid Id;
			internal Calendar Calendar;
			internal TimeSpan Start;
			internal TimeSpan End;
		}

		internal class TimeSlotSet
		{
			internal TimeSpan[] Slots;
			internal TimeSpan Step;
		}

		internal enum AppointmentState
		{
			/// <summary>
			/// Invalid is -1 and None is 0, and the remaining states run from 1 to 7 in declared
			/// order. Numeric comparisons between states therefore follow this sequence, for
			/// example Arrived (3) is less than Finished (5).
			/// </summary>
			Invalid = -1,
			None = 0,
			Pending = 1,
			Confirmed = 2,
			Arrived = 3,
			Started = 4,
			Finished = 5,
			NoShow = 6,
			Closed = 7,
		}

		internal class DaySchedule
		{
			internal DateTime Date;
			internal TimeSpan Start;
			internal TimeSpan Duration;
			internal Dictionary<Guid, Calendar> CalendarsById;
			internal Dictionary<Guid, Reservation> ReservationsById;
			internal Dictionary<Guid, Appointment> AppointmentsById;
		}

		internal class Calendar
		{
			internal Guid Id;
			internal string Name;
			internal Dictionary<DateTime, TimeSlotSet> SlotsByDate;
			internal Dictionary<ResourceKey, ScheduleSlot> SlotsByKey;
			internal Dictionary<Guid, Reservation> ReservationsById;
		}

		internal class ReservationIndex
		{
			internal int Version;
			private readonly Dictionary<Guid, Reservation> items;
		}

		internal class ScheduleSlot
		{
			internal Guid Id;
			internal Guid ResourceId;
			internal Guid ParentId;
			internal TimeSpan Start;
			internal TimeSpan End;
			internal TimeSpan Length;
		}

		internal class ScheduleIndex
		{
			internal int Version;
			/// <summary>
			/// SortedDictionary yields days in ascending date order when enumerated, and a lookup
			/// needs an exact DateTime match.
			/// </summary>
			internal SortedDictionary<DateTime, DaySchedule> DaysByDate;
		}

		internal class Appointment
		{
			internal BookingStatus Status;
			internal Guid Id;
			internal ResourceKey Resource;
			internal Guid ParentId;
			internal int Number;
			internal ScheduleSlot Slot;
			internal bool IsConfirmed;
			internal int Sequence;
			internal DateTime Created;
			internal TimeSpan Start;
			internal TimeSpan End;
			internal TimeSpan Length;
		}

		/// <summary>
		/// With no Equals override, equality compares Id, Scope, Owner and the nullable Parent. A
		/// key used in SlotsByKey must match in all four fields.
		/// </summary>
		internal struct ResourceKey
		{
			internal Guid Id;
			internal Guid Scope;
			internal Guid Owner;
			internal Guid? Parent;
		}
	}
}
