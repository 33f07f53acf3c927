/*
 * Defines the dispensary observation section of a doctor visit document. It holds a MedSiteNumber
 * string, a Guid key, references to EHR_RUS_FL82IUUTIB, EHR_RUS_EP3FVD4DUL and
 * CDA_DOCUMENT_DOCTOR_VISIT objects, and the child list CdaDispensobsDocvisits. Initialize fetches
 * the current post's division together with that division's EhrRusEp3fvd4dul and copies the value
 * in when one exists. Under a ValidationContext, GetRequiredAttributes adds the child entity's
 * required attributes to the list. InternalValidate demands at least one child in the list and
 * validates the children.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using System.Xml.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    /// <summary>
    /// Диспансерное наблюдение
    /// </summary>
    public class CDA_SECTION_DISPENSOBS_DOCVISIT : AKUZDataObject
    {
        #region СИСТЕМНЫЕ КОНСТАНТЫ
        /// <summary>
        /// The a-prefixed keys name plain fields, the p-prefixed keys name single-object references
        /// and the c-prefixed key names the child list; the properties below index base.Fields with
        /// them.
        /// </summary>
        public const String aMedSiteNumber = "MedSiteNumber";
        public const String aCdaSectionDispensobsDocvisitID = "CdaSectionDispensobsDocvisitID";
        public const String pEhrRusFl82iuutib = "EhrRusFl82iuutib";
        public const String pEhrRusEp3fvd4dul = "EhrRusEp3fvd4dul";
        public const String pCdaDocumentDoctorVisit = "CdaDocumentDoctorVisit";
        public const String cCdaDispensobsDocvisits = "CdaDispensobsDocvisits";
        public const String ObjectDescription = "Диспансерное наблюдение";
        public const String _Entity = "AKUZ.CDA_SECTION_DISPENSOBS_DOCVISIT";
        #endregion
        #region КОНСТРУКТОР
        public CDA_SECTION_DISPENSOBS_DOCVISIT() : base(_Entity) { }
        protected CDA_SECTION_DISPENSOBS_DOCVISIT(String DataName) : base(DataName) { }

        protected CDA_SECTION_DISPENSOBS_DOCVISIT(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_DISPENSOBS_DOCVISIT(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_SECTION_DISPENSOBS_DOCVISIT(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_SECTION_DISPENSOBS_DOCVISIT(DataName); }

        #endregion КОНСТРУКТОР
        public static readonly StepString siaMedSiteNumber = ((StepString)(new StepString("MedSiteNumber")));
        public static readonly StepString siaCdaSectionDispensobsDocvisitID = ((StepString)(new StepString("CdaSectionDispensobsDocvisitID")));
        public static readonly StepString sipEhrRusFl82iuutib = ((StepString)(new StepString("EhrRusFl82iuutib")));
        public static readonly StepString sipEhrRusEp3fvd4dul = ((StepString)(new StepString("EhrRusEp3fvd4dul")));
        public static readonly StepString sipCdaDocumentDoctorVisit = ((StepString)(new StepString("CdaDocumentDoctorVisit")));
        public static readonly StepString sicCdaDispensobsDocvisits = ((StepString)(new StepString("CdaDispensobsDocvisits")));
    
        /// <summary>
        /// Returns the StringField itself; this class neither presets nor validates it.
        /// </summary>
        public StringField MedSiteNumber { get { return ((StringField)(base.Fields[aMedSiteNumber])); } }

        public GuidField CdaSectionDispensobsDocvisitID { get { return ((GuidField)(base.Fields[aCdaSectionDispensobsDocvisitID])); } }

        /// <summary>
        /// Unlike EhrRusEp3fvd4dul, this reference is not preset in Initialize.
        /// </summary>
        public EHR_RUS_FL82IUUTIB EhrRusFl82iuutib {
            get { return ((EHR_RUS_FL82IUUTIB)(base.Fields[pEhrRusFl82iuutib].Value)); }
            set { base.Fields[pEhrRusFl82iuutib].Value = value; }
        }

        public EHR_RUS_EP3FVD4DUL EhrRusEp3fvd4dul {
            get { return ((EHR_RUS_EP3FVD4DUL)(base.Fields[pEhrRusEp3fvd4dul].Value)); }
            set { base.Fields[pEhrRusEp3fvd4dul].Value = value; }
        }

        /// <summary>
        /// The document link is neither required by GetRequiredAttributes nor checked by
        /// InternalValidate here.
        /// </summary>
        public CDA_DOCUMENT_DOCTOR_VISIT CdaDocumentDoctorVisit {
            get { return ((CDA_DOCUMENT_DOCTOR_VISIT)(base.Fields[pCdaDocumentDoctorVisit].Value)); }
            set { base.Fields[pCdaDocumentDoctorVisit].Value = value; }
        }

        public ChildList CdaDispensobsDocvisits { get { return (ChildList)(base.Fields[cCdaDispensobsDocvisits]); } }


        #region static GetInstance

        /// <summary>
        /// With no apartment the object comes from BaseObject.GetInstance, otherwise from the given
        /// apartment; a Boolean argument picks this overload and any other key picks the next.
        /// </summary>
        public static CDA_SECTION_DISPENSOBS_DOCVISIT GetInstance(Boolean isNew = true, Apartment apartment = null) {
            if (apartment == null)
                return (CDA_SECTION_DISPENSOBS_DOCVISIT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_DISPENSOBS_DOCVISIT)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_SECTION_DISPENSOBS_DOCVISIT GetInstance(Object primaryKey, Apartment apartment = null) {
            if (apartment == null) return (CDA_SECTION_DISPENSOBS_DOCVISIT)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_DISPENSOBS_DOCVISIT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Инициализация
        protected override void Initialize()
        {
            base.Initialize();
            // Replaces the fetch attributes of the shared current post with the single path
            // Division then EhrRusEp3fvd4dul. The Fetch below therefore loads exactly what the
            // next line reads, and any fetch attributes the post held before are overwritten for
            // all its users.
            LocalConfiguration.CurrentPost.FetchAttributes=new PathsCollection(
                new Path(new ILexem[]
                {
                    RESOURCE.sipDivision,
                    DIVISION.sipEhrRusEp3fvd4dul
                })
            );
            LocalConfiguration.CurrentPost.Fetch(false);
            // The null-conditional chain yields null when there is no post or no division, or when
            // the division's value is empty.
            var division_ehr3 = LocalConfiguration.CurrentPost?.Division?.EhrRusEp3fvd4dul;
            // On null the field keeps whatever base.Initialize left in it, instead of being
            // cleared.
            if(division_ehr3!=null)
            {
                EhrRusEp3fvd4dul = division_ehr3;
            }
        }      
        #endregion
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection RequiredAttributes = base.GetRequiredAttributes(context);
            // Any other context gets the base paths unchanged.
            if (context is ValidationContext)
            {
                // Nests the required attributes of AKUZ.CDA_DISPENSOBS_DOCVISIT under the list
                // path, so they apply to each child object.
                RequiredAttributes.GetCollection(sicCdaDispensobsDocvisits).Add(GetRequiredAttributes("AKUZ.CDA_DISPENSOBS_DOCVISIT", context));
            }
            return RequiredAttributes;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ve = base.InternalValidate(context);
            // The list must hold at least one entry: an empty list adds the required-field message
            // and skips validation, and otherwise its children are validated into the same
            // collection.
            if (CdaDispensobsDocvisits.Count == 0)
            {
                ve[this, sicCdaDispensobsDocvisits] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicCdaDispensobsDocvisits, ve);
            }
            return ve;
        }
    }
}
