/*
 * Records one linked document with a note, issue date, series, number and a document link string.
 * It also holds references to a CDA_SECTION_LINKED_DOCS_IMM section and to two type objects,
 * EHR_RUS_SLM365 and EHR_RUS_SEM6V1P9KJ. Each typed property reads from the framework's Fields
 * collection by a name constant, and the StepString keys at the end repeat those names. The static
 * GetInstance overloads create or load instances through an Apartment when one is given, or
 * through BaseObject otherwise. The KernelGetObject overrides are how the framework constructs
 * this concrete class.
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
    public class CDA_LINKED_DOCS_IMM_INFO : AKUZDataObject
    {
        #region Имена модели данных

        public const string aCdaLinkedDocsImmInfoID = "CdaLinkedDocsImmInfoID";
        public const string aNote = "Note";
        public const string aDateIssue = "DateIssue";
        public const string aDocSeries = "DocSeries";
        public const string aDocNumber = "DocNumber";
        /// <summary>
        /// DocLink is a plain string attribute, not an object reference; only the names starting
        /// with "p" key related entity objects.
        /// </summary>
        public const string aDocLink = "DocLink";
        public const string pCdaSectionLinkedDocsImm = "CdaSectionLinkedDocsImm";
        public const string pEhrRusSlm365 = "EhrRusSlm365";
        /// <summary>
        /// This second type reference is stored separately from pEhrRusSlm365, and nothing in this
        /// class keeps the two consistent.
        /// </summary>
        public const string pEhrRusSem6v1p9kj = "EhrRusSem6v1p9kj";
        public const string ObjectDescription = "Сведения о связанном документе";
        /// <summary>
        /// The same text appears in the public constructor and in both GetInstance overloads; a
        /// mismatch would make their casts fail.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LINKED_DOCS_IMM_INFO";

        #endregion Имена модели данных

        #region Конструкторы
         /// <summary>Конструктор для загрузки " Сведения о связанном документе"</summary>
        public CDA_LINKED_DOCS_IMM_INFO() : base("AKUZ.CDA_LINKED_DOCS_IMM_INFO") { }
        /// <summary>
        /// Used by the parameterless KernelGetObject to build a blank copy under the same DataName.
        /// </summary>
        protected CDA_LINKED_DOCS_IMM_INFO(string DataName) : base(DataName) { }
        protected CDA_LINKED_DOCS_IMM_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor for the [Serializable] type.
        /// </summary>
        protected CDA_LINKED_DOCS_IMM_INFO(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook through which the base class gets a new object of this exact type for a
        /// description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKED_DOCS_IMM_INFO(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKED_DOCS_IMM_INFO(DataName);
        }
        #endregion Конструкторы

        #region Поля объекта

        /// <summary>
        /// The cast expects a GuidField under this name; any other field type raises
        /// InvalidCastException.
        /// </summary>
        public GuidField CdaLinkedDocsImmInfoID => (GuidField)Fields[aCdaLinkedDocsImmInfoID];

        /// <summary>Примечания к документу</summary>
        public StringField Note => (StringField)Fields[aNote];

        /// <summary>Дата составления документа </summary>
        public DateTimeField DateIssue => (DateTimeField)Fields[aDateIssue];

        /// <summary>Серия документа </summary>
        public StringField DocSeries => (StringField)Fields[aDocSeries];

        /// <summary>Номер документа </summary>
        public StringField DocNumber => (StringField)Fields[aDocNumber];

        /// <summary>Ссылка на документ </summary>
        public StringField DocLink => (StringField)Fields[aDocLink];

        /// <summary>Сведения о связанном документе</summary>
        public CDA_SECTION_LINKED_DOCS_IMM CdaSectionLinkedDocsImm
        {
            // A null Value gives null, and any object that is not a CDA_SECTION_LINKED_DOCS_IMM
            // raises InvalidCastException.
            get => (CDA_SECTION_LINKED_DOCS_IMM)Fields[pCdaSectionLinkedDocsImm].Value;
            set => Fields[pCdaSectionLinkedDocsImm].Value = value;
        }

        /// <summary>Тип документа</summary>
        public EHR_RUS_SLM365 EhrRusSlm365
        {
            // Same cast rule for the EHR_RUS_SLM365 reference.
            get => (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
            set => Fields[pEhrRusSlm365].Value = value;
        }

        /// <summary>Тип связанного документа с сертификатом иммунизации</summary>
        public EHR_RUS_SEM6V1P9KJ EhrRusSem6v1p9kj
        {
            // Same cast rule for the EHR_RUS_SEM6V1P9KJ reference; the setter writes straight to
            // Value.
            get => (EHR_RUS_SEM6V1P9KJ)Fields[pEhrRusSem6v1p9kj].Value;
            set => Fields[pEhrRusSem6v1p9kj].Value = value;
        }

        #endregion Поля объекта

        #region Статические методы

        /// <summary>
        /// Routes the request to the Apartment if one is supplied, otherwise to BaseObject, passing
        /// isNew (true by default), and casts the result to this class.
        /// </summary>
        public static new CDA_LINKED_DOCS_IMM_INFO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            const string _Entity = "AKUZ.CDA_LINKED_DOCS_IMM_INFO";

            if (apartment != null)
                return (CDA_LINKED_DOCS_IMM_INFO)apartment.GetInstance(_Entity, isNew);
            else
                return (CDA_LINKED_DOCS_IMM_INFO)BaseObject.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads an existing object by primary key, choosing the Apartment or BaseObject route the
        /// same way.
        /// </summary>
        public static new CDA_LINKED_DOCS_IMM_INFO GetInstance(object primaryKey, Apartment apartment = null)
        {
            const string _Entity = "AKUZ.CDA_LINKED_DOCS_IMM_INFO";
            
            if (apartment != null)
                return (CDA_LINKED_DOCS_IMM_INFO)apartment.GetInstance(_Entity, primaryKey);
            else
                return (CDA_LINKED_DOCS_IMM_INFO)BaseObject.GetInstance(_Entity, primaryKey);
        }

        #endregion Статические методы

        #region Предметы доступа

        /// <summary>
        /// StepString keys, one per attribute and reference, each matching a name constant above.
        /// </summary>
        public static readonly StepString siaCdaLinkedDocsImmInfoID = new StepString("CdaLinkedDocsImmInfoID");
        public static readonly StepString siaNote = new StepString("Note");
        public static readonly StepString siaDateIssue = new StepString("DateIssue");
        public static readonly StepString siaDocSeries = new StepString("DocSeries");
        public static readonly StepString siaDocNumber = new StepString("DocNumber");
        public static readonly StepString siaDocLink = new StepString("DocLink");
        public static readonly StepString sipCdaSectionLinkedDocsImm = new StepString("CdaSectionLinkedDocsImm");
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
        public static readonly StepString sipEhrRusSem6v1p9kj = new StepString("EhrRusSem6v1p9kj");

        #endregion Предметы доступа
    }
}
