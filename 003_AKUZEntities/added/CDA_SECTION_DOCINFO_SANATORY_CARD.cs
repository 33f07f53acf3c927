/*
 * Entity wrapper for AKUZ.CDA_SECTION_DOCINFO_SANATORY_CARD with a Guid key, a bool
 * AccompanyNeedSign, a reference to a CDA_DOCUMENT_SANATORY_CARD, plus form-bound
 * SanatoryCardNumber text and two references to EHR entities. Every property reads the inherited
 * Fields collection under a name constant, and a StepString per constant carries the same name
 * into expressions. Plain fields are returned as field objects to read or set through, while
 * references expose get and set on the stored Value, and GetInstance together with the
 * KernelGetObject overrides handles creation.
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
	public class CDA_SECTION_DOCINFO_SANATORY_CARD : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocinfoSanatoryCardID = "CdaSectionDocinfoSanatoryCardID";
		/// <summary>
		/// Prefix a marks plain fields such as this bool, and prefix p marks references to other
		/// entities.
		/// </summary>
		public const string aAccompanyNeedSign = "AccompanyNeedSign";
		public const string pCdaDocumentSanatoryCard = "CdaDocumentSanatoryCard";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SECTION_DOCINFO_SANATORY_CARD";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_SANATORY_CARD";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_SANATORY_CARD() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_SANATORY_CARD(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_SANATORY_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCINFO_SANATORY_CARD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_SANATORY_CARD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Builds an empty instance with the same DataName, which may differ from _Entity when
			// a subclass passed its own name.
			return new CDA_SECTION_DOCINFO_SANATORY_CARD(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoSanatoryCardID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoSanatoryCardID]; }
		}

		public BoolField AccompanyNeedSign
		{
			// Returns the BoolField itself, so the flag's value is read and written through that
			// field object.
			get { return (BoolField)Fields[aAccompanyNeedSign]; }
		}

		public CDA_DOCUMENT_SANATORY_CARD CdaDocumentSanatoryCard
		{
			get { return (CDA_DOCUMENT_SANATORY_CARD)Fields[pCdaDocumentSanatoryCard].Value; }
			set { Fields[pCdaDocumentSanatoryCard].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// For example, GetInstance(false, ap) calls
			// ap.GetInstance("AKUZ.CDA_SECTION_DOCINFO_SANATORY_CARD", false) and casts the result
			// to this class.
			return apartment == null ? (CDA_SECTION_DOCINFO_SANATORY_CARD)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_SANATORY_CARD)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This key lookup overload is chosen when the argument's static type is not bool, for
			// example a Guid or an object variable.
			return apartment == null ? (CDA_SECTION_DOCINFO_SANATORY_CARD)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_SANATORY_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoSanatoryCardID = new StepString(aCdaSectionDocinfoSanatoryCardID);
		public static readonly StepString siaAccompanyNeedSign = new StepString(aAccompanyNeedSign);
		public static readonly StepString sipCdaDocumentSanatoryCard = new StepString(pCdaDocumentSanatoryCard);
		#endregion

		#region Attributes the client forms use
		// Bound to form controls (the control kind gives the type).
		public const string aSanatoryCardNumber = "SanatoryCardNumber";
		public global::PriteTra.Common.Fields.StringField SanatoryCardNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSanatoryCardNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSanatoryCardNumber = new global::PriteTra.Expression.StepString(aSanatoryCardNumber);
		// References bound to link boxes (the link box names the EHR reference).
		public const string pResidenceClimate = "ResidenceClimate";
		public global::EHR.Entities.EHR_RUS_OGUA9DD8PM ResidenceClimate
		{
			// The stored Value is cast to the EHR type, so a Value of another type throws
			// InvalidCastException and a null Value yields null.
			get { return (global::EHR.Entities.EHR_RUS_OGUA9DD8PM)Fields[pResidenceClimate].Value; }
			set { Fields[pResidenceClimate].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipResidenceClimate = new global::PriteTra.Expression.StepString(pResidenceClimate);

		/// <summary>
		/// A second EHR reference whose constant, property and StepString share one name, so all
		/// three must change together.
		/// </summary>
		public const string pClimaticFactors = "ClimaticFactors";
		public global::EHR.Entities.EHR_RUS_TK8NSE8KN9 ClimaticFactors
		{
			get { return (global::EHR.Entities.EHR_RUS_TK8NSE8KN9)Fields[pClimaticFactors].Value; }
			set { Fields[pClimaticFactors].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipClimaticFactors = new global::PriteTra.Expression.StepString(pClimaticFactors);
		#endregion
	}
}
