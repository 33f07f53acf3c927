/*
 * Describes a span of time in a schedule as a typed view over the Fields of the entity named by
 * _Entity, with begin and end times, a length in minutes and a reason code. It can point back to a
 * SCHEDULE_ITEM, a WORK_SCHEDULE_ITEM or both through its two reference properties. Nothing here
 * requires either one to be set or forbids both. Unlike the field-returning properties, Duration
 * reads and writes a plain int, and the references go through the field Values.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHEDULE_FREETIME : AKUZDataObject
	{
		#region Attributes names
		public const string aScheduleFreetimeID = "ScheduleFreetimeID";
		public const string aDuration = "Duration";
		public const string aBeginTime = "BeginTime";
		public const string aEndTime = "EndTime";
		public const string chReason = "Reason";
		public const string pScheduleItem = "ScheduleItem";
		public const string pWorkScheduleItem = "WorkScheduleItem";
		#endregion

		#region Object description
		public const string ObjectDescription = "SCHEDULE_FREETIME";
		public const string _Entity = "AKUZ.SCHEDULE_FREETIME";
		#endregion

		#region Constructors
		public SCHEDULE_FREETIME() : base(_Entity)
		{
		}

		protected SCHEDULE_FREETIME(string DataName) : base(DataName)
		{
		}

		protected SCHEDULE_FREETIME(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHEDULE_FREETIME(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHEDULE_FREETIME(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHEDULE_FREETIME(DataName);
		}
		#endregion

		#region Fields
		public GuidField ScheduleFreetimeID
		{
			get { return (GuidField)Fields[aScheduleFreetimeID]; }
		}

		/// <summary>
		/// Length of the break in minutes.
		/// </summary>
		public int Duration
		{
			// A missing value reads as 0, so an unset duration and a zero-minute one look the same
			// to callers. Any other value goes through Convert.ToInt32: a stored 30L gives 30 and
			// a string "45" gives 45, while a value it cannot convert throws.
			get { return Fields[aDuration].Value == null ? 0 : Convert.ToInt32(Fields[aDuration].Value); }
			// The setter stores the boxed int without checking it against BeginTime and EndTime;
			// for a span of 09:00 to 09:30 nothing forces the value 30.
			set { Fields[aDuration].Value = value; }
		}

		public DateTimeField BeginTime
		{
			get { return (DateTimeField)Fields[aBeginTime]; }
		}

		public DateTimeField EndTime
		{
			get { return (DateTimeField)Fields[aEndTime]; }
		}

		/// <summary>
		/// Kind of reception the time is kept for (a ticket type code, see TICKET.TicketTypeEntity).
		/// </summary>
		public ChoiceField Reason
		{
			get { return (ChoiceField)Fields[chReason]; }
		}
		/// <summary>
		/// The owner of SCHEDULE_ITEM.ScheduleFreetimes, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public SCHEDULE_ITEM ScheduleItem
		{
			// Both reference getters cast the field's Value: null stays null, and a value of
			// another type throws InvalidCastException.
			get { return (SCHEDULE_ITEM)Fields[pScheduleItem].Value; }
			set { Fields[pScheduleItem].Value = value; }
		}
		/// <summary>
		/// The owner of WORK_SCHEDULE_ITEM.ScheduleFreetimes, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public WORK_SCHEDULE_ITEM WorkScheduleItem
		{
			get { return (WORK_SCHEDULE_ITEM)Fields[pWorkScheduleItem].Value; }
			set { Fields[pWorkScheduleItem].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SCHEDULE_FREETIME GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Which source serves the call depends only on whether an apartment is given. The
			// result is cast to SCHEDULE_FREETIME, so an entity name mapped to another type throws
			// here.
			return apartment == null ? (SCHEDULE_FREETIME)BaseObject.GetInstance(_Entity, isNew) : (SCHEDULE_FREETIME)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHEDULE_FREETIME GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHEDULE_FREETIME)BaseObject.GetInstance(_Entity, primaryKey) : (SCHEDULE_FREETIME)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// The StepStrings reuse the attribute constants, so expressions over these attributes and
		/// the properties above always name the same fields.
		/// </summary>
		public static readonly StepString siaScheduleFreetimeID = new StepString(aScheduleFreetimeID);
		public static readonly StepString siaDuration = new StepString(aDuration);
		public static readonly StepString siaBeginTime = new StepString(aBeginTime);
		public static readonly StepString siaEndTime = new StepString(aEndTime);
		public static readonly StepString sichReason = new StepString(chReason);
		public static readonly StepString sipScheduleItem = new StepString(pScheduleItem);
		public static readonly StepString sipWorkScheduleItem = new StepString(pWorkScheduleItem);
		#endregion
	}
}
