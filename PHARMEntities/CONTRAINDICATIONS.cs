/*
 * Stores a record keyed by a GUID that links one EHR_RUS_M00002 value, one C_MNN, one C_TRN and
 * one MEDICAL_FACTORS object through reference fields. Reference properties cast the Value of the
 * field named by their constant when reading and store the object into it when writing. The key
 * property returns the field object itself. C_MNN and C_TRN each expose a Contraindicationss child
 * list. Instances come from GetInstance or from the KernelGetObject hooks under
 * PHARM.CONTRAINDICATIONS.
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
	public class CONTRAINDICATIONS : VCLibDataObject
	{
		#region Attributes names
		public const string aContraindicationsID = "ContraindicationsID";
		/// <summary>
		/// Constants with this prefix name fields whose Value holds a whole entity object. The key
		/// constant differs: its field is returned as is.
		/// </summary>
		public const string pAtc = "Atc";
		public const string pCMnn = "CMnn";
		public const string pCTrn = "CTrn";
		public const string pMedicalFactors = "MedicalFactors";
		#endregion

		#region Object description
		public const string ObjectDescription = "Противопоказания";
		public const string _Entity = "PHARM.CONTRAINDICATIONS";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public CONTRAINDICATIONS() : base(_Entity)
		{
		}

		protected CONTRAINDICATIONS(string DataName) : base(DataName)
		{
		}

		protected CONTRAINDICATIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CONTRAINDICATIONS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONTRAINDICATIONS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CONTRAINDICATIONS(DataName);
		}
		#endregion

		#region Fields
		public GuidField ContraindicationsID
		{
			// Returns the GuidField, not the Guid, so callers read or assign the key through the
			// field.
			get { return (GuidField)Fields[aContraindicationsID]; }
		}

		/// <summary>
		/// The getter casts whatever Value holds, so an object of another type throws
		/// InvalidCastException. A null Value comes back as null, because a reference cast passes
		/// null through.
		/// </summary>
		public EHR.Entities.EHR_RUS_M00002 Atc
		{
			get { return (EHR.Entities.EHR_RUS_M00002)Fields[pAtc].Value; }
			// The setter stores the given object into the field's Value and does no type check of
			// its own.
			set { Fields[pAtc].Value = value; }
		}

		/// <summary>
		/// CMnn and CTrn are separate fields with separate attribute strings, so setting one leaves
		/// the other as it was.
		/// </summary>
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
		/// <summary>
		/// isNew is passed unchanged to whichever GetInstance the apartment argument selects.
		/// GetInstance(false) binds here, because bool matches exactly while the object overload
		/// would need boxing.
		/// </summary>
		public static CONTRAINDICATIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CONTRAINDICATIONS)BaseObject.GetInstance(_Entity, isNew) : (CONTRAINDICATIONS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A key of any non-bool type, such as a Guid, binds to this overload. A bool cast to
		/// object also lands here and is treated as a key.
		/// </summary>
		public static CONTRAINDICATIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CONTRAINDICATIONS)BaseObject.GetInstance(_Entity, primaryKey) : (CONTRAINDICATIONS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one step per attribute constant, each built from that constant, so renaming an
		/// attribute means editing only its constant.
		/// </summary>
		public static readonly StepString siaContraindicationsID = new StepString(aContraindicationsID);
		public static readonly StepString sipAtc = new StepString(pAtc);
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipMedicalFactors = new StepString(pMedicalFactors);
		#endregion
	}
}
