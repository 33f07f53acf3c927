/*
 * Describes the special-drug entity: an identifier field and a child list of pharmacy entries,
 * both reached by name through the base Fields collection. The kernel creates instances through
 * the KernelGetObject overrides. The static GetInstance lookups use the given apartment or, when
 * there is none, BaseObject.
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
	public class SPECIAL_DRUG : AKUZDataObject
	{
		#region Attributes names
		public const string aSpecialDrugID = "SpecialDrugID";
		/// <summary>
		/// The matching property returns the ChildList field itself and has no setter. Entries are
		/// therefore added or removed through the list, not by assigning the property.
		/// </summary>
		public const string cSpecialDrugPahrmacys = "SpecialDrugPahrmacys";
		#endregion

		#region Object description
		public const string ObjectDescription = "Специальный препарат";
		public const string _Entity = "AKUZ.SPECIAL_DRUG";
		#endregion

		#region Constructors
		public SPECIAL_DRUG() : base(_Entity)
		{
		}

		protected SPECIAL_DRUG(string DataName) : base(DataName)
		{
		}

		protected SPECIAL_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SPECIAL_DRUG(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return SPECIAL_DRUG, so objects the kernel builds for this description
		/// keep this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPECIAL_DRUG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPECIAL_DRUG(DataName);
		}
		#endregion

		#region Fields
		public GuidField SpecialDrugID
		{
			get { return (GuidField)Fields[aSpecialDrugID]; }
		}

		public ChildList SpecialDrugPahrmacys
		{
			get { return (ChildList)Fields[cSpecialDrugPahrmacys]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() resolves here with isNew true and no apartment. A bool argument never
		/// reaches the primaryKey overload.
		/// </summary>
		public static SPECIAL_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPECIAL_DRUG)BaseObject.GetInstance(_Entity, isNew) : (SPECIAL_DRUG)apartment.GetInstance(_Entity, isNew);
		}

		public static SPECIAL_DRUG GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPECIAL_DRUG)BaseObject.GetInstance(_Entity, primaryKey) : (SPECIAL_DRUG)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSpecialDrugID = new StepString(aSpecialDrugID);
		public static readonly StepString sicSpecialDrugPahrmacys = new StepString(cSpecialDrugPahrmacys);
		#endregion
	}
}
