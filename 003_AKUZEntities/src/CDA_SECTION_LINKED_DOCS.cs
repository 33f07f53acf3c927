/*
 * Typed wrapper for entity "AKUZ.CDA_SECTION_LINKED_DOCS": a Guid key, a link to
 * CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 and a child list, all resolved through the inherited Fields
 * indexer by the declared constants. It declares no GetRequiredAttributes or InternalValidate
 * override, so neither the list nor the link carries rules from this class. Objects are created or
 * loaded through the GetInstance overloads, which use either the global BaseObject factory or a
 * given Apartment.
 */
using System;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_SECTION_LINKED_DOCS : AKUZDataObject
    {
        #region Constants

        /// <summary>
        /// Key of the Guid field, also used to build siaCdaSectionLinkedDocsID.
        /// </summary>
        public new const string aCdaSectionLinkedDocsID = "CdaSectionLinkedDocsID";

        public new const string pCdaDocumentProtocolextractRev2 = "CdaDocumentProtocolextractRev2";

        /// <summary>
        /// Child-list key used for both the ChildList lookup and the sicCdaRelatedDocumentDetailss
        /// path, so the text must stay the same in both places.
        /// </summary>
        public new const string cCdaRelatedDocumentDetailss = "CdaRelatedDocumentDetailss";
        #endregion

        #region Static constants

        /// <summary>
        /// Описание объекта данных
        /// </summary>
        public new const string ObjectDescription = @"Секция Связанные документы";

        /// <summary>
        /// Наименование Entity
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_SECTION_LINKED_DOCS";

        #endregion

        #region Инициализация объекта

        /// <summary>
        /// The public constructor fixes the entity name to _Entity; the protected overloads take
        /// another DataName, or a description, apartment and key.
        /// </summary>
        public CDA_SECTION_LINKED_DOCS() : base(_Entity) { }

        protected CDA_SECTION_LINKED_DOCS(string DataName) : base(DataName) { }

        protected CDA_SECTION_LINKED_DOCS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор для транспортных целей (сериалиазация/десериализация)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CDA_SECTION_LINKED_DOCS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Both hooks return new objects of this class, either bound to the given description,
        /// apartment and key or carrying this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_LINKED_DOCS(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_LINKED_DOCS(this.DataName);
        }

        #endregion

        #region public Fields

        /// <summary>
        /// Returns the GuidField object, not the Guid; the cast throws if that key holds another
        /// field type.
        /// </summary>
        public new PriteTra.Common.Fields.GuidField CdaSectionLinkedDocsID
        {
            get
            {
                return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkedDocsID];
            }
        }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// An unset link reads as null; a stored value of another type makes the cast throw. The
        /// setter writes to the field's Value.
        /// </summary>
        public new CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 CdaDocumentProtocolextractRev2
        {
            get
            {
                return (CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)Fields[pCdaDocumentProtocolextractRev2].Value;
            }
            set
            {
                Fields[pCdaDocumentProtocolextractRev2].Value = value;
            }
        }

        /// <summary>
        /// Returns the ChildList field itself; no count or content rule is applied to it in this
        /// class.
        /// </summary>
        public new PriteTra.Common.Collections.ChildList CdaRelatedDocumentDetailss
        {
            get
            {
                return (PriteTra.Common.Collections.ChildList)Fields[cCdaRelatedDocumentDetailss];
            }
        }
        #endregion

        #region Методы объекта

        /// <summary>
        /// A null apartment goes to BaseObject.GetInstance, any other to apartment.GetInstance,
        /// both with _Entity and isNew, which defaults to true.
        /// </summary>
        public static new CDA_SECTION_LINKED_DOCS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKED_DOCS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_LINKED_DOCS)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Primary-key overload with the same routing; a bool argument binds to the isNew overload
        /// instead.
        /// </summary>
        public static new CDA_SECTION_LINKED_DOCS GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_LINKED_DOCS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_LINKED_DOCS)apartment.GetInstance(_Entity, primaryKey);
            }
        }
        #endregion

        #region Verbs

        #endregion

        #region public StepStrings

        /// <summary>
        /// Paths built from the same constants as the Fields keys, so a path and a lookup always
        /// name the same field.
        /// </summary>
        public new static readonly PriteTra.Expression.StepString siaCdaSectionLinkedDocsID = new PriteTra.Expression.StepString(aCdaSectionLinkedDocsID);
        #endregion

        #region public StepPath

        public new static readonly PriteTra.Expression.StepString sipCdaDocumentProtocolextractRev2 = new PriteTra.Expression.StepString(pCdaDocumentProtocolextractRev2);

        public new static readonly PriteTra.Expression.StepString sicCdaRelatedDocumentDetailss = new PriteTra.Expression.StepString(cCdaRelatedDocumentDetailss);
        #endregion
    }
}
