/*
 * Defines the ASSOCIATED_DISEASE entity on top of AKUZDataObject. Like the other entities, each
 * attribute pairs a name constant, a property over Fields and a StepString. The class is partial,
 * and its _TypeDisease codes are what the nested enum ASSOCIATED_DISEASE_TYPE, declared in the
 * other part, is built from. A separate region adds the DiseaseType name that the client forms
 * use. That name has no typed property.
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
	public partial class ASSOCIATED_DISEASE : AKUZDataObject
	{
		#region Attributes names
		public const string aAssociatedDiseaseID = "AssociatedDiseaseID";
		/// <summary>
		/// TypeDisease is a choice attribute whose codes are the _TypeDisease constants below.
		/// </summary>
		public const string chTypeDisease = "TypeDisease";
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";
		public const string pSicknessMode = "SicknessMode";
		public const string aActiveFindDiagnosis = "ActiveFindDiagnosis";
		public const string pTrauma = "Trauma";
		public const string pCheckUpGroup = "CheckUpGroup";
		public const string pCheckUpStatus = "CheckUpStatus";
		public const string aExternalCause = "ExternalCause";
		/// <summary>
		/// TraumaT is a choice attribute kept apart from the Trauma reference.
		/// </summary>
		public const string chTraumaT = "TraumaT";
		public const string pMedicalExamination = "MedicalExamination";
		#endregion

		#region Object description
		public const string ObjectDescription = "ASSOCIATED_DISEASE";
		public const string _Entity = "AKUZ.ASSOCIATED_DISEASE";
		#endregion

		#region Constructors
		/// <summary>
		/// Binds the object to _Entity, the same name that GetInstance uses.
		/// </summary>
		public ASSOCIATED_DISEASE() : base(_Entity)
		{
		}

		protected ASSOCIATED_DISEASE(string DataName) : base(DataName)
		{
		}

		protected ASSOCIATED_DISEASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ASSOCIATED_DISEASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new object of this class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ASSOCIATED_DISEASE(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds an empty object of this class under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ASSOCIATED_DISEASE(DataName);
		}
		#endregion

		#region Fields
		public GuidField AssociatedDiseaseID
		{
			get { return (GuidField)Fields[aAssociatedDiseaseID]; }
		}

		public ChoiceField TypeDisease
		{
			get { return (ChoiceField)Fields[chTypeDisease]; }
		}

		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}

		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}

		/// <summary>
		/// SicknessMode, CheckUpGroup and CheckUpStatus all hold VCLib.Entities.ENUMS objects, not
		/// plain codes. The getter's cast throws if the stored value is of another type.
		/// </summary>
		public VCLib.Entities.ENUMS SicknessMode
		{
			get { return (VCLib.Entities.ENUMS)Fields[pSicknessMode].Value; }
			set { Fields[pSicknessMode].Value = value; }
		}

		public StringField ActiveFindDiagnosis
		{
			get { return (StringField)Fields[aActiveFindDiagnosis]; }
		}

		/// <summary>
		/// Holds a TRAUMA object. A null value reads back as null.
		/// </summary>
		public TRAUMA Trauma
		{
			get { return (TRAUMA)Fields[pTrauma].Value; }
			set { Fields[pTrauma].Value = value; }
		}

		public VCLib.Entities.ENUMS CheckUpGroup
		{
			get { return (VCLib.Entities.ENUMS)Fields[pCheckUpGroup].Value; }
			set { Fields[pCheckUpGroup].Value = value; }
		}

		public VCLib.Entities.ENUMS CheckUpStatus
		{
			get { return (VCLib.Entities.ENUMS)Fields[pCheckUpStatus].Value; }
			set { Fields[pCheckUpStatus].Value = value; }
		}

		public StringField ExternalCause
		{
			get { return (StringField)Fields[aExternalCause]; }
		}

		public ChoiceField TraumaT
		{
			get { return (ChoiceField)Fields[chTraumaT]; }
		}

		public MEDICAL_EXAMINATION MedicalExamination
		{
			get { return (MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value; }
			set { Fields[pMedicalExamination].Value = value; }
		}
		#endregion

		#region Choice codes
		/// <summary>
		/// TypeDisease has exactly two codes, 0 and 1. ASSOCIATED_DISEASE_TYPE takes Accompanying
		/// and Complication from these constants, so changing one here changes that enum too.
		/// ASSOCIATED_DISEASE_TypeDisease repeats 0 and 1 as literals and would not follow such a
		/// change.
		/// </summary>
		public static class _TypeDisease
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// A bool argument always binds to this overload rather than to the key overload.
		/// </summary>
		public static ASSOCIATED_DISEASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to BaseObject.GetInstance; either result is cast to
			// ASSOCIATED_DISEASE.
			return apartment == null ? (ASSOCIATED_DISEASE)BaseObject.GetInstance(_Entity, isNew) : (ASSOCIATED_DISEASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks up an object by primaryKey, through the apartment if one is given.
		/// </summary>
		public static ASSOCIATED_DISEASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ASSOCIATED_DISEASE)BaseObject.GetInstance(_Entity, primaryKey) : (ASSOCIATED_DISEASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps the same string as its name constant and is built once when the
		/// class's statics are set up.
		/// </summary>
		public static readonly StepString siaAssociatedDiseaseID = new StepString(aAssociatedDiseaseID);
		public static readonly StepString sichTypeDisease = new StepString(chTypeDisease);
		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		public static readonly StepString sipSicknessMode = new StepString(pSicknessMode);
		public static readonly StepString siaActiveFindDiagnosis = new StepString(aActiveFindDiagnosis);
		public static readonly StepString sipTrauma = new StepString(pTrauma);
		public static readonly StepString sipCheckUpGroup = new StepString(pCheckUpGroup);
		public static readonly StepString sipCheckUpStatus = new StepString(pCheckUpStatus);
		public static readonly StepString siaExternalCause = new StepString(aExternalCause);
		public static readonly StepString sichTraumaT = new StepString(chTraumaT);
		public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// DiseaseType is a different name from TypeDisease. It has no typed property here, so code
		/// reaches it through Fields[chDiseaseType] or sichDiseaseType.
		/// </summary>
		public const string chDiseaseType = "DiseaseType";
		public static readonly global::PriteTra.Expression.StepString sichDiseaseType = new global::PriteTra.Expression.StepString(chDiseaseType);
		#endregion
	}
}
