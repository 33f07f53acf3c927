/*
 * Declares a resource's schedule as an AKUZDataObject entity. It links the RESOURCE it belongs to
 * and holds begin and end dates, a child list of schedule items, and week and day kinds as choices
 * whose codes the nested classes give. Name constants index Fields, casts fix each field's kind,
 * and StepStrings name attributes for expressions. GetInstance takes objects from BaseObject or
 * from an Apartment.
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
	public class RESOURCE_SCHEDULE : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Prefixes as elsewhere: a value field, c child list, p linked object, ch choice. The
		/// strings must equal the described attribute names.
		/// </summary>
		public const string aResourceScheduleID = "ResourceScheduleID";
		public const string cScheduleItems = "ScheduleItems";
		public const string pResource = "Resource";
		public const string aBeginDate = "BeginDate";
		public const string aEndDate = "EndDate";
		public const string chWeekType = "WeekType";
		public const string chDayType = "DayType";
		#endregion

		#region Object description
		public const string ObjectDescription = "Расписание ресурса";
		/// <summary>
		/// _Entity, not the text in ObjectDescription, is what the public constructor and
		/// GetInstance use to pick the entity.
		/// </summary>
		public const string _Entity = "AKUZ.RESOURCE_SCHEDULE";
		#endregion

		#region Constructors
		public RESOURCE_SCHEDULE() : base(_Entity)
		{
		}

		protected RESOURCE_SCHEDULE(string DataName) : base(DataName)
		{
		}

		protected RESOURCE_SCHEDULE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected RESOURCE_SCHEDULE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return this exact type. A subclass that does not override them again
		/// inherits these and gets RESOURCE_SCHEDULE objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RESOURCE_SCHEDULE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RESOURCE_SCHEDULE(DataName);
		}
		#endregion

		#region Fields
		public GuidField ResourceScheduleID
		{
			get { return (GuidField)Fields[aResourceScheduleID]; }
		}

		/// <summary>
		/// The items come as a child list with no setter, so adding or removing items goes through
		/// the list itself.
		/// </summary>
		public ChildList ScheduleItems
		{
			get { return (ChildList)Fields[cScheduleItems]; }
		}

		/// <summary>
		/// The owning resource, read and set through Value. A null Value casts to null.
		/// </summary>
		public RESOURCE Resource
		{
			get { return (RESOURCE)Fields[pResource].Value; }
			set { Fields[pResource].Value = value; }
		}

		public DateTimeField BeginDate
		{
			get { return (DateTimeField)Fields[aBeginDate]; }
		}

		public DateTimeField EndDate
		{
			get { return (DateTimeField)Fields[aEndDate]; }
		}

		public ChoiceField WeekType
		{
			get { return (ChoiceField)Fields[chWeekType]; }
		}

		public ChoiceField DayType
		{
			get { return (ChoiceField)Fields[chDayType]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment uses BaseObject.GetInstance, otherwise the apartment's. The cast throws
		/// if _Entity builds another type.
		/// </summary>
		public static RESOURCE_SCHEDULE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (RESOURCE_SCHEDULE)BaseObject.GetInstance(_Entity, isNew) : (RESOURCE_SCHEDULE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same choice of source, but by primary key.
		/// </summary>
		public static RESOURCE_SCHEDULE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (RESOURCE_SCHEDULE)BaseObject.GetInstance(_Entity, primaryKey) : (RESOURCE_SCHEDULE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is built from its name constant, so expressions and Fields lookups use
		/// the same string.
		/// </summary>
		public static readonly StepString siaResourceScheduleID = new StepString(aResourceScheduleID);
		public static readonly StepString sicScheduleItems = new StepString(cScheduleItems);
		public static readonly StepString sipResource = new StepString(pResource);
		public static readonly StepString siaBeginDate = new StepString(aBeginDate);
		public static readonly StepString siaEndDate = new StepString(aEndDate);
		public static readonly StepString sichWeekType = new StepString(chWeekType);
		public static readonly StepString sichDayType = new StepString(chDayType);
		#endregion

		#region Choices
		// The parity bits that RESOURCE.CurrentSchedule reads (2 even, 4 odd), as RESOURCE_QUOTA_LINK gives them.
		public static class _WeekType
		{
			/// <summary>
			/// Each constant's name repeats its value, so the names give only the code, not its
			/// meaning.
			/// </summary>
			public const int _2 = 2;
			public const int _4 = 4;
		}

		/// <summary>
		/// _DayType carries the same two codes, 2 and 4, as _WeekType, but as a separate class for
		/// the DayType choice.
		/// </summary>
		public static class _DayType
		{
			public const int _2 = 2;
			public const int _4 = 4;
		}
		#endregion
	}
}
