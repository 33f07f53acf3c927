/*
 * Maps one patient education record onto name-keyed Fields entries: a Guid ID, a link to the
 * owning CDA_SECTION_EDUCATION_REC whose collection refers back through it, and a referenced
 * EHR_RUS_U9FHUTNT16 object used by client forms. GetInstance gets instances through an Apartment
 * or BaseObject, and the KernelGetObject overrides keep them of this type.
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
	/// All serialized state passes through the base in the SerializationInfo constructor.
	/// </summary>
	[Serializable]
	public class CDA_EDUCATION_PATIENT_REC : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each key string is also the argument of the StepString of the same name.
		/// </summary>
		public const string aCdaEducationPatientRecID = "CdaEducationPatientRecID";
		public const string pCdaSectionEducationRec = "CdaSectionEducationRec";
		#endregion

		#region Object description
		/// <summary>
		/// Only _Entity is handed to the base and to GetInstance; this string is descriptive.
		/// </summary>
		public const string ObjectDescription = "CDA_EDUCATION_PATIENT_REC";
		public const string _Entity = "AKUZ.CDA_EDUCATION_PATIENT_REC";
		#endregion

		#region Constructors
		public CDA_EDUCATION_PATIENT_REC() : base(_Entity)
		{
		}

		protected CDA_EDUCATION_PATIENT_REC(string DataName) : base(DataName)
		{
		}

		protected CDA_EDUCATION_PATIENT_REC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_EDUCATION_PATIENT_REC(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creating this class here is what lets the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_EDUCATION_PATIENT_REC(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object takes this instance's DataName rather than _Entity.
			return new CDA_EDUCATION_PATIENT_REC(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaEducationPatientRecID
		{
			// Throws InvalidCastException if the entry is not a GuidField.
			get { return (GuidField)Fields[aCdaEducationPatientRecID]; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_EDUCATION_REC.CdaEducationPatientRecs, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_EDUCATION_REC CdaSectionEducationRec
		{
			get { return (CDA_SECTION_EDUCATION_REC)Fields[pCdaSectionEducationRec].Value; }
			set { Fields[pCdaSectionEducationRec].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A null apartment routes the request to BaseObject.GetInstance, and any other apartment
		/// handles it itself.
		/// </summary>
		public static CDA_EDUCATION_PATIENT_REC GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_EDUCATION_PATIENT_REC)BaseObject.GetInstance(_Entity, isNew) : (CDA_EDUCATION_PATIENT_REC)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Compile-time overload choice sends non-bool keys, such as a Guid, here.
		/// </summary>
		public static CDA_EDUCATION_PATIENT_REC GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_EDUCATION_PATIENT_REC)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_EDUCATION_PATIENT_REC)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaEducationPatientRecID = new StepString(aCdaEducationPatientRecID);
		public static readonly StepString sipCdaSectionEducationRec = new StepString(pCdaSectionEducationRec);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The key keeps the upper-case spelling "EhrRusU9FHUTNT16", so a lookup with a differently
		/// cased string is a different key.
		/// </summary>
		public const string pEhrRusU9FHUTNT16 = "EhrRusU9FHUTNT16";
		public global::EHR.Entities.EHR_RUS_U9FHUTNT16 EhrRusU9FHUTNT16
		{
			// The getter returns null when nothing is set and throws InvalidCastException for
			// another type. The setter stores the reference as given.
			get { return (global::EHR.Entities.EHR_RUS_U9FHUTNT16)Fields[pEhrRusU9FHUTNT16].Value; }
			set { Fields[pEhrRusU9FHUTNT16].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusU9FHUTNT16 = new global::PriteTra.Expression.StepString(pEhrRusU9FHUTNT16);
		#endregion
	}
}
