/*
 * Declares the persistent object for entity AKUZ.CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD. It has a
 * Guid key, a reference to a CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD, references to
 * EHR_RUS_CNCM76CLKE and EHR_RUS_5P7QT9V2NB entries, and a Referral_Type choice field. It uses the
 * attribute names EhrRusCncm76clke and Referral_Type, as CDA_SCOPORG_REF_MEDICAL_SERVICE does, but
 * declares them as separate constants in its own class. Reference properties store and cast the
 * field Value, while the key and choice fields are returned as field objects. GetInstance goes
 * through an Apartment when one is given, and otherwise through BaseObject.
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
	public class CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaScoporgRefMedicalServiceSemdID = "CdaScoporgRefMedicalServiceSemdID";
		public const string pCdaSectionScoporgRefMedicalServiceSemd = "CdaSectionScoporgRefMedicalServiceSemd";
		/// <summary>
		/// Holds the same text as the constant of this name in CDA_SCOPORG_REF_MEDICAL_SERVICE. The
		/// two are separate constants, so changing one leaves the other unchanged.
		/// </summary>
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string chReferral_Type = "Referral_Type";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD";
		/// <summary>
		/// Passed to the base by the public constructor and used as the key of both GetInstance
		/// lookups.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD";
		#endregion

		#region Constructors
		public CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to carry this instance's DataName into the new
		/// object.
		/// </summary>
		protected CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD(string DataName) : base(DataName)
		{
		}

		protected CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base produce objects of this class from a description, an apartment and a
			// key.
			return new CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaScoporgRefMedicalServiceSemdID
		{
			get { return (GuidField)Fields[aCdaScoporgRefMedicalServiceSemdID]; }
		}

		public CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD CdaSectionScoporgRefMedicalServiceSemd
		{
			// Null when unset, because a null cast to a class type succeeds; a value of another
			// type throws.
			get { return (CDA_SECTION_SCOPORG_REF_MEDICAL_SERVICE_SEMD)Fields[pCdaSectionScoporgRefMedicalServiceSemd].Value; }
			set { Fields[pCdaSectionScoporgRefMedicalServiceSemd].Value = value; }
		}

		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			// The setter writes the field's Value and the getter casts it back to the EHR.Entities
			// type.
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

		public ChoiceField Referral_Type
		{
			// Returns the ChoiceField itself, so the value is read and set through that field
			// object.
			get { return (ChoiceField)Fields[chReferral_Type]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the request goes to BaseObject, otherwise to the apartment.
			// GetInstance() with no arguments means isNew true.
			return apartment == null ? (CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD)BaseObject.GetInstance(_Entity, isNew) : (CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chosen for any argument that is not a bool, such as a key value.
			return apartment == null ? (CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SCOPORG_REF_MEDICAL_SERVICE_SEMD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each wraps the name constant with the matching suffix.
		/// </summary>
		public static readonly StepString siaCdaScoporgRefMedicalServiceSemdID = new StepString(aCdaScoporgRefMedicalServiceSemdID);
		public static readonly StepString sipCdaSectionScoporgRefMedicalServiceSemd = new StepString(pCdaSectionScoporgRefMedicalServiceSemd);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
		public static readonly StepString sichReferral_Type = new StepString(chReferral_Type);
		#endregion
	}
}
