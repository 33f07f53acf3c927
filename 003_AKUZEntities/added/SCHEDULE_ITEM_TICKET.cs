/*
 * Represents one ticket of a schedule item as a typed view over the Fields of the entity named by
 * _Entity: its time, number, category, EPGU age, EPGU type and ticket type. Choice attributes come
 * back as ChoiceField objects and plain ones as their typed fields. ScheduleItem reads and writes
 * the owning SCHEDULE_ITEM through the field's Value. Objects come from the GetInstance overloads
 * or from the KernelGetObject overrides. The class's static GetEPGUType derives an EPGU type from
 * a TicketType code through TICKET, apart from the EPGUType field stored here.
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
	public partial class SCHEDULE_ITEM_TICKET : AKUZDataObject
	{
		#region Attributes names
		public const string aScheduleItemTicketID = "ScheduleItemTicketID";
		public const string aTicketTime = "TicketTime";
		public const string aNumber = "Number";
		public const string chCategory = "Category";
		public const string chEPGUAge = "EPGUAge";
		public const string chEPGUType = "EPGUType";
		public const string chTicketType = "TicketType";
		public const string pScheduleItem = "ScheduleItem";
		#endregion

		#region Object description
		public const string ObjectDescription = "SCHEDULE_ITEM_TICKET";
		public const string _Entity = "AKUZ.SCHEDULE_ITEM_TICKET";
		#endregion

		#region Constructors
		public SCHEDULE_ITEM_TICKET() : base(_Entity)
		{
		}

		protected SCHEDULE_ITEM_TICKET(string DataName) : base(DataName)
		{
		}

		protected SCHEDULE_ITEM_TICKET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHEDULE_ITEM_TICKET(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHEDULE_ITEM_TICKET(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Creates a bare object under the current DataName rather than _Entity, so a ticket
			// made under another entity name keeps that name.
			return new SCHEDULE_ITEM_TICKET(DataName);
		}
		#endregion

		#region Fields
		public GuidField ScheduleItemTicketID
		{
			get { return (GuidField)Fields[aScheduleItemTicketID]; }
		}

		public DateTimeField TicketTime
		{
			get { return (DateTimeField)Fields[aTicketTime]; }
		}

		public IntField Number
		{
			get { return (IntField)Fields[aNumber]; }
		}

		public ChoiceField Category
		{
			get { return (ChoiceField)Fields[chCategory]; }
		}

		public ChoiceField EPGUAge
		{
			get { return (ChoiceField)Fields[chEPGUAge]; }
		}

		public ChoiceField EPGUType
		{
			// Returns whatever EPGU type is stored; nothing here keeps it equal to GetEPGUType of
			// TicketType, so the two can differ if only one is changed.
			get { return (ChoiceField)Fields[chEPGUType]; }
		}

		public ChoiceField TicketType
		{
			get { return (ChoiceField)Fields[chTicketType]; }
		}
		/// <summary>
		/// The owner of SCHEDULE_ITEM.ScheduleItemTickets, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public SCHEDULE_ITEM ScheduleItem
		{
			// A null Value reads as null; a Value of a type other than SCHEDULE_ITEM throws
			// InvalidCastException.
			get { return (SCHEDULE_ITEM)Fields[pScheduleItem].Value; }
			set { Fields[pScheduleItem].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SCHEDULE_ITEM_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the call goes to BaseObject.GetInstance, otherwise to the
			// apartment, both by _Entity. The result is cast to SCHEDULE_ITEM_TICKET.
			return apartment == null ? (SCHEDULE_ITEM_TICKET)BaseObject.GetInstance(_Entity, isNew) : (SCHEDULE_ITEM_TICKET)apartment.GetInstance(_Entity, isNew);
		}

		public static SCHEDULE_ITEM_TICKET GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SCHEDULE_ITEM_TICKET)BaseObject.GetInstance(_Entity, primaryKey) : (SCHEDULE_ITEM_TICKET)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaScheduleItemTicketID = new StepString(aScheduleItemTicketID);
		public static readonly StepString siaTicketTime = new StepString(aTicketTime);
		public static readonly StepString siaNumber = new StepString(aNumber);
		public static readonly StepString sichCategory = new StepString(chCategory);
		public static readonly StepString sichEPGUAge = new StepString(chEPGUAge);
		public static readonly StepString sichEPGUType = new StepString(chEPGUType);
		public static readonly StepString sichTicketType = new StepString(chTicketType);
		public static readonly StepString sipScheduleItem = new StepString(pScheduleItem);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// TimeLength follows the same pattern as the attributes above, only with fully qualified
		/// type names, which resolve to the same IntField and StepString types the using directives
		/// bring in.
		/// </summary>
		public const string aTimeLength = "TimeLength";
		public global::PriteTra.Common.Fields.IntField TimeLength
		{
			// The hard cast throws if the stored field is not an IntField, as with the other typed
			// accessors.
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aTimeLength]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTimeLength = new global::PriteTra.Expression.StepString(aTimeLength);
		#endregion
	}
}
