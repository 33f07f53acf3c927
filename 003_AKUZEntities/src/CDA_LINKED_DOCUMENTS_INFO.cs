/*
 * Holds one linked document record with a note, creation date, series, number and a link string.
 * It also holds references to an EHR_RUS_SLM365 object, an EHR_RUS_VJQD8ITTOJ object and a parent
 * CDA_SECTION_LINKED_DOCUMENTS section. Each typed property looks up its value in the framework's
 * Fields collection by a name constant, and the StepString keys at the end repeat the same names.
 * The static GetInstance overloads create or load an instance through an Apartment when one is
 * given, otherwise through BaseObject, and cast it to this class. The KernelGetObject overrides
 * let the framework construct this concrete type.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.DataAccess;
using System.Runtime.Serialization;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>Сведения о связанном документе</summary>
    [Serializable]
    public class CDA_LINKED_DOCUMENTS_INFO : AKUZDataObject
    {
        #region Имена модели данных

        /// <summary>
        /// Declaration order does not affect lookup: every property finds its field by this string,
        /// so listing DocumentNote before the ID makes no difference.
        /// </summary>
        public const string aDocumentNote = "DocumentNote";
        public const string aCdaLinkedDocumentsInfoID = "CdaLinkedDocumentsInfoID";
        public const string aDocumentCreationDate = "DocumentCreationDate";
        public const string aDocumentSeries = "DocumentSeries";
        public const string aDocumentNumber = "DocumentNumber";
        public const string aLinkDocument = "LinkDocument";
        /// <summary>
        /// The "p" names key references to other entity objects; there are two type references
        /// here, and nothing in this class ties them together.
        /// </summary>
        public const string pEhrRusSlm365 = "EhrRusSlm365";
        public const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";
        public const string pCdaSectionLinkedDocuments = "CdaSectionLinkedDocuments";
        public const string ObjectDescription = "Сведения о связанном документе";
        /// <summary>
        /// The same text appears in the public constructor and in both GetInstance overloads; if
        /// they differed, the casts there could fail.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LINKED_DOCUMENTS_INFO";

        #endregion Имена модели данных

        #region Конструкторы
         /// <summary>Конструктор для загрузки " Сведения о связанном документе"</summary>
        public CDA_LINKED_DOCUMENTS_INFO() : base("AKUZ.CDA_LINKED_DOCUMENTS_INFO") { }
        /// <summary>
        /// Used by the parameterless KernelGetObject to build a blank copy under the same DataName.
        /// </summary>
        protected CDA_LINKED_DOCUMENTS_INFO(string DataName) : base(DataName) { }
        protected CDA_LINKED_DOCUMENTS_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor; the base restores all state.
        /// </summary>
        protected CDA_LINKED_DOCUMENTS_INFO(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook through which the base class gets a new object of this exact type for a
        /// description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKED_DOCUMENTS_INFO(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKED_DOCUMENTS_INFO(DataName);
        }
        #endregion Конструкторы

        #region Поля объекта

        /// <summary>Примечания к документу</summary>
        public StringField DocumentNote => (StringField)Fields[aDocumentNote];

        /// <summary>
        /// Primary key field; the cast expects a GuidField, and any other field type raises
        /// InvalidCastException.
        /// </summary>
        public GuidField CdaLinkedDocumentsInfoID => (GuidField)Fields[aCdaLinkedDocumentsInfoID];

        /// <summary>Дата составления документа </summary>
        public DateTimeField DocumentCreationDate => (DateTimeField)Fields[aDocumentCreationDate];

        /// <summary>Серия документа </summary>
        public StringField DocumentSeries => (StringField)Fields[aDocumentSeries];

        /// <summary>Номер документа </summary>
        public StringField DocumentNumber => (StringField)Fields[aDocumentNumber];

        /// <summary>Ссылка на документ </summary>
        public StringField LinkDocument => (StringField)Fields[aLinkDocument];

        /// <summary>Тип документа</summary>
        public EHR_RUS_SLM365 EhrRusSlm365
        {
            // A null Value gives null, and an object of the wrong type raises
            // InvalidCastException.
            get => (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
            set => Fields[pEhrRusSlm365].Value = value;
        }

        /// <summary>Тип связанного документа</summary>
        public EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj
        {
            // Same cast rule for the EHR_RUS_VJQD8ITTOJ reference.
            get => (EHR_RUS_VJQD8ITTOJ)Fields[pEhrRusVjqd8ittoj].Value;
            set => Fields[pEhrRusVjqd8ittoj].Value = value;
        }

        /// <summary>Сведения о связанном документе</summary>
        public CDA_SECTION_LINKED_DOCUMENTS CdaSectionLinkedDocuments
        {
            // Same cast rule for the section reference; the setter writes straight to Value with
            // no checks here.
            get => (CDA_SECTION_LINKED_DOCUMENTS)Fields[pCdaSectionLinkedDocuments].Value;
            set => Fields[pCdaSectionLinkedDocuments].Value = value;
        }

        #endregion Поля объекта

        #region Статические методы

        /// <summary>
        /// Passes isNew (true by default) to the Apartment when one is supplied, otherwise to
        /// BaseObject, then casts the result.
        /// </summary>
        public static new CDA_LINKED_DOCUMENTS_INFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This local constant hides the class-level _Entity and has the same text.
            const string _Entity = "AKUZ.CDA_LINKED_DOCUMENTS_INFO";

            if (apartment != null)
                return (CDA_LINKED_DOCUMENTS_INFO)apartment.GetInstance(_Entity, isNew);
            else
                return (CDA_LINKED_DOCUMENTS_INFO)BaseObject.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads an existing record by primary key, choosing the Apartment or BaseObject route the
        /// same way as the overload above.
        /// </summary>
        public static new CDA_LINKED_DOCUMENTS_INFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            const string _Entity = "AKUZ.CDA_LINKED_DOCUMENTS_INFO";
            
            if (apartment != null)
                return (CDA_LINKED_DOCUMENTS_INFO)apartment.GetInstance(_Entity, primaryKey);
            else
                return (CDA_LINKED_DOCUMENTS_INFO)BaseObject.GetInstance(_Entity, primaryKey);
        }

        #endregion Статические методы

        #region Предметы доступа

        /// <summary>
        /// StepString keys in the same order as the name constants, each built from the same text.
        /// </summary>
        public static readonly StepString siaDocumentNote = new StepString("DocumentNote");
        public static readonly StepString siaCdaLinkedDocumentsInfoID = new StepString("CdaLinkedDocumentsInfoID");
        public static readonly StepString siaDocumentCreationDate = new StepString("DocumentCreationDate");
        public static readonly StepString siaDocumentSeries = new StepString("DocumentSeries");
        public static readonly StepString siaDocumentNumber = new StepString("DocumentNumber");
        public static readonly StepString siaLinkDocument = new StepString("LinkDocument");
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
        public static readonly StepString sipEhrRusVjqd8ittoj = new StepString("EhrRusVjqd8ittoj");
        public static readonly StepString sipCdaSectionLinkedDocuments = new StepString("CdaSectionLinkedDocuments");

        #endregion Предметы доступа
    }
}
