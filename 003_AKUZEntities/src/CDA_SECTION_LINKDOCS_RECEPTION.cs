/*
 * Typed wrapper for entity "AKUZ.CDA_SECTION_LINKDOCS_RECEPTION": a Guid key, a link to
 * CDA_ONKO_CONSULTATION_PROTOCOL_V4 and a child list, all read through the inherited Fields
 * indexer by the string constants. In a validation context, GetRequiredAttributes nests the
 * required attributes of "AKUZ.CDA_DOCUMENT_ENCODING_LIST" under the child-list path.
 * InternalValidate then requires at least one child and validates the children it finds; the link
 * itself is not checked here. Instances come from the GetInstance overloads, which choose between
 * the global factory and a given Apartment.
 */
using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_SECTION_LINKDOCS_RECEPTION : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new const string aCdaSectionLinkdocsReceptionID = "CdaSectionLinkdocsReceptionID";


        public new const string pCdaOnkoConsultationProtocolV4 = "CdaOnkoConsultationProtocolV4";

        /// <summary>
        /// Child-list key and source of sicCdaDocumentEncodingLists, which both validation methods
        /// use as the path.
        /// </summary>
        public new const string cCdaDocumentEncodingLists = "CdaDocumentEncodingLists";
        #endregion

        #region Static constants

        /// <summary>
        /// Описание объекта данных
        /// </summary>
        public new const string ObjectDescription = @"Связанные документы";

        /// <summary>
        /// Наименование Entity
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_RECEPTION";

        #endregion

        #region Инициализация объекта

        /// <summary>
        /// The public constructor fixes the entity name to _Entity; the protected ones take another
        /// DataName, or a description, apartment and key.
        /// </summary>
        public CDA_SECTION_LINKDOCS_RECEPTION() : base(_Entity) { }

        protected CDA_SECTION_LINKDOCS_RECEPTION(string DataName) : base(DataName) { }

        protected CDA_SECTION_LINKDOCS_RECEPTION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для транспортных целей (сериалиазация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_SECTION_LINKDOCS_RECEPTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Both hooks return new objects of this class: one bound to the given description,
        /// apartment and key, the other carrying this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LINKDOCS_RECEPTION(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_LINKDOCS_RECEPTION(this.DataName);
        }

        #endregion

        #region public Fields

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new PriteTra.Common.Fields.GuidField CdaSectionLinkdocsReceptionID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsReceptionID];
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// An unset link reads as null; a stored value of another type makes the cast throw.
        /// Assigning null is not rejected here or by InternalValidate.
        /// </summary>
        public new CDA_ONKO_CONSULTATION_PROTOCOL_V4 CdaOnkoConsultationProtocolV4
        {
            get
            {
                return (CDA_ONKO_CONSULTATION_PROTOCOL_V4)Fields[pCdaOnkoConsultationProtocolV4].Value;
            }
            set
            {
                Fields[pCdaOnkoConsultationProtocolV4].Value = value;
            }
        }

        /// <summary>
        /// Returns the list object itself, so changes to it change what InternalValidate counts.
        /// </summary>
        public new PriteTra.Common.Collections.ChildList CdaDocumentEncodingLists
        {
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cCdaDocumentEncodingLists];
            }
        }
        #endregion

        #region Методы объекта

        /// <summary>
        /// A null apartment uses BaseObject.GetInstance(_Entity, isNew), otherwise
        /// apartment.GetInstance with the same arguments; the explicit cast throws if another type
        /// comes back.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_RECEPTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_RECEPTION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_RECEPTION)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key through the same routing; GetInstance(true) still binds to the bool
        /// overload.
        /// </summary>
        public static new CDA_SECTION_LINKDOCS_RECEPTION GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKDOCS_RECEPTION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_LINKDOCS_RECEPTION)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// Метод, вызываемый для формирования списка обязательных полей объекта
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Base paths are kept and extended.
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

            // Child requirements are added only for a ValidationContext; other contexts get the
            // base paths unchanged.
            if (context is ValidationContext)
            {
                paths.GetCollection(sicCdaDocumentEncodingLists).Add(GetRequiredAttributes("AKUZ.CDA_DOCUMENT_ENCODING_LIST", context));
            }

            return paths;
        }

        /// <summary>
        /// Метод выполняет проверку объекта. 
        /// Коллекция ошибок может вернуыут непустой список во время выполнения методов 
        /// Root.Commit(...) или Root.GetValidateErrors()
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors are gathered first, then this method's own check is appended.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // One or more items, e.g. Count 2, are validated; Count 0 records the required-field
            // message against the child-list path, and no item is visited.
            if (CdaDocumentEncodingLists.Count > 0)
            {
                Validate(context, sicCdaDocumentEncodingLists, errors);
            }
            else
            {
                errors[this, sicCdaDocumentEncodingLists] = "Обязательное поле";
            }
            return errors;
        }
        #endregion

        #region Verbs

        #endregion

        #region public StepStrings

        /// <summary>
        /// Кэш. код записи
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsReceptionID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsReceptionID);
        #endregion

        #region public StepPath

        /// <summary>
        /// Paths built from the same constants as the Fields keys, so a path and a lookup name the
        /// same field.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString sipCdaOnkoConsultationProtocolV4 = new PriteTra.Expression.StepString(pCdaOnkoConsultationProtocolV4);

        public new static readonly PriteTra.Expression.StepString sicCdaDocumentEncodingLists = new PriteTra.Expression.StepString(cCdaDocumentEncodingLists);
        #endregion
    }
}
