/*
 * Declares "AKUZ.DAY_IN_REANIMATION" as a subclass of HOSPITAL_RECORD, adding dates, a bed, a main
 * syndrome, two choice fields, counters and a child list of syndromes. It hides the base's
 * ObjectDescription, _Entity and static GetInstance with new, so the entity name used depends on
 * which type the call goes through. Values are reached through typed fields, and links through a
 * slot's Value cast to the linked type.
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
	/// <summary>
	/// Inherits the members of HOSPITAL_RECORD; its own attributes are added to the same Fields
	/// collection.
	/// </summary>
	[Serializable]
	public class DAY_IN_REANIMATION : HOSPITAL_RECORD
	{
		#region Attributes names
		public const string aDatIn = "DatIn";
		public const string aDatOut = "DatOut";
		public const string pStructureBed = "StructureBed";
		public const string pReaSyndromeOsn = "ReaSyndromeOsn";
		public const string chStandartPerfomance = "StandartPerfomance";
		public const string chOutcomeResult = "OutcomeResult";
		public const string aIVLinReanimationCount = "IVLinReanimationCount";
		public const string cDayInReanimSyndromeCollections = "DayInReanimSyndromeCollections";
		#endregion

		#region Object description
		public new const string ObjectDescription = "День в реанимации";
		/// <summary>
		/// Declared with new, this hides HOSPITAL_RECORD._Entity. Inside this class the name
		/// _Entity resolves to this constant, which is why the base(_Entity) call and GetInstance
		/// use "AKUZ.DAY_IN_REANIMATION".
		/// </summary>
		public new const string _Entity = "AKUZ.DAY_IN_REANIMATION";
		#endregion

		#region Constructors
		public DAY_IN_REANIMATION() : base(_Entity)
		{
		}

		protected DAY_IN_REANIMATION(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Binds the object to an existing record through HOSPITAL_RECORD's matching constructor.
		/// </summary>
		protected DAY_IN_REANIMATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DAY_IN_REANIMATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DAY_IN_REANIMATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The copy keeps the current DataName rather than the fixed entity name.
			return new DAY_IN_REANIMATION(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// DatIn and DatOut are separate DateTimeFields. This class sets no rule linking one to the
		/// other.
		/// </summary>
		public DateTimeField DatIn
		{
			get { return (DateTimeField)Fields[aDatIn]; }
		}

		public DateTimeField DatOut
		{
			get { return (DateTimeField)Fields[aDatOut]; }
		}

		public STRUCTURE_BED StructureBed
		{
			// A Value that is not a STRUCTURE_BED throws on the cast; a null Value gives null.
			get { return (STRUCTURE_BED)Fields[pStructureBed].Value; }
			set { Fields[pStructureBed].Value = value; }
		}

		public REANIMATION_SYNDROME ReaSyndromeOsn
		{
			// Holds a single REANIMATION_SYNDROME. Further syndromes go into the
			// DayInReanimSyndromeCollections list.
			get { return (REANIMATION_SYNDROME)Fields[pReaSyndromeOsn].Value; }
			set { Fields[pReaSyndromeOsn].Value = value; }
		}

		public ChoiceField StandartPerfomance
		{
			get { return (ChoiceField)Fields[chStandartPerfomance]; }
		}

		public ChoiceField OutcomeResult
		{
			get { return (ChoiceField)Fields[chOutcomeResult]; }
		}

		public IntField IVLinReanimationCount
		{
			get { return (IntField)Fields[aIVLinReanimationCount]; }
		}

		/// <summary>
		/// Returns the ChildList itself, so items are added to and removed from this list.
		/// </summary>
		public ChildList DayInReanimSyndromeCollections
		{
			get { return (ChildList)Fields[cDayInReanimSyndromeCollections]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Static methods are not virtual. Calling HOSPITAL_RECORD.GetInstance reaches the base
		/// version with its own entity name; only a call through DAY_IN_REANIMATION lands here.
		/// </summary>
		public static new DAY_IN_REANIMATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DAY_IN_REANIMATION)BaseObject.GetInstance(_Entity, isNew) : (DAY_IN_REANIMATION)apartment.GetInstance(_Entity, isNew);
		}

		public static new DAY_IN_REANIMATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key and casts the result to DAY_IN_REANIMATION.
			return apartment == null ? (DAY_IN_REANIMATION)BaseObject.GetInstance(_Entity, primaryKey) : (DAY_IN_REANIMATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaDatIn = new StepString(aDatIn);
		public static readonly StepString siaDatOut = new StepString(aDatOut);
		public static readonly StepString sipStructureBed = new StepString(pStructureBed);
		public static readonly StepString sipReaSyndromeOsn = new StepString(pReaSyndromeOsn);
		public static readonly StepString sichStandartPerfomance = new StepString(chStandartPerfomance);
		public static readonly StepString sichOutcomeResult = new StepString(chOutcomeResult);
		public static readonly StepString siaIVLinReanimationCount = new StepString(aIVLinReanimationCount);
		/// <summary>
		/// Built once for the type, from the child-list name constant.
		/// </summary>
		public static readonly StepString sicDayInReanimSyndromeCollections = new StepString(cDayInReanimSyndromeCollections);
		#endregion

		#region Attributes the client forms use
		// The count of HD services in reanimation (int, summed like IVLinReanimationCount).
		public const string aHDinReanimationCount = "HDinReanimationCount";
		public global::PriteTra.Common.Fields.IntField HDinReanimationCount
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aHDinReanimationCount]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHDinReanimationCount = new global::PriteTra.Expression.StepString(aHDinReanimationCount);
		#endregion
	}
}
