/*
 * Declares the persistent object for entity AKUZ.CDA_SCOPORG_REF_MEDICAL_SERVICE. It holds a Guid
 * key, a reference to a CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION, references to EHR_RUS_CNCM76CLKE,
 * EHR_RUS_RE5497LFE4 and EHR_RUS_QBREEMVDRU entries, and a Referral_Type choice field. Each
 * property reaches its field through the inherited Fields collection by a name constant.
 * References go through the field's Value, while the key and the choice field are returned as
 * field objects for the caller to read or set. GetInstance creates or fetches instances through an
 * Apartment when one is given, and otherwise through BaseObject.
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
	public class CDA_SCOPORG_REF_MEDICAL_SERVICE : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaScoporgRefMedicalServiceID = "CdaScoporgRefMedicalServiceID";
		public const string pCdaScoporgRefMedicalServiceSection = "CdaScoporgRefMedicalServiceSection";
		public const string pEhrRusCncm76clke = "EhrRusCncm76clke";
		public const string pEhrRusRe5497lfe4 = "EhrRusRe5497lfe4";
		public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
		/// <summary>
		/// The ch prefix marks a field that is returned as a ChoiceField; this class holds no list
		/// of its allowed values.
		/// </summary>
		public const string chReferral_Type = "Referral_Type";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SCOPORG_REF_MEDICAL_SERVICE";
		public const string _Entity = "AKUZ.CDA_SCOPORG_REF_MEDICAL_SERVICE";
		#endregion

		#region Constructors
		public CDA_SCOPORG_REF_MEDICAL_SERVICE() : base(_Entity)
		{
		}

		protected CDA_SCOPORG_REF_MEDICAL_SERVICE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Receives the description, apartment and key value from the KernelGetObject override
		/// below.
		/// </summary>
		protected CDA_SCOPORG_REF_MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SCOPORG_REF_MEDICAL_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Lets the base produce objects of this class rather than of AKUZDataObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SCOPORG_REF_MEDICAL_SERVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Copies this instance's DataName, which need not equal _Entity.
			return new CDA_SCOPORG_REF_MEDICAL_SERVICE(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaScoporgRefMedicalServiceID
		{
			get { return (GuidField)Fields[aCdaScoporgRefMedicalServiceID]; }
		}

		public CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION CdaScoporgRefMedicalServiceSection
		{
			// Null when unset; a stored value of another type throws InvalidCastException on the
			// cast.
			get { return (CDA_SCOPORG_REF_MEDICAL_SERVICE_SECTION)Fields[pCdaScoporgRefMedicalServiceSection].Value; }
			set { Fields[pCdaScoporgRefMedicalServiceSection].Value = value; }
		}

		public EHR.Entities.EHR_RUS_CNCM76CLKE EhrRusCncm76clke
		{
			// These three EHR references share one pattern: the setter writes Value and the getter
			// casts it back to the EHR.Entities type.
			get { return (EHR.Entities.EHR_RUS_CNCM76CLKE)Fields[pEhrRusCncm76clke].Value; }
			set { Fields[pEhrRusCncm76clke].Value = value; }
		}

		public EHR.Entities.EHR_RUS_RE5497LFE4 EhrRusRe5497lfe4
		{
			get { return (EHR.Entities.EHR_RUS_RE5497LFE4)Fields[pEhrRusRe5497lfe4].Value; }
			set { Fields[pEhrRusRe5497lfe4].Value = value; }
		}

		public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
		{
			get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value; }
			set { Fields[pEhrRusQbreemvdru].Value = value; }
		}

		public ChoiceField Referral_Type
		{
			// Returned as the field object itself, so callers read or change the choice through
			// ChoiceField, since this class has no setter for it.
			get { return (ChoiceField)Fields[chReferral_Type]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SCOPORG_REF_MEDICAL_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the static BaseObject.GetInstance is used, otherwise the
			// apartment's own GetInstance. Both are keyed by _Entity, and GetInstance() with no
			// arguments means isNew true.
			return apartment == null ? (CDA_SCOPORG_REF_MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, isNew) : (CDA_SCOPORG_REF_MEDICAL_SERVICE)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SCOPORG_REF_MEDICAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Picked for any argument that is not a bool, for example a Guid key, because the
			// choice is made by the argument's static type.
			return apartment == null ? (CDA_SCOPORG_REF_MEDICAL_SERVICE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SCOPORG_REF_MEDICAL_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each step string is built once, from the name constant with the matching suffix.
		/// </summary>
		public static readonly StepString siaCdaScoporgRefMedicalServiceID = new StepString(aCdaScoporgRefMedicalServiceID);
		public static readonly StepString sipCdaScoporgRefMedicalServiceSection = new StepString(pCdaScoporgRefMedicalServiceSection);
		public static readonly StepString sipEhrRusCncm76clke = new StepString(pEhrRusCncm76clke);
		public static readonly StepString sipEhrRusRe5497lfe4 = new StepString(pEhrRusRe5497lfe4);
		public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
		public static readonly StepString sichReferral_Type = new StepString(chReferral_Type);
		#endregion
	}
}
