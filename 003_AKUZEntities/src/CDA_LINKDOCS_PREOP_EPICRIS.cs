/*
 * Defines a stored record for one document linked to a CDA_SECTION_LINKDOCS_PREOP_EPICRIS section.
 * It holds issue and consent timestamps, a consent flag, two MIS identifier strings and a
 * reference to an EHR_RUS_SLM365 object. Each typed property reads its value from the framework's
 * Fields collection using one of the name constants declared at the top, and the StepString keys
 * at the bottom repeat the same names. The static GetInstance overloads create or load an instance
 * through an Apartment when one is given, and through BaseObject otherwise. The two
 * KernelGetObject overrides let the framework construct this concrete class, and Initialize sets
 * Consent to false.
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
    /// <summary>Информация о связанном документе</summary>
    [Serializable]
    public class CDA_LINKDOCS_PREOP_EPICRIS : AKUZDataObject
    {
        #region Имена модели данных

        /// <summary>
        /// Names starting with "a" key plain attribute fields, and names starting with "p" key
        /// references to other entity objects; each one is the string passed to Fields below.
        /// </summary>
        public const string aCdaLinkdocsPreopEpicrisID = "CdaLinkdocsPreopEpicrisID";
        public const string aIssueDateTime = "IssueDateTime";
        public const string aConsentDateTime = "ConsentDateTime";
        public const string aConsent = "Consent";
        public const string aRefMisDoc = "RefMisDoc";
        public const string aRefMisDocExt = "RefMisDocExt";
        public const string pCdaSectionLinkdocsPreopEpicris = "CdaSectionLinkdocsPreopEpicris";
        public const string pEhrRusSlm365 = "EhrRusSlm365";
        public const string ObjectDescription = "Информация о связанном документе";
        /// <summary>
        /// The same entity name appears in the public constructor and as a local constant in both
        /// GetInstance overloads; if the copies drifted apart, the casts in GetInstance could fail
        /// with InvalidCastException.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LINKDOCS_PREOP_EPICRIS";

        #endregion Имена модели данных

        #region Конструкторы
         /// <summary>Конструктор для загрузки " Информация о связанном документе"</summary>
        public CDA_LINKDOCS_PREOP_EPICRIS() : base("AKUZ.CDA_LINKDOCS_PREOP_EPICRIS") { }
        /// <summary>
        /// Used by the parameterless KernelGetObject, so a blank copy is built under the same
        /// DataName as the current object.
        /// </summary>
        protected CDA_LINKDOCS_PREOP_EPICRIS(string DataName) : base(DataName) { }
        /// <summary>
        /// Builds an object tied to an object description, an Apartment and a primary key value; in
        /// this class only the matching KernelGetObject override calls it.
        /// </summary>
        protected CDA_LINKDOCS_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor for the [Serializable] type; all state is restored by the
        /// base.
        /// </summary>
        protected CDA_LINKDOCS_PREOP_EPICRIS(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook through which the base class gets a new object of this exact type for a
        /// given description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKDOCS_PREOP_EPICRIS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKDOCS_PREOP_EPICRIS(DataName);
        }
        #endregion Конструкторы

        #region Поля объекта

        /// <summary>
        /// Primary key field; the cast expects the framework to store this attribute as a
        /// GuidField, and a field of any other type raises InvalidCastException.
        /// </summary>
        public GuidField CdaLinkdocsPreopEpicrisID => (GuidField)Fields[aCdaLinkdocsPreopEpicrisID];

        /// <summary>Дата и время составления документа  </summary>
        public DateTimeField IssueDateTime => (DateTimeField)Fields[aIssueDateTime];

        /// <summary>Дата и время согласия </summary>
        public DateTimeField ConsentDateTime => (DateTimeField)Fields[aConsentDateTime];

        /// <summary>Согласие  </summary>
        public BoolField Consent => (BoolField)Fields[aConsent];

        /// <summary>Идентификатор документа в МИС </summary>
        public StringField RefMisDoc => (StringField)Fields[aRefMisDoc];

        /// <summary>Идентификатор документа в МИС (уточнение) </summary>
        public StringField RefMisDocExt => (StringField)Fields[aRefMisDocExt];

        /// <summary>Сведения о документе</summary>
        public CDA_SECTION_LINKDOCS_PREOP_EPICRIS CdaSectionLinkdocsPreopEpicris
        {
            // A null Value comes back as null, and an object of another type raises
            // InvalidCastException.
            get => (CDA_SECTION_LINKDOCS_PREOP_EPICRIS)Fields[pCdaSectionLinkdocsPreopEpicris].Value;
            // Writes the object straight into the field's Value; no checks are made here.
            set => Fields[pCdaSectionLinkdocsPreopEpicris].Value = value;
        }

        /// <summary>Тип документа</summary>
        public EHR_RUS_SLM365 EhrRusSlm365
        {
            get => (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
            set => Fields[pEhrRusSlm365].Value = value;
        }

        #endregion Поля объекта

        #region Статические методы

        /// <summary>
        /// Forwards isNew unchanged (true by default) to the Apartment when one is supplied,
        /// otherwise to the static BaseObject.GetInstance, then casts the result to this class.
        /// </summary>
        public static new CDA_LINKDOCS_PREOP_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This local constant hides the class-level _Entity and has the same text.
            const string _Entity = "AKUZ.CDA_LINKDOCS_PREOP_EPICRIS";

            if (apartment != null)
                return (CDA_LINKDOCS_PREOP_EPICRIS)apartment.GetInstance(_Entity, isNew);
            else
                return (CDA_LINKDOCS_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads an existing object by primary key, choosing the Apartment or BaseObject route the
        /// same way as the overload above.
        /// </summary>
        public static new CDA_LINKDOCS_PREOP_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            const string _Entity = "AKUZ.CDA_LINKDOCS_PREOP_EPICRIS";
            
            if (apartment != null)
                return (CDA_LINKDOCS_PREOP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
            else
                return (CDA_LINKDOCS_PREOP_EPICRIS)BaseObject.GetInstance(_Entity, primaryKey);
        }

        /// <summary>Инициализация значений по умолчанию</summary>
        protected override void Initialize()
        {
            // The base runs first, so the false default for Consent is applied after the base has
            // done its own setup.
            base.Initialize();
            this.Consent.Value = false;
        }
        #endregion Статические методы

        #region Предметы доступа

        /// <summary>
        /// One static StepString per field, each built from the same text as the matching name
        /// constant above.
        /// </summary>
        public static readonly StepString siaCdaLinkdocsPreopEpicrisID = new StepString("CdaLinkdocsPreopEpicrisID");
        public static readonly StepString siaIssueDateTime = new StepString("IssueDateTime");
        public static readonly StepString siaConsentDateTime = new StepString("ConsentDateTime");
        public static readonly StepString siaConsent = new StepString("Consent");
        public static readonly StepString siaRefMisDoc = new StepString("RefMisDoc");
        public static readonly StepString siaRefMisDocExt = new StepString("RefMisDocExt");
        public static readonly StepString sipCdaSectionLinkdocsPreopEpicris = new StepString("CdaSectionLinkdocsPreopEpicris");
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");

        #endregion Предметы доступа
    }
}
