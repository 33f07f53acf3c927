/*
 * Holds one document record with a note, an issue date, a number, two MIS identifier strings and a
 * reference to an EHR_RUS_SLM365 object exposed as DocumentType. Values are kept in the
 * framework's Fields collection and are reached by the name constants, and matching StepString
 * keys are declared at the end. GetInstance obtains instances through an Apartment when one is
 * given, or through BaseObject otherwise, and KernelGetObject lets the framework build the
 * concrete type. CDA_LINKDOCS_TIE_SANATORY_CARD derives from this class, so that subclass also
 * relies on these protected constructors and field names.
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
    /// <summary>Сведения о документе</summary>
    [Serializable]
    public class CDA_LINKDOCS_SANATORY_CARD : AKUZDataObject
    {
        #region Имена модели данных

        /// <summary>
        /// Attribute keys for the plain fields; the names used here differ from those in sibling
        /// document classes, so shared code cannot assume one spelling.
        /// </summary>
        public const string aCdaLinkdocsSanatoryCardID = "CdaLinkdocsSanatoryCardID";
        public const string aDocumentNote = "DocumentNote";
        public const string aDocumentIssueDate = "DocumentIssueDate";
        public const string aDocumentNumber = "DocumentNumber";
        public const string aRefMisDoc = "RefMisDoc";
        public const string aRefMisDocExt = "RefMisDocExt";
        /// <summary>
        /// The EHR_RUS_SLM365 reference is keyed "DocumentType" here, while sibling classes key the
        /// same type as "EhrRusSlm365".
        /// </summary>
        public const string pDocumentType = "DocumentType";
        public const string ObjectDescription = "Сведения о документе";
        /// <summary>
        /// The derived CDA_LINKDOCS_TIE_SANATORY_CARD hides this constant with its own, so reading
        /// it through this class name gives this class's entity name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LINKDOCS_SANATORY_CARD";

        #endregion Имена модели данных

        #region Конструкторы
         /// <summary>Конструктор для загрузки " Сведения о документе"</summary>
        public CDA_LINKDOCS_SANATORY_CARD() : base("AKUZ.CDA_LINKDOCS_SANATORY_CARD") { }
        /// <summary>
        /// Protected, so the derived class can pass its own entity name up through this
        /// constructor.
        /// </summary>
        protected CDA_LINKDOCS_SANATORY_CARD(string DataName) : base(DataName) { }
        protected CDA_LINKDOCS_SANATORY_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor required by the [Serializable] type.
        /// </summary>
        protected CDA_LINKDOCS_SANATORY_CARD(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Builds this concrete type; the derived class overrides both hooks again so that it is
        /// not built as this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKDOCS_SANATORY_CARD(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKDOCS_SANATORY_CARD(DataName);
        }
        #endregion Конструкторы

        #region Поля объекта

        /// <summary>
        /// The cast expects a GuidField under this name; a field of another type raises
        /// InvalidCastException.
        /// </summary>
        public GuidField CdaLinkdocsSanatoryCardID => (GuidField)Fields[aCdaLinkdocsSanatoryCardID];

        /// <summary>Примечание к документу  </summary>
        public StringField DocumentNote => (StringField)Fields[aDocumentNote];

        /// <summary>Дата создания документа </summary>
        public DateTimeField DocumentIssueDate => (DateTimeField)Fields[aDocumentIssueDate];

        /// <summary>Номер документа </summary>
        public StringField DocumentNumber => (StringField)Fields[aDocumentNumber];

        /// <summary>Идентификатор документа в МИС </summary>
        public StringField RefMisDoc => (StringField)Fields[aRefMisDoc];

        /// <summary>Идентификатор документа в МИС (уточнение) </summary>
        public StringField RefMisDocExt => (StringField)Fields[aRefMisDocExt];

        /// <summary>Тип документа </summary>
        public EHR_RUS_SLM365 DocumentType
        {
            // Reads the reference under the name "DocumentType"; a null Value gives null, and
            // another object type raises InvalidCastException.
            get => (EHR_RUS_SLM365)Fields[pDocumentType].Value;
            set => Fields[pDocumentType].Value = value;
        }

        #endregion Поля объекта

        #region Статические методы

        /// <summary>
        /// Sends the request to the Apartment when one is supplied, otherwise to BaseObject, and
        /// casts the result to this class.
        /// </summary>
        public static new CDA_LINKDOCS_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            const string _Entity = "AKUZ.CDA_LINKDOCS_SANATORY_CARD";

            if (apartment != null)
                return (CDA_LINKDOCS_SANATORY_CARD)apartment.GetInstance(_Entity, isNew);
            else
                return (CDA_LINKDOCS_SANATORY_CARD)BaseObject.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Fetches an existing record by primary key, using the same Apartment-or-BaseObject
        /// choice.
        /// </summary>
        public static new CDA_LINKDOCS_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment = null)
        {
            const string _Entity = "AKUZ.CDA_LINKDOCS_SANATORY_CARD";
            
            if (apartment != null)
                return (CDA_LINKDOCS_SANATORY_CARD)apartment.GetInstance(_Entity, primaryKey);
            else
                return (CDA_LINKDOCS_SANATORY_CARD)BaseObject.GetInstance(_Entity, primaryKey);
        }

        #endregion Статические методы

        #region Предметы доступа

        /// <summary>
        /// StepString keys for every field of this class, each matching a name constant above.
        /// </summary>
        public static readonly StepString siaCdaLinkdocsSanatoryCardID = new StepString("CdaLinkdocsSanatoryCardID");
        public static readonly StepString siaDocumentNote = new StepString("DocumentNote");
        public static readonly StepString siaDocumentIssueDate = new StepString("DocumentIssueDate");
        public static readonly StepString siaDocumentNumber = new StepString("DocumentNumber");
        public static readonly StepString siaRefMisDoc = new StepString("RefMisDoc");
        public static readonly StepString siaRefMisDocExt = new StepString("RefMisDocExt");
        public static readonly StepString sipDocumentType = new StepString("DocumentType");

        #endregion Предметы доступа
    }
}
