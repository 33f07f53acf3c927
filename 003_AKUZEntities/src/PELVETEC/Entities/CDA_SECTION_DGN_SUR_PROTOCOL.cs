/*
 * Defines the diagnosis section of a surgical protocol document. It holds a Guid key, references
 * to a CDA_DOCUMENT_SUR_PROTOCOL and an EHR_RUS_APKE6AR2V5 record, and the child lists
 * CdaPlansurDgnMains, CdaPlansurDgnConcoms and CdaPlansurDgnCompls. Unlike the autopsy diagnosis
 * section, it has no Initialize override, and neither its required attributes nor its validation
 * check the document reference. Under a ValidationContext, GetRequiredAttributes adds each child
 * entity's required attributes to the path of its list. InternalValidate then demands at least one
 * main entry and validates the children of every non-empty list.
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
    /// Диагнозы после хирургического вмешательства
    /// </summary>
    public class CDA_SECTION_DGN_SUR_PROTOCOL : AKUZDataObject
    {
        #region СИСТЕМНЫЕ КОНСТАНТЫ
        /// <summary>
        /// The a-prefixed key names the Guid key field, p-prefixed keys name single-object
        /// references and c-prefixed keys name child lists; the properties below index base.Fields
        /// with them.
        /// </summary>
        public const String aCdaSectionDgnSurProtocolID = "CdaSectionDgnSurProtocolID";
        public const String pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
        public const String pCdaDocumentSurProtocol = "CdaDocumentSurProtocol";
        public const String cCdaPlansurDgnMains   = "CdaPlansurDgnMains";
        public const String cCdaPlansurDgnConcoms = "CdaPlansurDgnConcoms";
        public const String cCdaPlansurDgnCompls  = "CdaPlansurDgnCompls";
        public const String ObjectDescription = "Диагнозы после хирургического вмешательства";
        public const String _Entity = "AKUZ.CDA_SECTION_DGN_SUR_PROTOCOL";
        #endregion
        #region КОНСТРУКТОР
        public CDA_SECTION_DGN_SUR_PROTOCOL() : base(_Entity) { }
        protected CDA_SECTION_DGN_SUR_PROTOCOL(String DataName) : base(DataName) { }

        protected CDA_SECTION_DGN_SUR_PROTOCOL(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_DGN_SUR_PROTOCOL(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue) { return new CDA_SECTION_DGN_SUR_PROTOCOL(od, apartment, pkValue); }
        /// <summary>
        /// Both KernelGetObject overrides construct this exact type for the kernel.
        /// </summary>
        protected override BaseObject KernelGetObject() { return new CDA_SECTION_DGN_SUR_PROTOCOL(DataName); }
        #endregion КОНСТРУКТОР

        public static readonly StepString siaCdaSectionDgnSurProtocolID = ((StepString)(new StepString("CdaSectionDgnSurProtocolID")));
        public static readonly StepString sipEhrRusApke6ar2v5 = ((StepString)(new StepString("EhrRusApke6ar2v5")));
        public static readonly StepString sipCdaDocumentSurProtocol = ((StepString)(new StepString("CdaDocumentSurProtocol")));
        public static readonly StepString sicCdaPlansurDgnMains   = ((StepString)(new StepString("CdaPlansurDgnMains")));
        public static readonly StepString sicCdaPlansurDgnConcoms = ((StepString)(new StepString("CdaPlansurDgnConcoms")));
        public static readonly StepString sicCdaPlansurDgnCompls  = ((StepString)(new StepString("CdaPlansurDgnCompls")));
    
        public GuidField CdaSectionDgnSurProtocolID { get { return ((GuidField)(base.Fields[aCdaSectionDgnSurProtocolID])); } }

        /// <summary>
        /// Nothing in this class assigns this reference; it only reads and writes the field's
        /// Value.
        /// </summary>
        public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5 {
            get { return ((EHR_RUS_APKE6AR2V5)(base.Fields[pEhrRusApke6ar2v5].Value)); }
            set { base.Fields[pEhrRusApke6ar2v5].Value = value; }
        }

        /// <summary>
        /// The document link is exposed here but is not required by GetRequiredAttributes or
        /// checked by InternalValidate.
        /// </summary>
        public CDA_DOCUMENT_SUR_PROTOCOL CdaDocumentSurProtocol {
            get { return ((CDA_DOCUMENT_SUR_PROTOCOL)(base.Fields[pCdaDocumentSurProtocol].Value)); }
            set { base.Fields[pCdaDocumentSurProtocol].Value = value; }
        }

        /// <summary>
        /// The Count of each list decides in InternalValidate whether it is an error, skipped or
        /// validated.
        /// </summary>
        public ChildList CdaPlansurDgnMains { get { return (ChildList)(base.Fields[cCdaPlansurDgnMains]); } }

        public ChildList CdaPlansurDgnConcoms { get { return (ChildList)(base.Fields[cCdaPlansurDgnConcoms]); } }

        public ChildList CdaPlansurDgnCompls { get { return (ChildList)(base.Fields[cCdaPlansurDgnCompls]); } }


        #region static GetInstance

        /// <summary>
        /// With no apartment the object comes from BaseObject.GetInstance, otherwise from the given
        /// apartment; a Boolean argument picks this overload and any other key picks the next.
        /// </summary>
        public static CDA_SECTION_DGN_SUR_PROTOCOL GetInstance(Boolean isNew = true, Apartment apartment = null) {
            if (apartment == null)
                return (CDA_SECTION_DGN_SUR_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_DGN_SUR_PROTOCOL)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_SECTION_DGN_SUR_PROTOCOL GetInstance(Object primaryKey, Apartment apartment = null) {
            if (apartment == null) return (CDA_SECTION_DGN_SUR_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_DGN_SUR_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection RequiredAttributes = base.GetRequiredAttributes(context);
            // Outside a ValidationContext the base paths are returned unchanged.
            if (context is ValidationContext)
            {
                // Nests each child entity's required attributes under the path of its list, so
                // they apply to the list's children rather than to this object.
                RequiredAttributes.GetCollection(sicCdaPlansurDgnMains).Add(GetRequiredAttributes("AKUZ.CDA_PLANSUR_DGN_MAIN", context));
                RequiredAttributes.GetCollection(sicCdaPlansurDgnConcoms).Add(GetRequiredAttributes("AKUZ.CDA_PLANSUR_DGN_CONCOM", context));
                RequiredAttributes.GetCollection(sicCdaPlansurDgnCompls).Add(GetRequiredAttributes("AKUZ.CDA_PLANSUR_DGN_COMPL", context));
            }
            return RequiredAttributes;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ve = base.InternalValidate(context);
            // An empty main list gets the required-field message and skips child validation;
            // otherwise its children are validated into the same collection.
            if (CdaPlansurDgnMains.Count == 0)
            {
                ve[this, sicCdaPlansurDgnMains] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicCdaPlansurDgnMains, ve);
            }
            // The remaining two lists are optional: empty lists add nothing and non-empty ones are
            // validated.
            if (CdaPlansurDgnConcoms.Count > 0)
            {
                Validate(context, sicCdaPlansurDgnConcoms, ve);
            }
            if (CdaPlansurDgnCompls.Count > 0)
            {
                Validate(context, sicCdaPlansurDgnCompls, ve);
            }
            return ve;
        }
    }
}
