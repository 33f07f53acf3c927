/*
 * Defines an entity derived from DEPARTINFO_INNER_SECTION that adds no fields of its own but owns
 * a child list of PROC_INNER_SECTION objects. GetInnerSection scans that list by entity name. When
 * asked to, it creates a missing section through this object's apartment and appends it, so a
 * later call with the same name finds it in the scan. The static GetInstance overloads fetch or
 * create instances through an apartment or through BaseObject.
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
	public class PATIENTROUTE_DEPARTINFO_PROC : DEPARTINFO_INNER_SECTION
	{
		#region Attributes names
		#endregion

		#region Object description
		public const string ObjectDescription = "Информация об исследовании и процедуре";
		public const string _Entity = "AKUZ.PATIENTROUTE_DEPARTINFO_PROC";
		#endregion

		#region Constructors
		/// <summary>
		/// The constructors and KernelGetObject overrides pass their arguments straight through or
		/// return a new instance of this class, as in the base pattern.
		/// </summary>
		public PATIENTROUTE_DEPARTINFO_PROC() : base(_Entity)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_PROC(string DataName) : base(DataName)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_PROC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected PATIENTROUTE_DEPARTINFO_PROC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PATIENTROUTE_DEPARTINFO_PROC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PATIENTROUTE_DEPARTINFO_PROC(DataName);
		}
		#endregion

		#region Fields
		#endregion

		#region Static object instances retrieving methods
		public static PATIENTROUTE_DEPARTINFO_PROC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload is chosen and isNew is true. The cast throws
			// InvalidCastException if the returned object is of another class.
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_PROC)BaseObject.GetInstance(_Entity, isNew) : (PATIENTROUTE_DEPARTINFO_PROC)apartment.GetInstance(_Entity, isNew);
		}

		public static PATIENTROUTE_DEPARTINFO_PROC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PATIENTROUTE_DEPARTINFO_PROC)BaseObject.GetInstance(_Entity, primaryKey) : (PATIENTROUTE_DEPARTINFO_PROC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		#endregion

		#region Inner sections
		/// <summary>
		/// The inner sections (PROC_INNER_SECTION and the entities derived from it), at most one of each entity.
		/// </summary>
		public const string cProcInnerSections = "ProcInnerSections";
		public global::PriteTra.Common.Collections.ChildList ProcInnerSections
		{
			// Value is unwrapped and cast here, so a Value that is not a ChildList throws when the
			// property is read.
			get { return (global::PriteTra.Common.Collections.ChildList)Fields[cProcInnerSections].Value; }
		}
		public static readonly global::PriteTra.Expression.StepString sicProcInnerSections = new global::PriteTra.Expression.StepString(cProcInnerSections);

		/// <summary>
		/// The inner section of the entity (exact name); a null or empty name gives null. When there is none, with
		/// isNeedToNewEntity a new one is made in the apartment of this object and added, else null.
		/// </summary>
		public PROC_INNER_SECTION GetInnerSection(string entityName, bool isNeedToNewEntity = true)
		{
			// Returning early skips both the scan and a factory call with no name.
			if (string.IsNullOrEmpty(entityName))
				return null;
			// The foreach casts every child to PROC_INNER_SECTION, so a child of any other type
			// throws InvalidCastException partway through the scan.
			foreach (PROC_INNER_SECTION item in ProcInnerSections)
			{
				// The == comparison is ordinal and case-sensitive, and the first match is
				// returned. For example, "Abc" does not match a child named "ABC", so with the
				// default flag a second section is created.
				if (item.Description.Name == entityName)
					return item;
			}
			if (!isNeedToNewEntity)
				return null;
			// A name whose entity is not a PROC_INNER_SECTION makes this cast throw before Add, so
			// the list is left unchanged.
			var section = (PROC_INNER_SECTION)Apartment.GetInstance(entityName, true);
			ProcInnerSections.Add(section);
			return section;
		}
		#endregion
	}
}
