/*
 * Describes a group entity with a Guid key, a Name and a ChildList, all stored in the base class's
 * Fields collection under the constants below. None of the properties has a setter, so callers
 * edit the returned wrapper and list rather than replacing them. GetInstance and KernelGetObject
 * produce objects of this concrete type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class MEDICAL_FACTORS_GROUP : VCLibDataObject
	{
		#region Attributes names
		public const string aMedicalFactorsGroupID = "MedicalFactorsGroupID";
		public const string aName = "Name";
		/// <summary>
		/// In these classes the c prefix is used only for ChildList entries, a for field wrappers
		/// and p for entity references.
		/// </summary>
		public const string cMedicalFactorss = "MedicalFactorss";
		#endregion

		#region Object description
		public const string ObjectDescription = "Группа медицинских факторов";
		public const string _Entity = "PHARM.MEDICAL_FACTORS_GROUP";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public MEDICAL_FACTORS_GROUP() : base(_Entity)
		{
		}

		protected MEDICAL_FACTORS_GROUP(string DataName) : base(DataName)
		{
		}

		protected MEDICAL_FACTORS_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICAL_FACTORS_GROUP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_FACTORS_GROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_FACTORS_GROUP(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicalFactorsGroupID
		{
			get { return (GuidField)Fields[aMedicalFactorsGroupID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// Returns the list object held in Fields, not a new one; its element type is not fixed
		/// here, so items read from it need their own cast.
		/// </summary>
		public ChildList MedicalFactorss
		{
			get { return (ChildList)Fields[cMedicalFactorss]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static MEDICAL_FACTORS_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the static BaseObject.GetInstance is used, otherwise the
			// Apartment's own GetInstance; the result is cast and throws if it is not this type.
			return apartment == null ? (MEDICAL_FACTORS_GROUP)BaseObject.GetInstance(_Entity, isNew) : (MEDICAL_FACTORS_GROUP)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_FACTORS_GROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_FACTORS_GROUP)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAL_FACTORS_GROUP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMedicalFactorsGroupID = new StepString(aMedicalFactorsGroupID);
		public static readonly StepString siaName = new StepString(aName);
		/// <summary>
		/// Built from the same constants as the keys above, so each StepString always carries its
		/// attribute's exact name.
		/// </summary>
		public static readonly StepString sicMedicalFactorss = new StepString(cMedicalFactorss);
		#endregion
	}
}
