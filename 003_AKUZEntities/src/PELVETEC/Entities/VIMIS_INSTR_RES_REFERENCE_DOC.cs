/*
 * Defines the persisted entity for a linked, earlier instrumental research protocol. It holds an
 * identifier, a version number and a date, a reference to its parent reference-documents section,
 * and a child list of services, all in the inherited Fields collection. GetInstance routes
 * creation to BaseObject or to a given Apartment, and KernelGetObject lets the framework build
 * this type. During validation GetRequiredAttributes nests the service entity's required paths
 * under the child list, and InternalValidate validates those children only when the list is not
 * empty.
 */
using PriteTra.Common;
using System;
using PriteTra.DataAccess;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
namespace AKUZ.Entities
{
    [Serializable]
    public class VIMIS_INSTR_RES_REFERENCE_DOC : AKUZDataObject
    {
        #region Static
        public const string aVimisInstrResReferenceDocID = "VimisInstrResReferenceDocID";
        public const string aVersionsSet = "VersionsSet";
        public const string aCreationDateTime = "CreationDateTime";

        /// <summary>
        /// The parent key links this document to its owning section; the cVimisReferenceDocServices
        /// key below names the child collection of services.
        /// </summary>
        public const string pVimisSectionReferenceDocs = "VimisSectionReferenceDocs";

        public const string cVimisReferenceDocServices = "VimisReferenceDocServices";


        public static readonly StepString siaVimisInstrResReferenceDocID = new StepString(aVimisInstrResReferenceDocID);
        public static readonly StepString siaVersionsSet = new StepString(aVersionsSet);
        public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);

        /// <summary>
        /// Steps built from the keys above; sicVimisReferenceDocServices is the step used both to
        /// address the child paths and to validate the children.
        /// </summary>
        public static readonly StepString
            sipVimisSectionReferenceDocs = new StepString(pVimisSectionReferenceDocs);

        public static readonly StepString
            sicVimisReferenceDocServices = new StepString(cVimisReferenceDocServices);
        #endregion
        #region Description
        public const string ObjectDescription = "ВИМИС: Связанный документ - Протокол ранее выполненного инструментального исследования, для сравнения результатов текущего протокола";
        public const string _Entity = "AKUZ.VIMIS_INSTR_RES_REFERENCE_DOC";
        #endregion
        #region Cons
        public VIMIS_INSTR_RES_REFERENCE_DOC()
            : base(_Entity)
        {
        }

        protected VIMIS_INSTR_RES_REFERENCE_DOC(string DataName)
            : base(DataName)
        {
        }

        protected VIMIS_INSTR_RES_REFERENCE_DOC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected VIMIS_INSTR_RES_REFERENCE_DOC(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Create  ChildItemFields
        // PELVETEC.VIMIS_INSTR_RES_REFERENCE_DOC
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            // Framework hook that creates this concrete type when an object is materialized from a
            // description, apartment and key.
            return new VIMIS_INSTR_RES_REFERENCE_DOC(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new VIMIS_INSTR_RES_REFERENCE_DOC(DataName);

        }
        #endregion



        #region Get  Instance
        /// <summary>
        /// A null apartment uses the static BaseObject factory, otherwise the apartment; the result
        /// is cast to this type.
        /// </summary>
        public static VIMIS_INSTR_RES_REFERENCE_DOC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_INSTR_RES_REFERENCE_DOC)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VIMIS_INSTR_RES_REFERENCE_DOC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up an existing instance by primary key with the same routing.
        /// </summary>
        public static VIMIS_INSTR_RES_REFERENCE_DOC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_INSTR_RES_REFERENCE_DOC)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VIMIS_INSTR_RES_REFERENCE_DOC)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Properties

        // PELVETEC.VIMIS_INSTR_RES_REFERENCE_DOC
        #region Attribute properties
        ///<summary>
        /// Идентификатор
        ///</summary>
        public GuidField VimisInstrResReferenceDocID
        {
            get
            {
                return (GuidField)Fields[aVimisInstrResReferenceDocID];
            }
        }

        ///<summary>
        /// Версия документа
        ///</summary>
        public IntField VersionsSet
        {
            get
            {
                // The version is an IntField; like the other attributes it is returned as the
                // field object, with no setter.
                return (IntField)Fields[aVersionsSet];
            }
        }

        ///<summary>
        /// Дата и время документа
        ///</summary>
        public DateTimeField CreationDateTime
        {
            get
            {
                return (DateTimeField)Fields[aCreationDateTime];
            }
        }

        #endregion

        #region Parent properties

        /// <summary>
        /// Секция связанных документов
        /// </summary>
        public VIMIS_SECTION_REFERENCE_DOCS VimisSectionReferenceDocs
        {
            get
            {
                // Parent reference to the section that holds this document, read and assigned
                // through the field's Value.
                return (VIMIS_SECTION_REFERENCE_DOCS)Fields[pVimisSectionReferenceDocs].Value;
            }
            set
            {
                Fields[pVimisSectionReferenceDocs].Value = value;
            }
        }
        #endregion


        #region Child Properties

        /// <summary>
        /// Услуги связанного документа
        /// </summary>
        public ChildList VimisReferenceDocServices
        {
            get
            {
                // Returned as the ChildList field itself, so services are added or removed through
                // this list; InternalValidate reads its Count.
                return (ChildList)Fields[cVimisReferenceDocServices];
            }
        }
        #endregion


        #endregion

        #region Methods
        /// <summary>
        /// For a ValidationContext, the required paths of the AKUZ.VIMIS_REFERENCE_DOC_SERVICE
        /// entity, computed for the same context, go into the sub-collection under the services
        /// step, so they are listed relative to the child list rather than to this document.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                attributes.GetCollection(sicVimisReferenceDocServices).Add(BaseObject.GetRequiredAttributes("AKUZ.VIMIS_REFERENCE_DOC_SERVICE", context));
            }
            return attributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection Errors = base.InternalValidate(context);

            // With an empty list no child validation runs, e.g. Count 0 returns only the base
            // errors; with one or more services, Validate receives the services step and the same
            // Errors collection that is returned.
            if (VimisReferenceDocServices.Count > 0)
            {
                Validate(context, sicVimisReferenceDocServices, Errors);
            }

            return Errors;
        }

        #endregion
    }
}
