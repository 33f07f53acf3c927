/*
 * Defines a full-diagnosis entity with a Guid key, three string fields, a DiagnosisType reference
 * and a link to a CDA_SECTION_DGN_MEDRECORD_EXTRACT record. Each property indexes the inherited
 * Fields collection by one of the name constants. Key and string properties return field objects,
 * and reference properties cast or assign the field's Value. Callers obtain instances through
 * GetInstance, which uses the global BaseObject factory when no apartment is given and the
 * apartment otherwise, then casts the result. KernelGetObject returns this concrete class for
 * base-class code, and the StepString members repeat the field names for expressions.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Полный диагноз (основное заболевание, сопутствующие осложнения)
	/// </summary>
	[SerializableAttribute]
	public class CDA_DGN_MEDRECORD_EXTRACT: AKUZDataObject
	{
		/// <summary>
		/// The a-prefixed keys name field objects returned directly, and the p-prefixed keys name
		/// reference fields accessed through Value.
		/// </summary>
		public const string aCdaDgnMedrecordExtractID = "CdaDgnMedrecordExtractID";
		public const string aMedicalDescription = "MedicalDescription";
		public const string aMkbCode = "MkbCode";
		public const string aMkbDescription = "MkbDescription";
		public const string pDiagnosisType = "DiagnosisType";
		public const string pCdaSectionDgnMedrecordExtract = "CdaSectionDgnMedrecordExtract";
		public const string ObjectDescription = "Полный диагноз (основное заболевание, сопутствующие осложнения)";
		public const string _Entity = "AKUZ.CDA_DGN_MEDRECORD_EXTRACT";
		
		/// <summary>
		/// The literal here duplicates _Entity, so both must change together, or the constructor
		/// and GetInstance will refer to different entity names.
		/// </summary>
		public CDA_DGN_MEDRECORD_EXTRACT()
			: base("AKUZ.CDA_DGN_MEDRECORD_EXTRACT")
		{
		}

		protected CDA_DGN_MEDRECORD_EXTRACT(string DataName)
			: base(DataName)
		{
		}

		protected CDA_DGN_MEDRECORD_EXTRACT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_DGN_MEDRECORD_EXTRACT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This passes the description, apartment and key through unchanged, so the new object is
		/// built exactly as the base would build it, but typed as this class.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_MEDRECORD_EXTRACT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_MEDRECORD_EXTRACT(DataName);
		}

		public GuidField CdaDgnMedrecordExtractID
		{
			get { return (GuidField)Fields[aCdaDgnMedrecordExtractID]; }
		}

		public StringField MedicalDescription
		{
			// The StringField is returned itself rather than its text, so reading or writing the
			// description goes through the field object.
			get { return (StringField)Fields[aMedicalDescription]; }
		}

		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}

		public StringField MkbDescription
		{
			get { return (StringField)Fields[aMkbDescription]; }
		}

		public EHR_RUS_MK291QG5LN DiagnosisType
		{
			// This field is named DiagnosisType but is typed EHR_RUS_MK291QG5LN. Its Value must
			// hold that type or be null, because any other type makes the cast throw
			// InvalidCastException.
			get { return (EHR_RUS_MK291QG5LN)Fields[pDiagnosisType].Value; }
			set { Fields[pDiagnosisType].Value = value; }
		}

		public CDA_SECTION_DGN_MEDRECORD_EXTRACT CdaSectionDgnMedrecordExtract
		{
			get { return (CDA_SECTION_DGN_MEDRECORD_EXTRACT)Fields[pCdaSectionDgnMedrecordExtract].Value; }
			set { Fields[pCdaSectionDgnMedrecordExtract].Value = value; }
		}

		public new static CDA_DGN_MEDRECORD_EXTRACT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DGN_MEDRECORD_EXTRACT)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_DGN_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// This overload looks up an existing object by primaryKey. The cast assumes the factory
		/// returns this class for _Entity, and any other type throws InvalidCastException.
		/// </summary>
		public new static CDA_DGN_MEDRECORD_EXTRACT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DGN_MEDRECORD_EXTRACT)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_DGN_MEDRECORD_EXTRACT)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Each literal repeats a name constant above instead of referencing it, so renaming a
		/// field means editing both places.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaDgnMedrecordExtractID = new PriteTra.Expression.StepString("CdaDgnMedrecordExtractID");
		public static readonly PriteTra.Expression.StepString siaMedicalDescription = new PriteTra.Expression.StepString("MedicalDescription");
		public static readonly PriteTra.Expression.StepString siaMkbCode = new PriteTra.Expression.StepString("MkbCode");
		public static readonly PriteTra.Expression.StepString siaMkbDescription = new PriteTra.Expression.StepString("MkbDescription");
		public static readonly PriteTra.Expression.StepString sipDiagnosisType = new PriteTra.Expression.StepString("DiagnosisType");
		public static readonly PriteTra.Expression.StepString sipCdaSectionDgnMedrecordExtract = new PriteTra.Expression.StepString("CdaSectionDgnMedrecordExtract");

	}
}
