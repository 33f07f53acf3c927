/*
 * Stores a consultation result record of the entity named by _Entity on top of AKUZDataObject,
 * with every value kept in the inherited Fields collection. Name constants, typed property
 * wrappers and matching StepString paths all address the same Fields entries. Scalar attributes
 * come back as field objects, the five reference properties read and write Fields[...].Value, and
 * the three child lists are ChildList fields. The GetInstance overloads create or load instances
 * either through BaseObject or inside a given Apartment. Validation nests the child entities'
 * required paths, then requires at least one MKB link and one post link and validates every child
 * present.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_ONKO_PROC_RESCONS : AKUZDataObject
    {

        #region [Fields constants]

        /// <summary>
        /// Names prefixed a are scalar attributes returned as typed field objects, p names are
        /// references read through Fields[...].Value, and c names are child lists; each string is
        /// both the Fields key and the text of its StepString below, so the two must stay equal.
        /// </summary>
        public const string aCdaOnkoProcResconsID = "CdaOnkoProcResconsID";
        public const string aEventDateTime = "EventDateTime";
        public const string aResults = "Results";
        public const string aConsultationProtocol = "ConsultationProtocol";
        public const string aConclusion = "Conclusion";
        public const string aRecomendations = "Recomendations";
        public const string aMkbCode = "MkbCode";
        public const string aDiagnosis = "Diagnosis";
        public const string aResearchDocumentLink = "ResearchDocumentLink";
        public const string pEhrRusLs9r0q4vr4 = "EhrRusLs9r0q4vr4";
        public const string pEhrRusUunfhrvblk = "EhrRusUunfhrvblk";
        public const string pEhrRusC42010 = "EhrRusC42010";
        public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
        public const string pCdaOnkoSectionProc = "CdaOnkoSectionProc";
        public const string cCdaOnkoResconsPostLinks = "CdaOnkoResconsPostLinks";
        public const string cCdaOnkoResconsServiceLinks = "CdaOnkoResconsServiceLinks";
        public const string cCdaOnkoResconsMkbLinks = "CdaOnkoResconsMkbLinks";

        public const string ObjectDescription = "Консультация врача специалиста";
        /// <summary>
        /// Must match the literal passed by the public constructor, because GetInstance resolves
        /// objects by _Entity while that constructor names the object by the literal.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_PROC_RESCONS";

        #endregion

        #region [Constructors]

        /// <summary>
        /// The public constructor fixes the data name, while the protected string overload lets
        /// KernelGetObject() reuse whatever DataName the current instance carries.
        /// </summary>
        public CDA_ONKO_PROC_RESCONS() : base("AKUZ.CDA_ONKO_PROC_RESCONS") { }



        protected CDA_ONKO_PROC_RESCONS(string DataName) : base(DataName) { }

        protected CDA_ONKO_PROC_RESCONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor for the [Serializable] pattern; it only forwards to the
		/// base.
		/// </summary>
		protected CDA_ONKO_PROC_RESCONS(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory override that builds a new instance of this class from the same description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_ONKO_PROC_RESCONS(od, apartment, pkValue); }



        /// <summary>
        /// Copies the current DataName rather than the fixed entity literal.
        /// </summary>
        protected override BaseObject KernelGetObject() { return new CDA_ONKO_PROC_RESCONS(DataName); }
        #endregion

        #region [Public properties]

        /// <summary>
        /// Each scalar getter casts the stored field, so a field of another type under this name
        /// throws InvalidCastException.
        /// </summary>
        public GuidField CdaOnkoProcResconsID
        {
            get { return (GuidField)Fields[aCdaOnkoProcResconsID];}
        }
        public DateTimeField EventDateTime
        {
            get { return (DateTimeField)Fields[aEventDateTime];}
        }
        public StringField Results
        {
            get { return (StringField)Fields[aResults];}
        }
        public StringField ConsultationProtocol
        {
            get { return (StringField)Fields[aConsultationProtocol];}
        }
        public StringField Conclusion
        {
            get { return (StringField)Fields[aConclusion];}
        }
        public StringField Recomendations
        {
            get { return (StringField)Fields[aRecomendations];}
        }
        public StringField MkbCode
        {
            get { return (StringField)Fields[aMkbCode];}
        }
        public StringField Diagnosis
        {
            get { return (StringField)Fields[aDiagnosis];}
        }
        public StringField ResearchDocumentLink
        {
            get { return (StringField)Fields[aResearchDocumentLink];}
        }
        /// <summary>
        /// Reference getters cast the field's Value, so a null Value comes back as null instead of
        /// throwing; setters store the given object as the new Value.
        /// </summary>
        public EHR_RUS_LS9R0Q4VR4 EhrRusLs9r0q4vr4
        {
            get { return (EHR_RUS_LS9R0Q4VR4)Fields[pEhrRusLs9r0q4vr4].Value; }
            set { Fields[pEhrRusLs9r0q4vr4].Value = value; }
        }
        public EHR_RUS_UUNFHRVBLK EhrRusUunfhrvblk
        {
            get { return (EHR_RUS_UUNFHRVBLK)Fields[pEhrRusUunfhrvblk].Value; }
            set { Fields[pEhrRusUunfhrvblk].Value = value; }
        }
        public EHR_RUS_C42010 EhrRusC42010
        {
            get { return (EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
            set { Fields[pEhrRusC42010].Value = value; }
        }
        public EHR_RUS_UFV619E3SU EhrRusUfv619e3su
        {
            get { return (EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value; }
            set { Fields[pEhrRusUfv619e3su].Value = value; }
        }
        public CDA_ONKO_SECTION_PROC CdaOnkoSectionProc
        {
            get { return (CDA_ONKO_SECTION_PROC)Fields[pCdaOnkoSectionProc].Value; }
            set { Fields[pCdaOnkoSectionProc].Value = value; }
        }
        /// <summary>
        /// Returns the list field itself, so callers change the live list that InternalValidate
        /// later counts.
        /// </summary>
        public ChildList CdaOnkoResconsPostLinks
        {
            get { return (ChildList)Fields[cCdaOnkoResconsPostLinks]; }
        }
        public ChildList CdaOnkoResconsServiceLinks
        {
            get { return (ChildList)Fields[cCdaOnkoResconsServiceLinks]; }
        }
        public ChildList CdaOnkoResconsMkbLinks
        {
            get { return (ChildList)Fields[cCdaOnkoResconsMkbLinks]; }
        }
        #endregion

        #region [Static methods]

        /// <summary>
        /// A null apartment routes the call to BaseObject.GetInstance, any other to the apartment's
        /// GetInstance; the cast requires the returned object to be this class.
        /// </summary>
        public static CDA_ONKO_PROC_RESCONS GetInstance(bool isNew = true, Apartment apartment = null) { if (apartment == null) return (CDA_ONKO_PROC_RESCONS)BaseObject.GetInstance(_Entity, isNew); else return (CDA_ONKO_PROC_RESCONS)apartment.GetInstance(_Entity, isNew); } 
        /// <summary>
        /// Same routing, but looks the object up by primary key instead of by the isNew flag.
        /// </summary>
        public static CDA_ONKO_PROC_RESCONS GetInstance(object primaryKey, Apartment apartment = null) { if (apartment == null) return (CDA_ONKO_PROC_RESCONS)BaseObject.GetInstance(_Entity, primaryKey); else return (CDA_ONKO_PROC_RESCONS)apartment.GetInstance(_Entity, primaryKey); }

        #endregion

        #region [Validation]

        /// <summary>
        /// Only a ValidationContext gets the required paths of the three child entities nested
        /// under their list steps; any other context receives the base paths unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsRequired = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				pathsRequired.GetCollection(sicCdaOnkoResconsMkbLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_RESCONS_MKB_LINK", context));
				pathsRequired.GetCollection(sicCdaOnkoResconsPostLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_RESCONS_POST_LINK", context));
				pathsRequired.GetCollection(sicCdaOnkoResconsServiceLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_RESCONS_SERVICE_LINK", context));
			}

			return pathsRequired;
		}

		/// <summary>
		/// Base errors come first and the list checks append to them; with 0 MKB links, 2 post
		/// links and 0 service links the result holds the base errors, one required-field entry for
		/// CdaOnkoResconsMkbLinks and whatever the two post children report.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrorsResult = base.InternalValidate(context);
   
			// An empty required list records the message against this object and the list's step,
			// and no child loop runs for it.
			if(this.CdaOnkoResconsMkbLinks.Count == 0)
				validateErrorsResult[this, sicCdaOnkoResconsMkbLinks] = "Обязательное поле";
			else
				foreach(CDA_ONKO_RESCONS_MKB_LINK child in this.CdaOnkoResconsMkbLinks)
					validateErrorsResult.Join(child.Validate(context));
			if(this.CdaOnkoResconsPostLinks.Count == 0)
				validateErrorsResult[this, sicCdaOnkoResconsPostLinks] = "Обязательное поле";
			else
				foreach(CDA_ONKO_RESCONS_POST_LINK child in this.CdaOnkoResconsPostLinks)
					validateErrorsResult.Join(child.Validate(context));
			// Service links are optional: an empty list adds nothing, and a non-empty one only has
			// its children validated.
			if(this.CdaOnkoResconsServiceLinks.Count > 0)
				foreach(CDA_ONKO_RESCONS_SERVICE_LINK child in this.CdaOnkoResconsServiceLinks)
					validateErrorsResult.Join(child.Validate(context));

			return validateErrorsResult;
		}

        #endregion

        #region [Step objects]

        /// <summary>
        /// The sic paths key both the required-path collections and the validation errors above.
        /// </summary>
        public static readonly StepString siaCdaOnkoProcResconsID = new StepString(aCdaOnkoProcResconsID);
        public static readonly StepString siaEventDateTime = new StepString(aEventDateTime);
        public static readonly StepString siaResults = new StepString(aResults);
        public static readonly StepString siaConsultationProtocol = new StepString(aConsultationProtocol);
        public static readonly StepString siaConclusion = new StepString(aConclusion);
        public static readonly StepString siaRecomendations = new StepString(aRecomendations);
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
        public static readonly StepString siaResearchDocumentLink = new StepString(aResearchDocumentLink);
        public static readonly StepString sipEhrRusLs9r0q4vr4 = new StepString(pEhrRusLs9r0q4vr4);
        public static readonly StepString sipEhrRusUunfhrvblk = new StepString(pEhrRusUunfhrvblk);
        public static readonly StepString sipEhrRusC42010 = new StepString(pEhrRusC42010);
        public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);
        public static readonly StepString sipCdaOnkoSectionProc = new StepString(pCdaOnkoSectionProc);
        public static readonly StepString sicCdaOnkoResconsPostLinks = new StepString(cCdaOnkoResconsPostLinks);
        public static readonly StepString sicCdaOnkoResconsServiceLinks = new StepString(cCdaOnkoResconsServiceLinks);
        public static readonly StepString sicCdaOnkoResconsMkbLinks = new StepString(cCdaOnkoResconsMkbLinks);

        #endregion

    }
}
