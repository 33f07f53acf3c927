/*
 * Maps an entity with a Guid key, three text attributes and one reference to a group object onto
 * the base class's Fields collection. Plain attributes are exposed as typed field wrappers with no
 * setter, so their values change through the returned wrapper. The group reference is read and
 * written as the cast Value of its entry. Instances come from the static GetInstance overloads,
 * which call the static BaseObject.GetInstance or a supplied Apartment.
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
	public class MEDICAL_FACTORS : VCLibDataObject
	{
		#region Attributes names
		public const string aMedicalFactorsID = "MedicalFactorsID";
		public const string aName = "Name";
		public const string pMedicalFactorsGroup = "MedicalFactorsGroup";
		public const string aDescr = "Descr";
		public const string aLexem = "Lexem";
		#endregion

		#region Object description
		public const string ObjectDescription = "Медицинский фактор";
		public const string _Entity = "PHARM.MEDICAL_FACTORS";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public MEDICAL_FACTORS() : base(_Entity)
		{
		}

		protected MEDICAL_FACTORS(string DataName) : base(DataName)
		{
		}

		protected MEDICAL_FACTORS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected MEDICAL_FACTORS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MEDICAL_FACTORS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_FACTORS(DataName);
		}
		#endregion

		#region Fields
		public GuidField MedicalFactorsID
		{
			get { return (GuidField)Fields[aMedicalFactorsID]; }
		}

		/// <summary>
		/// The cast to StringField throws InvalidCastException if the entry stored under Name holds
		/// another field type.
		/// </summary>
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// Casting a null Value yields null rather than throwing, so an unset group reads as null;
		/// a Value of any other type makes the cast throw InvalidCastException.
		/// </summary>
		public MEDICAL_FACTORS_GROUP MedicalFactorsGroup
		{
			get { return (MEDICAL_FACTORS_GROUP)Fields[pMedicalFactorsGroup].Value; }
			set { Fields[pMedicalFactorsGroup].Value = value; }
		}

		public StringField Descr
		{
			get { return (StringField)Fields[aDescr]; }
		}

		public StringField Lexem
		{
			get { return (StringField)Fields[aLexem]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A call with no arguments picks this overload, with isNew true, because the primaryKey
		/// overload has no default for its first parameter.
		/// </summary>
		public static MEDICAL_FACTORS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_FACTORS)BaseObject.GetInstance(_Entity, isNew) : (MEDICAL_FACTORS)apartment.GetInstance(_Entity, isNew);
		}

		public static MEDICAL_FACTORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (MEDICAL_FACTORS)BaseObject.GetInstance(_Entity, primaryKey) : (MEDICAL_FACTORS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaMedicalFactorsID = new StepString(aMedicalFactorsID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString sipMedicalFactorsGroup = new StepString(pMedicalFactorsGroup);
		public static readonly StepString siaDescr = new StepString(aDescr);
		/// <summary>
		/// Each StepString is built from its constant, so it always carries exactly the same
		/// attribute name as the key the property uses.
		/// </summary>
		public static readonly StepString siaLexem = new StepString(aLexem);
		#endregion
	}
}
