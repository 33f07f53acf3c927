/*
 * Stores an instrumental research result record of the entity named by _Entity, keeping every
 * value in the inherited Fields collection behind name constants, typed properties and matching
 * StepString paths. Three scalar attributes and a key come back as field objects, three references
 * go through Fields[...].Value, and two child lists are ChildList fields. GetInstance creates or
 * loads instances through BaseObject or a given Apartment. Validation nests the post-link and
 * service-link required paths, then requires both lists to be non-empty and validates each child.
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

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_ONKO_PROC_RESINSTR : AKUZDataObject
    {

        #region [Fields constants]

        /// <summary>
        /// The a, p and c prefixes mark scalar, reference and child-list fields; each string is the
        /// Fields key and also the text of the matching StepString.
        /// </summary>
        public const string aCdaOnkoProcResinstrID = "CdaOnkoProcResinstrID";
        public const string aResearchDateTime = "ResearchDateTime";
        public const string aResultsDescription = "ResultsDescription";
        public const string aResearchDocumentLink = "ResearchDocumentLink";
        public const string pCdaOnkoSectionProc = "CdaOnkoSectionProc";
        public const string pEhrRusGkp10elulk = "EhrRusGkp10elulk";
        public const string pEhrRusUunfhrvblk = "EhrRusUunfhrvblk";
        public const string cCdaOnkoResinstrServiceLinks = "CdaOnkoResinstrServiceLinks";
        public const string cCdaOnkoResinstrPostLinks = "CdaOnkoResinstrPostLinks";

        public const string ObjectDescription = "Результаты инструментальных исследований (с кодированными элементами)";
        /// <summary>
        /// Has to equal the literal in the public constructor, since GetInstance resolves objects
        /// by this name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_PROC_RESINSTR";

        #endregion

        #region [Constructors]

        /// <summary>
        /// The protected string overload is what KernelGetObject() uses to carry over the current
        /// DataName.
        /// </summary>
        public CDA_ONKO_PROC_RESINSTR() : base("AKUZ.CDA_ONKO_PROC_RESINSTR") { }



        protected CDA_ONKO_PROC_RESINSTR(string DataName) : base(DataName) { }

        protected CDA_ONKO_PROC_RESINSTR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_ONKO_PROC_RESINSTR(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Builds a new instance of this class from the same description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_ONKO_PROC_RESINSTR(od, apartment, pkValue); }



        protected override BaseObject KernelGetObject() { return new CDA_ONKO_PROC_RESINSTR(DataName); }
        #endregion

        #region [Public properties]

        /// <summary>
        /// Scalar getters cast the stored field and throw InvalidCastException if a different field
        /// type sits under the name.
        /// </summary>
        public GuidField CdaOnkoProcResinstrID
        {
            get { return (GuidField)Fields[aCdaOnkoProcResinstrID];}
        }
        public DateTimeField ResearchDateTime
        {
            get { return (DateTimeField)Fields[aResearchDateTime];}
        }
        public StringField ResultsDescription
        {
            get { return (StringField)Fields[aResultsDescription];}
        }
        public StringField ResearchDocumentLink
        {
            get { return (StringField)Fields[aResearchDocumentLink];}
        }
        /// <summary>
        /// Reference getters return null when Value is null; setters replace Value with the given
        /// object.
        /// </summary>
        public CDA_ONKO_SECTION_PROC CdaOnkoSectionProc
        {
            get { return (CDA_ONKO_SECTION_PROC)Fields[pCdaOnkoSectionProc].Value; }
            set { Fields[pCdaOnkoSectionProc].Value = value; }
        }
        public EHR_RUS_GKP10ELULK EhrRusGkp10elulk
        {
            get { return (EHR_RUS_GKP10ELULK)Fields[pEhrRusGkp10elulk].Value; }
            set { Fields[pEhrRusGkp10elulk].Value = value; }
        }
        public EHR_RUS_UUNFHRVBLK EhrRusUunfhrvblk
        {
            get { return (EHR_RUS_UUNFHRVBLK)Fields[pEhrRusUunfhrvblk].Value; }
            set { Fields[pEhrRusUunfhrvblk].Value = value; }
        }
        /// <summary>
        /// The list field is returned directly, so additions and removals affect what
        /// InternalValidate counts.
        /// </summary>
        public ChildList CdaOnkoResinstrServiceLinks
        {
            get { return (ChildList)Fields[cCdaOnkoResinstrServiceLinks]; }
        }
        public ChildList CdaOnkoResinstrPostLinks
        {
            get { return (ChildList)Fields[cCdaOnkoResinstrPostLinks]; }
        }
        #endregion

        #region [Static methods]

        /// <summary>
        /// A null apartment sends the request to BaseObject.GetInstance, otherwise to the
        /// apartment; the result is cast to this class.
        /// </summary>
        public static CDA_ONKO_PROC_RESINSTR GetInstance(bool isNew = true, Apartment apartment = null) { if (apartment == null) return (CDA_ONKO_PROC_RESINSTR)BaseObject.GetInstance(_Entity, isNew); else return (CDA_ONKO_PROC_RESINSTR)apartment.GetInstance(_Entity, isNew); } 
        /// <summary>
        /// Same routing, keyed by primary key instead of the isNew flag.
        /// </summary>
        public static CDA_ONKO_PROC_RESINSTR GetInstance(object primaryKey, Apartment apartment = null) { if (apartment == null) return (CDA_ONKO_PROC_RESINSTR)BaseObject.GetInstance(_Entity, primaryKey); else return (CDA_ONKO_PROC_RESINSTR)apartment.GetInstance(_Entity, primaryKey); }

        #endregion

        #region [Validation]

        /// <summary>
        /// Child required paths are added only for a ValidationContext; other contexts get the base
        /// collection untouched.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsRequired = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				pathsRequired.GetCollection(sicCdaOnkoResinstrPostLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_RESINSTR_POST_LINK", context));
				pathsRequired.GetCollection(sicCdaOnkoResinstrServiceLinks).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_RESINSTR_SERVICE_LINK", context));
			}

			return pathsRequired;
		}

		/// <summary>
		/// With 1 post link and 0 service links the result holds the base errors, the errors of
		/// that one post child, and a required-field entry for CdaOnkoResinstrServiceLinks.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrorsResult = base.InternalValidate(context);
   
			// An empty list records the message against this object and the list's step and skips
			// the child loop; otherwise each child is cast and its errors joined.
			if(this.CdaOnkoResinstrPostLinks.Count == 0)
				validateErrorsResult[this, sicCdaOnkoResinstrPostLinks] = "Обязательное поле";
			else
				foreach(CDA_ONKO_RESINSTR_POST_LINK child in this.CdaOnkoResinstrPostLinks)
					validateErrorsResult.Join(child.Validate(context));
			// Service links are required here as well, with the same empty-list rule.
			if(this.CdaOnkoResinstrServiceLinks.Count == 0)
				validateErrorsResult[this, sicCdaOnkoResinstrServiceLinks] = "Обязательное поле";
			else
				foreach(CDA_ONKO_RESINSTR_SERVICE_LINK child in this.CdaOnkoResinstrServiceLinks)
					validateErrorsResult.Join(child.Validate(context));

			return validateErrorsResult;
		}

        #endregion

        #region [Step objects]

        /// <summary>
        /// The sic paths key the required-path collections and the validation error entries.
        /// </summary>
        public static readonly StepString siaCdaOnkoProcResinstrID = new StepString(aCdaOnkoProcResinstrID);
        public static readonly StepString siaResearchDateTime = new StepString(aResearchDateTime);
        public static readonly StepString siaResultsDescription = new StepString(aResultsDescription);
        public static readonly StepString siaResearchDocumentLink = new StepString(aResearchDocumentLink);
        public static readonly StepString sipCdaOnkoSectionProc = new StepString(pCdaOnkoSectionProc);
        public static readonly StepString sipEhrRusGkp10elulk = new StepString(pEhrRusGkp10elulk);
        public static readonly StepString sipEhrRusUunfhrvblk = new StepString(pEhrRusUunfhrvblk);
        public static readonly StepString sicCdaOnkoResinstrServiceLinks = new StepString(cCdaOnkoResinstrServiceLinks);
        public static readonly StepString sicCdaOnkoResinstrPostLinks = new StepString(cCdaOnkoResinstrPostLinks);

        #endregion

    }
}
