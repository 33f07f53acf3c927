using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Class CDA_SIGNSTUD_RESINFO.<br />
    /// Заключение (Инструментальное исследование)
    /// </summary>
    [Serializable]
    public class CDA_SIGNSTUD_RESINFO : 
        CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO
        {
        #region Название полей и параметров


        /// <summary>
        /// Field CDA_SIGNSTUD_RESINFO.DOC_LINK_ID
        /// </summary>
        public const string aDocLinkId = "DocLinkId";
        /// <summary>
        /// Field CDA_SIGNSTUD_RESINFO.DOC_LINK_EXTENSION
        /// </summary>
        public const string aDocLinkExtension = "DocLinkExtension";
        /// <summary>
        /// Parent CDA_SIGNSTUD_RESINFO.CDA_SECTION_CONSULTATION
        /// </summary>
        public const string pCdaSectionSignstudConsultation = "CdaSectionSignstudConsultation";
        /// <summary>
        /// List CDA_SIGNSTUD_RESINFO.CDA_SIGNSTUD_RESINFO_EQUIPMENT
        /// </summary>
        public const string cCdaSignstudResinfoEquipments = "CdaSignstudResinfoEquipments";
        /// <summary>
        /// List CDA_SIGNSTUD_RESINFO.CDA_SIGNSTUD_RESINFO_MKB_LINK
        /// </summary>
        public const string cCdaSignstudResinfoMkbLinks = "CdaSignstudResinfoMkbLinks";

                /// <summary>
        /// Object DESCRIPTION attribute.
        /// </summary>
        public const string ObjectDescription = "Заключение (Инструментальное исследование)";

        /// <summary>
        /// Object CDA_SIGNSTUD_RESINFO entity.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SIGNSTUD_RESINFO";

        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_RESINFO.DOC_LINK_ID
        /// </summary>
        public static readonly StepString siaDocLinkId = new StepString(aDocLinkId);
        /// <summary>
        /// Объект атрибут CDA_SIGNSTUD_RESINFO.DOC_LINK_EXTENSION
        /// </summary>
        public static readonly StepString siaDocLinkExtension = new StepString(aDocLinkExtension);
        /// <summary>
        /// Объект родитель CDA_SIGNSTUD_RESINFO.CDA_SECTION_SIGNSTUD_CONSULTATION
        /// </summary>
        public static readonly StepString sipCdaSectionSignstudConsultation = new StepString(pCdaSectionSignstudConsultation);
        /// <summary>
        /// Объект коллекция CDA_SIGNSTUD_RESINFO.CDA_SIGNSTUD_RESINFO_EQUIPMENT
        /// </summary>
        public static readonly StepString sicCdaSignstudResinfoEquipments = new StepString(cCdaSignstudResinfoEquipments);
        /// <summary>
        /// Объект коллекция CDA_SIGNSTUD_RESINFO.CDA_SIGNSTUD_RESINFO_MKB_LINK
        /// </summary>
        public static readonly StepString sicCdaSignstudResinfoMkbLinks = new StepString(cCdaSignstudResinfoMkbLinks);
        #endregion Инициализация

        #region Конструкторы и фабрики

        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SIGNSTUD_RESINFO() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Название типа данных</param>
        protected CDA_SIGNSTUD_RESINFO(string DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описатель (описание) объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected CDA_SIGNSTUD_RESINFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        protected CDA_SIGNSTUD_RESINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Создать объект на основе описателя
        /// </summary>
        /// <param name="od">Описатель (описание) объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <param name="pkValue">Первичный ключ</param>
        /// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this class rather than the CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO base, so the
            // casts in GetInstance hold for objects built from a descriptor.
            return new CDA_SIGNSTUD_RESINFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Создать объект на основе описателя
        /// </summary>
        /// <returns>Объект BaseObject</returns>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName rather than _Entity, so an object built from a subclass
            // keeps its own data name.
            return new CDA_SIGNSTUD_RESINFO(DataName);
        }
        #endregion  Конструкторы и фабрики

        #region Поля

        /// <summary>
        /// Field CDA_SIGNSTUD_RESINFO.DOC_LINK_ID
        /// </summary>
        public StringField DocLinkId 
        {
            // The document link id is held as a string, unlike the Guid key fields of the link
            // classes; the cast throws if the field under aDocLinkId is not a StringField.
            get { return (StringField)Fields[aDocLinkId]; }
        }

        /// <summary>
        /// Field CDA_SIGNSTUD_RESINFO.DOC_LINK_EXTENSION
        /// </summary>
        public StringField DocLinkExtension 
        {
            get { return (StringField)Fields[aDocLinkExtension]; }
        }

        #endregion


        #region Parents

        /// <summary>
        /// Parent CDA_SIGNSTUD_RESINFO.CDA_SECTION_CONSULTATION
        /// </summary>
        public CDA_SECTION_SIGNSTUD_CONSULTATION CdaSectionSignstudConsultation
        {
            // The getter reads null while unset and throws InvalidCastException if a value of
            // another type was stored under pCdaSectionSignstudConsultation.
            get { return (CDA_SECTION_SIGNSTUD_CONSULTATION)Fields[pCdaSectionSignstudConsultation].Value; }
            set { Fields[pCdaSectionSignstudConsultation].Value = value; }
        }

        #endregion



        #region Children

        /// <summary>
        /// List CDA_SIGNSTUD_RESINFO.CDA_SIGNSTUD_RESINFO_EQUIPMENT
        /// </summary>
        public ChildList CdaSignstudResinfoEquipments 
        {
            // The ChildList is the field itself; InternalValidate reads its Count to decide
            // whether the equipment list is missing.
            get { return (ChildList)Fields[cCdaSignstudResinfoEquipments]; }
        }

        /// <summary>
        /// List CDA_SIGNSTUD_RESINFO.CDA_SIGNSTUD_RESINFO_MKB_LINK
        /// </summary>
        public ChildList CdaSignstudResinfoMkbLinks 
        {
            get { return (ChildList)Fields[cCdaSignstudResinfoMkbLinks]; }
        }

        #endregion

        #region Collections


#endregion

        #region GetInstance

        /// <summary>
        /// Получить экземпляр Entity
        /// </summary>
        public static new CDA_SIGNSTUD_RESINFO GetInstance(bool isNew = true, Apartment apartment=null)
        {
            // A null apartment uses the shared BaseObject.GetInstance, otherwise the apartment's;
            // isNew defaults to true, and the cast throws if the object returned for _Entity is
            // not this class.
            return apartment == null ? (CDA_SIGNSTUD_RESINFO)BaseObject.GetInstance(_Entity, isNew) : (CDA_SIGNSTUD_RESINFO)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить экземпляр Entity
        /// </summary>
        public static new CDA_SIGNSTUD_RESINFO GetInstance(object primaryKey, Apartment apartment=null)
        {
            // This is the lookup by primary key, with the same apartment fallback and cast rule.
            return apartment == null ? (CDA_SIGNSTUD_RESINFO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SIGNSTUD_RESINFO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Initializes, Validate and XmlReports

        /// <summary>
        /// Initialize object.
        /// </summary>
        protected override void Initialize()
        {
            // Runs first, so the default set next is the value left in place whatever the base
            // sets.
            base.Initialize();
            // ServicesCount is not declared in this class; it comes from
            // CDA_INSTRUMENTAL_RESEARCH_KAS_RENMEZO, and it is set to 0 for every new object.
            ServicesCount.Value = 0;
        }

        /// <summary>
        /// Get collection of attributes to validate.
        /// </summary>
        /// <param name="context">Validate context</param>
        /// <returns>List of attributes</returns>
        public override PathsCollection GetRequiredAttributes (PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base list, so the inherited requirements are kept and only the two
            // child paths are added.
            PathsCollection expList = base.GetRequiredAttributes(context);

            // Child requirements are added only for a ValidationContext; any other context gets
            // the base list alone.
            if (context is ValidationContext)
            {
              // The name strings must match each child entity's name, or its required attributes
              // are looked up under the wrong entity.
              expList.GetCollection(sicCdaSignstudResinfoEquipments).Add(GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_RESINFO_EQUIPMENT", context));
              expList.GetCollection(sicCdaSignstudResinfoMkbLinks).Add(GetRequiredAttributes("AKUZ.CDA_SIGNSTUD_RESINFO_MKB_LINK", context));
            }
            return expList;
        }

        /// <summary>
        /// Validate object
        /// </summary>
        /// <param name="context">Validate context</param>
        /// <returns>Collection of validate errors</returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Errors are added to the collection the base returns, so the base findings are kept.
            ValidateErrorsCollection msgs = base.InternalValidate(context);

           // At least one equipment entry is required: an empty list records "Обязательное поле"
           // against the collection path and skips child validation.
           if (CdaSignstudResinfoEquipments.Count == 0)
            {
              msgs[this, sicCdaSignstudResinfoEquipments] = "Обязательное поле";
            }
            else
            {
              Validate(context, sicCdaSignstudResinfoEquipments, msgs);
            }
           // Here the diagnosis links are optional and are validated only when present, the
           // opposite of CDA_SIGNSTUD_GISTRESULT, where they are required.
           if (CdaSignstudResinfoMkbLinks.Count > 0)
            {
              Validate(context, sicCdaSignstudResinfoMkbLinks, msgs);
            }
            // Both checks always run, so a missing equipment list does not hide errors in the
            // diagnosis links.
            return msgs;
        }

        #endregion
    }

}
