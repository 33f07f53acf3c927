using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Назначения"
    /// </summary>
    [Serializable]
    public class CDA_SECTION_DRUG_SUR_PROTOCOL : AKUZDataObject
    {

        #region Атрибуты

            /// <summary>
            /// Код записи
            /// </summary>
            public const string aCdaSectionDrugSurProtocolID = "CdaSectionDrugSurProtocolID";

        #endregion
        #region Ссылки

            /// <summary>
            /// Обстоятельства источника информации
            /// </summary>
            public const string pCdaDocumentSurProtocol = "CdaDocumentSurProtocol";

        #endregion
        #region Коллекции

            /// <summary>
            /// Медицинские услуги по назначениям
            /// </summary>
            public const string cCdaDrugMedServices = "CdaDrugMedServices";
            /// <summary>
            /// Протоколы исследований по назначения
            /// </summary>
            public const string cCdaDrugSurProtocols = "CdaDrugSurProtocols";

        #endregion


        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Назначения";

        /// <summary>
        /// Название сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_DRUG_SUR_PROTOCOL";

        /// <summary>
        /// Конструктор
        /// </summary>
        public CDA_SECTION_DRUG_SUR_PROTOCOL()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="DataName">Название данных</param>
        protected CDA_SECTION_DRUG_SUR_PROTOCOL(System.String DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Область размещения</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_SECTION_DRUG_SUR_PROTOCOL(
            IObjectDescription od,
            Apartment apartment,
            object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="info">Данные для сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected CDA_SECTION_DRUG_SUR_PROTOCOL(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Factory hook that returns this exact class, which the casts in GetInstance rely on.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_DRUG_SUR_PROTOCOL(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes on this instance's DataName, not _Entity, so a derived data name is kept.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_DRUG_SUR_PROTOCOL(DataName);
        }

        #region Атрибуты

        /// <summary>
        /// Код записи
        /// </summary>
        public GuidField CdaSectionDrugSurProtocolID { get { return (GuidField)Fields[aCdaSectionDrugSurProtocolID]; } }

        #endregion
        #region Ссылки

        /// <summary>
        /// Обстоятельства источника информации
        /// </summary>
        public CDA_DOCUMENT_SUR_PROTOCOL CdaDocumentSurProtocol { get { return (CDA_DOCUMENT_SUR_PROTOCOL)this.Fields[pCdaDocumentSurProtocol].Value; } set { this.Fields[pCdaDocumentSurProtocol].Value = value; } }

        #endregion
        #region Коллекции

        /// <summary>
        /// Медицинские услуги по назначениям
        /// </summary>
        public ChildList CdaDrugMedServices { get { return (ChildList)Fields[cCdaDrugMedServices]; } }
        /// <summary>
        /// Протоколы исследований по назначения
        /// </summary>
        public ChildList CdaDrugSurProtocols { get { return (ChildList)Fields[cCdaDrugSurProtocols]; } }

        #endregion

        /// <summary>
        /// Атрибут экземпляра "Код записи"
        /// </summary>
        public static readonly StepString siaCdaSectionDrugSurProtocolID = new StepString("CdaSectionDrugSurProtocolID");
        /// <summary>
        /// Cсылка экземпляра "Обстоятельства источника информации"
        /// </summary>
        public static readonly StepString sipCdaDocumentSurProtocol = new StepString("CdaDocumentSurProtocol");

        /// <summary>
        /// Коллекция "Медицинские услуги по назначениям"
        /// </summary>
        public static readonly StepString sicCdaDrugMedServices = new StepString("CdaDrugMedServices");

        /// <summary>
        /// Коллекция "Протоколы исследований по назначения"
        /// </summary>
        public static readonly StepString sicCdaDrugSurProtocols = new StepString("CdaDrugSurProtocols");

        /// <summary>
        /// Возвращает экземпляр класса 
        /// </summary>
        public static CDA_SECTION_DRUG_SUR_PROTOCOL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the static BaseObject lookup is used; otherwise the given
            // apartment resolves it.
            if (apartment == null)
                return (CDA_SECTION_DRUG_SUR_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_SECTION_DRUG_SUR_PROTOCOL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр класса 
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <param name="apartment">Текущая область размещений</param>
        public static CDA_SECTION_DRUG_SUR_PROTOCOL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, so a key can never be a boolean through
            // this method.
            if (apartment == null)
                return (CDA_SECTION_DRUG_SUR_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_DRUG_SUR_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Registers the required attributes of both child lists, medical services and study
        /// protocols, under their own collection paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            
            // Only a validation context gets the nested paths; other contexts see the base paths
            // alone.
            if (context is ValidationContext) //контекст валидации
            {
                // Each entity name is a literal and must match the child entity the list holds;
                // the compiler does not check it.
                result.GetCollection(sicCdaDrugMedServices).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DRUG_MED_SERVICE", context));
                result.GetCollection(sicCdaDrugSurProtocols).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DRUG_SUR_PROTOCOL", context));
            }
            return result;
        }

        /// <summary>
        /// Base checks first, then each child list validated into the same result.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection result = base.InternalValidate(context);
            
            // Each list is checked on its own, so an empty service list does not stop the protocol
            // list from being validated.
            if (CdaDrugMedServices.Count > 0)
                Validate(context, sicCdaDrugMedServices, result);
            if (CdaDrugSurProtocols.Count > 0)
                Validate(context, sicCdaDrugSurProtocols, result);
            return result;
        }

    }
}
