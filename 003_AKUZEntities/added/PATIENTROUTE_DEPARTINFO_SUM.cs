/*
 * Defines an entity derived from DEPARTINFO_INNER_SECTION whose only content of its own is a child
 * list of SUM_INNER_SECTION objects. GetInnerSection looks a child up by entity name. Unless told
 * not to, it creates the missing one through this object's apartment and appends it, so the next
 * lookup by that name returns the same child. The static GetInstance overloads reach instances
 * through an apartment or, without one, through BaseObject.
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
	public class PATIENTROUTE_DEPARTINFO_SUM : DEPARTINFO_INNER_SECTION
	{
		#region Attributes names
		#endregion

		#region Object description
		public const string ObjectDescription = "PATIENTROUTE_DEPARTINFO_SUM";
		public const string _Entity = "AKUZ.PATIENTROUTE_DEPARTINFO_SUM";
		#endregion

		#region Constructors
		/// <summary>
		/// Each constructor passes its arguments to the base. The KernelGetObject overrides below
		/// return new instances of this class built the same two ways.
		/// </summary>
		public PATIENTROUTE_DEPARTINFO_SUM() : base(_Entity)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SUM(string DataName) : base(DataName)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SUM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_SUM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENTROUTE_DEPARTINFO_SUM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENTROUTE_DEPARTINFO_SUM(DataName);
		}
		#endregion

		#region Fields
		#endregion

		#region Static object instances retrieving methods
		public static PATIENTROUTE_DEPARTINFO_SUM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() binds to this overload with isNew true. An argument of static type
			// bool also lands here, while any other key goes to the overload below. The result is
			// cast in both overloads.
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_SUM)BaseObject.GetInstance(_Entity, isNew) : (PATIENTROUTE_DEPARTINFO_SUM)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENTROUTE_DEPARTINFO_SUM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_SUM)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENTROUTE_DEPARTINFO_SUM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		#endregion

		#region Inner sections
		/// <summary>
		/// The inner sections (SUM_INNER_SECTION and the entities derived from it), at most one of each entity.
		/// </summary>
		public const string cSumInnerSections = "SumInnerSections";
		public global::PriteTra.Common.Collections.ChildList SumInnerSections
		{
			// Unlike the accessors that return a field object, this one casts the field's Value,
			// which must be a ChildList or the read throws.
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cSumInnerSections].Value; }
		}
		public static readonly global::PriteTra.Expression.StepString sicSumInnerSections = new global::PriteTra.Expression.StepString(cSumInnerSections);

		/// <summary>
		/// The inner section of the entity (exact name); a null or empty name gives null. When there is none, with
		/// isNeedToNewEntity a new one is made in the apartment of this object and added, else null.
		/// </summary>
		public SUM_INNER_SECTION GetInnerSection(string entityName, bool isNeedToNewEntity = true)
		{
			// A null or empty name stops here, before the list is scanned or a new instance is
			// requested.
			if (string.IsNullOrEmpty(entityName))
				return null;
			// Each child is cast to SUM_INNER_SECTION as it is enumerated, so a child of another
			// type throws InvalidCastException.
			foreach (SUM_INNER_SECTION item in SumInnerSections)
			{
				// The match is exact ordinal equality on Description.Name. A name differing only
				// in letter case is not found and leads to a new section when the flag is true.
				if (item.Description.Name == entityName)
					return item;
			}
			if (!isNeedToNewEntity)
				return null;
			// The cast comes before Add. If entityName names an entity that is not a
			// SUM_INNER_SECTION, the exception leaves SumInnerSections unchanged.
			var section = (SUM_INNER_SECTION)Apartment.GetInstance(entityName, true);
			SumInnerSections.Add(section);
			return section;
		}
		#endregion
	}
}
