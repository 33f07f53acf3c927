/*
 * Defines a data-object class that keeps its values in the base class's Fields collection, keyed
 * by the string constants declared at its top. The ID property returns its typed field wrapper,
 * while the four reference properties read and write the Value of their entry, cast to another
 * entity type. The static GetInstance overloads get objects by entity name, either from BaseObject
 * or from a given Apartment. The protected KernelGetObject overrides rebuild this concrete type
 * through its constructors.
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
	public class INDICATIONS : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is the key its property passes to Fields and also the text of the matching
		/// StepString below, so a single rename changes both.
		/// </summary>
		public const string aIndicationsID = "IndicationsID";
		public const string pAtc = "Atc";
		public const string pCMnn = "CMnn";
		public const string pCTrn = "CTrn";
		public const string pMedicalFactors = "MedicalFactors";
		#endregion

		#region Object description
		public const string ObjectDescription = "Показания";
		/// <summary>
		/// _Entity is the entity name handed to the base constructor and to every GetInstance call;
		/// sClassName only repeats it.
		/// </summary>
		public const string _Entity = "PHARM.INDICATIONS";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public INDICATIONS() : base(_Entity)
		{
		}

		protected INDICATIONS(string DataName) : base(DataName)
		{
		}

		protected INDICATIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected INDICATIONS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new INDICATIONS through the protected constructor with the same three
		/// arguments, so the object this override produces is of this class rather than the base
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new INDICATIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new INDICATIONS(DataName);
		}
		#endregion

		#region Fields
		public GuidField IndicationsID
		{
			get { return (GuidField)Fields[aIndicationsID]; }
		}

		/// <summary>
		/// The type is named with its full EHR.Entities namespace because that namespace is not
		/// among the imported ones.
		/// </summary>
		public EHR.Entities.EHR_RUS_M00002 Atc
		{
			get { return (EHR.Entities.EHR_RUS_M00002)Fields[pAtc].Value; }
			set { Fields[pAtc].Value = value; }
		}

		public C_MNN CMnn
		{
			get { return (C_MNN)Fields[pCMnn].Value; }
			set { Fields[pCMnn].Value = value; }
		}

		public C_TRN CTrn
		{
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		public MEDICAL_FACTORS MedicalFactors
		{
			get { return (MEDICAL_FACTORS)Fields[pMedicalFactors].Value; }
			set { Fields[pMedicalFactors].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static INDICATIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (INDICATIONS)BaseObject.GetInstance(_Entity, isNew) : (INDICATIONS)apartment.GetInstance(_Entity, isNew);
		}

		public static INDICATIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (INDICATIONS)BaseObject.GetInstance(_Entity, primaryKey) : (INDICATIONS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaIndicationsID = new StepString(aIndicationsID);
		public static readonly StepString sipAtc = new StepString(pAtc);
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipMedicalFactors = new StepString(pMedicalFactors);
		#endregion
	}
}
