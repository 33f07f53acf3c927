using System;
using System.Linq;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Компонент крови по заявке
    /// </summary>
    [Serializable]
    public class BLOOD_COMPONENT_REQUEST_LINK : AKUZ.Entities.AKUZDataObject, AKUZ.Entities.IGenerateTransfusionDataObject
    {
        #region Field definitions

        /// <summary>
        /// Идентификатор
        /// </summary>
        public const string aBloodComponentRequestLinkID = @"BloodComponentRequestLinkID";
        /// <summary>
        /// Дата присвоения статуса
        /// </summary>
        public const string aStatusDate = @"StatusDate";
        /// <summary>
        /// Информация о компоненте крови
        /// </summary>
        public const string aProductInfo = @"ProductInfo";
        /// <summary>
        /// Изготовитель
        /// </summary>
        public const string aProducer = @"Producer";
        /// <summary>
        /// Дата создания
        /// </summary>
        public const string aCreationDate = @"CreationDate";
        /// <summary>
        /// ФИО донора
        /// </summary>
        public const string aDonorFIO = @"DonorFIO";
        /// <summary>
        /// Код донора
        /// </summary>
        public const string aDonorCode = @"DonorCode";
        /// <summary>
        /// Фенотип по системе Rh-hr
        /// </summary>
        public const string aPhenotype = @"Phenotype";
        /// <summary>
        /// Количество мл в ЭД
        /// </summary>
        public const string aAmount = @"Amount";
        /// <summary>
        /// Серия, номер
        /// </summary>
        public const string aStrNumber = @"StrNumber";
        /// <summary>
        /// Годен до
        /// </summary>
        public const string aUseTill = @"UseTill";
        /// <summary>
        /// Состояние
        /// </summary>
        public const string chStatus = @"Status";
        /// <summary>
        /// Группа крови
        /// </summary>
        public const string chBloodGroup = @"BloodGroup";
        /// <summary>
        /// Резус-фактор
        /// </summary>
        public const string chRhFactor = @"RhFactor";
        #region Parent Ids

        /// <summary>
        /// Позиция заявки (CurrTransfusionRequestID, RequestedAmount, ProductType, BloodGroup, RhFactor)
        /// </summary>
        public const string pBloodRequestItem = @"BloodRequestItem";

        #endregion
        #region Object description

        /// <summary>
        /// Компонент крови по заявке description.
        /// </summary>
        public const string ObjectDescription = @"Компонент крови по заявке";

        #endregion
        #region Entity name

        /// <summary>
        /// Компонент крови по заявке entity.
        /// </summary>
        public const string _Entity = @"AKUZ.BLOOD_COMPONENT_REQUEST_LINK";

        #endregion
        #endregion
        #region Struct field accessors

        /// <summary>
        /// Идентификатор (BloodComponentRequestLinkID).
        /// </summary>
        public GuidField BloodComponentRequestLinkID { get { return (GuidField)this.Fields[aBloodComponentRequestLinkID]; } }

        /// <summary>
        /// Дата присвоения статуса (StatusDate).
        /// </summary>
        public DateTimeField StatusDate { get { return (DateTimeField)this.Fields[aStatusDate]; } }

        /// <summary>
        /// Информация о компоненте крови (ProductInfo).
        /// </summary>
        public StringField ProductInfo { get { return (StringField)this.Fields[aProductInfo]; } }

        /// <summary>
        /// Изготовитель (Producer).
        /// </summary>
        public StringField Producer { get { return (StringField)this.Fields[aProducer]; } }

        /// <summary>
        /// Дата создания (CreationDate).
        /// </summary>
        public DateTimeField CreationDate { get { return (DateTimeField)this.Fields[aCreationDate]; } }

        /// <summary>
        /// ФИО донора (DonorFIO).
        /// </summary>
        public StringField DonorFIO { get { return (StringField)this.Fields[aDonorFIO]; } }

        /// <summary>
        /// Код донора (DonorCode).
        /// </summary>
        public StringField DonorCode { get { return (StringField)this.Fields[aDonorCode]; } }

        /// <summary>
        /// Фенотип по системе Rh-hr (Phenotype).
        /// </summary>
        public StringField Phenotype { get { return (StringField)this.Fields[aPhenotype]; } }

        /// <summary>
        /// Количество мл в ЭД (Amount).
        /// </summary>
        public IntField Amount { get { return (IntField)this.Fields[aAmount]; } }

        /// <summary>
        /// Серия, номер (StrNumber).
        /// </summary>
        public StringField StrNumber { get { return (StringField)this.Fields[aStrNumber]; } }

        /// <summary>
        /// Годен до (UseTill).
        /// </summary>
        public DateTimeField UseTill { get { return (DateTimeField)this.Fields[aUseTill]; } }

        /// <summary>
        /// Состояние (Status).
        /// </summary>
        public ChoiceField Status { get { return (ChoiceField)this.Fields[chStatus]; } }

        /// <summary>
        /// Группа крови (BloodGroup).
        /// </summary>
        public ChoiceField BloodGroup { get { return (ChoiceField)this.Fields[chBloodGroup]; } }

        /// <summary>
        /// Резус-фактор (RhFactor).
        /// </summary>
        public ChoiceField RhFactor { get { return (ChoiceField)this.Fields[chRhFactor]; } }
        #region Parents

        /// <summary>
        /// Позиция заявки (BloodRequestItem).
        /// </summary>
        public AKUZ.Entities.BLOOD_REQUEST_ITEM BloodRequestItem { get { return (AKUZ.Entities.BLOOD_REQUEST_ITEM)this.Fields[pBloodRequestItem].Value; } set { this.Fields[pBloodRequestItem].Value = value; } }

        #endregion
        #endregion
        #region structors

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.BLOOD_COMPONENT_REQUEST_LINK"/> class.
        /// </summary>
        public BLOOD_COMPONENT_REQUEST_LINK() : base("AKUZ.BLOOD_COMPONENT_REQUEST_LINK") { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.BLOOD_COMPONENT_REQUEST_LINK"/> class.
        /// </summary>
        /// <param name="DataName">Name of the data.</param>
        protected BLOOD_COMPONENT_REQUEST_LINK(string DataName) : base(DataName) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.BLOOD_COMPONENT_REQUEST_LINK"/>, initializing it's value by primary key value.
        /// </summary>
        /// <param name="od">Object description object.</param>
        /// <param name="apartment">Current session instance (Apartment object).</param>
        protected BLOOD_COMPONENT_REQUEST_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PELVETEC.Entities.BLOOD_COMPONENT_REQUEST_LINK"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected BLOOD_COMPONENT_REQUEST_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Gets the object.
        /// </summary>
        /// <param name="od">Object description object.</param>
        /// <param name="apartment">Current session instance (Apartment object).</param>
        /// <param name="pkValue">Primary key value object.</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Factory hook the base class calls when it needs an instance bound to a description,
            // session and key. Overriding it makes those instances this subclass, so the typed
            // accessors and GenerateDataObject are present on objects the framework builds.
            return new BLOOD_COMPONENT_REQUEST_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Gets the object.
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes this instance's DataName rather than the fixed entity name, so an object
            // built from a subclass through the protected string constructor is copied under that
            // same name.
            return new BLOOD_COMPONENT_REQUEST_LINK(this.DataName);
        }
        #endregion
        #region Instance getters

        /// <summary>
        /// Gets a new or empty instance of the entity.
        /// </summary>
        /// <param name="isNew">Whether the instance is new.</param>
        /// <param name="apartment">Current session instance (Apartment object), or null.</param>
        /// <returns></returns>
        public static BLOOD_COMPONENT_REQUEST_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no Apartment the static BaseObject registry is used instead of a session. The
            // two paths are not interchangeable when the caller already works inside a session.
            BaseObject instance = apartment != null ? apartment.GetInstance(_Entity, isNew) : BaseObject.GetInstance(_Entity, isNew);
            // The explicit cast throws InvalidCastException if the registry hands back a different
            // type for _Entity. A null result passes through as null.
            return (BLOOD_COMPONENT_REQUEST_LINK)instance;
        }

        /// <summary>
        /// Gets the instance of the entity by primary key value.
        /// </summary>
        /// <param name="primaryKey">Primary key value object.</param>
        /// <param name="apartment">Current session instance (Apartment object), or null.</param>
        /// <returns></returns>
        public static BLOOD_COMPONENT_REQUEST_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Looks the object up by primary key in the given session, or in the static registry
            // when apartment is null.
            BaseObject instance = apartment != null ? apartment.GetInstance(_Entity, primaryKey) : BaseObject.GetInstance(_Entity, primaryKey);
            // Same cast rule as above: a wrong type throws, null stays null.
            return (BLOOD_COMPONENT_REQUEST_LINK)instance;
        }

        #endregion
        #region Attribute String objects

        /// <summary>
        /// Step path for the Идентификатор attribute.
        /// </summary>
        public static readonly StepString siaBloodComponentRequestLinkID = new StepString(aBloodComponentRequestLinkID);

        /// <summary>
        /// Step path for the Дата присвоения статуса attribute.
        /// </summary>
        public static readonly StepString siaStatusDate = new StepString(aStatusDate);

        /// <summary>
        /// Step path for the Информация о компоненте крови attribute.
        /// </summary>
        public static readonly StepString siaProductInfo = new StepString(aProductInfo);

        /// <summary>
        /// Step path for the Изготовитель attribute.
        /// </summary>
        public static readonly StepString siaProducer = new StepString(aProducer);

        /// <summary>
        /// Step path for the Дата создания attribute.
        /// </summary>
        public static readonly StepString siaCreationDate = new StepString(aCreationDate);

        /// <summary>
        /// Step path for the ФИО донора attribute.
        /// </summary>
        public static readonly StepString siaDonorFIO = new StepString(aDonorFIO);

        /// <summary>
        /// Step path for the Код донора attribute.
        /// </summary>
        public static readonly StepString siaDonorCode = new StepString(aDonorCode);

        /// <summary>
        /// Step path for the Фенотип по системе Rh-hr attribute.
        /// </summary>
        public static readonly StepString siaPhenotype = new StepString(aPhenotype);

        /// <summary>
        /// Step path for the Количество мл в ЭД attribute.
        /// </summary>
        public static readonly StepString siaAmount = new StepString(aAmount);

        /// <summary>
        /// Step path for the Серия, номер attribute.
        /// </summary>
        public static readonly StepString siaStrNumber = new StepString(aStrNumber);

        /// <summary>
        /// Step path for the Годен до attribute.
        /// </summary>
        public static readonly StepString siaUseTill = new StepString(aUseTill);

        #endregion
        #region Choice String objects

        /// <summary>
        /// Step path for the Состояние choice.
        /// </summary>
        public static readonly StepString sichStatus = new StepString(chStatus);

        /// <summary>
        /// Step path for the Группа крови choice.
        /// </summary>
        public static readonly StepString sichBloodGroup = new StepString(chBloodGroup);

        /// <summary>
        /// Step path for the Резус-фактор choice.
        /// </summary>
        public static readonly StepString sichRhFactor = new StepString(chRhFactor);
        #region Parents

        /// <summary>
        /// Step path for the Позиция заявки parent property.
        /// </summary>
        public static readonly StepString sipBloodRequestItem = new StepString(pBloodRequestItem);

        #endregion
        #endregion
        #region Choice Enums

        /// <summary>
        /// BloodGroup.
        /// </summary>
        public static class _BloodGroup
        {
            /// <summary>
            /// _1.
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// _2.
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// _3.
            /// </summary>
            public const int _3 = 3;

            /// <summary>
            /// _4.
            /// </summary>
            public const int _4 = 4;

            /// <summary>
            /// _5.
            /// </summary>
            public const int _5 = 5;

            /// <summary>
            /// _6.
            /// </summary>
            public const int _6 = 6;
        }

        /// <summary>
        /// RhFactor.
        /// </summary>
        public static class _RhFactor
        {
            /// <summary>
            /// _1.
            /// </summary>
            public const int _1 = 1;

            /// <summary>
            /// _2.
            /// </summary>
            public const int _2 = 2;

            /// <summary>
            /// _3.
            /// </summary>
            public const int _3 = 3;

            /// <summary>
            /// _4.
            /// </summary>
            public const int _4 = 4;

            /// <summary>
            /// _5.
            /// </summary>
            public const int _5 = 5;
        }
        #endregion
        #region Work with Status enum

        #region Status VOs

        /// <summary>
        /// Status.
        /// </summary>
        public static class _Status
        {
            /// <summary>
            /// Статус: Доступно (82).
            /// </summary>
            public const int _82 = 82;

            /// <summary>
            /// Статус: Требует переиграммирования (84).
            /// </summary>
            public const int _84 = 84;

            /// <summary>
            /// Статус: Выделен (111).
            /// </summary>
            public const int _111 = 111;

            /// <summary>
            /// Статус: В ожидании (113).
            /// </summary>
            public const int _113 = 113;

            /// <summary>
            /// Статус: Выдан (114).
            /// </summary>
            public const int _114 = 114;

            /// <summary>
            /// Статус: Отказ в выдаче (117).
            /// </summary>
            public const int _117 = 117;

            /// <summary>
            /// Статус: Выбытие (119).
            /// </summary>
            public const int _119 = 119;

            /// <summary>
            /// Статус: Возвращен (120).
            /// </summary>
            public const int _120 = 120;
        }
        #endregion
        #endregion
        #region SQL generation info
        /// <summary>
        /// Gets the required attributes.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base set so the paths the base class needs are kept. This override
            // only adds to them.
            PathsCollection ret = base.GetRequiredAttributes(context);

            // Status is loaded both when a packet is built and when commands are validated. Every
            // other context gets only the base set.
            if (context is GenerateDataObjectContext || context is PriteTra.CommandValidationContext)
            {
                // Status must be among the loaded paths because GenerateDataObject reads
                // Status.IsNull and Status.Value.
                ret.Add(sichStatus);
            }

            // The returned collection is the base collection with any additions, not a copy.
            return ret;
        }

        #endregion
        #region Specific commands definitions
        /// <summary>
        /// Defines the commands.
        /// For commands with the keys "new" and "save" from the context "home" are reserved.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="bo">Proxy instance of BaseObject.</param>
        /// <param name="context">The context.</param>
        /// <param name="requestType">Type of the request.</param>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
        }
        #endregion
        #region AKUZDataObject

        /// <summary>
        ///  Для построения совмещенного дата объекта методом GenerateSdoContract
        /// </summary>
        /// <returns></returns>
        public PriteTra.Expression.PathsCollection GetAttributesForGeneration()
        {
            // A fresh GenerateDataObjectContext selects the generation branch of
            // GetRequiredAttributes. The list returned here is therefore exactly what that branch
            // adds to the base set.
            return this.GetRequiredAttributes(new GenerateDataObjectContext());
        }

        /// <summary>
        /// Генерация дата объекта для перемещения по кассете
        /// </summary>
        /// <param name="forRemove">Признак формирования объекта для удаления.</param>
        /// <returns>Сформированный DataObject</returns>
        public VCLib.SDProcessing.DataObject GenerateDataObject(bool forRemove)
        {
            // The packet type name differs from the entity name and from the BLOOD_REQUEST_ITEM
            // packet name. It has to match what the receiving side expects.
            VCLib.SDProcessing.DataObject dataObject = VCLib.SDProcessing.DataObject.GetNewInstance(@"BloodComponentLink");

            // The ID is always written, whatever the other fields hold, so the packet can be
            // matched to its record.
            dataObject.SetGuid(aBloodComponentRequestLinkID, this.BloodComponentRequestLinkID.Value);
            // A null status date is left out of the packet rather than written as an empty value.
            if (!StatusDate.IsNull)
            {
                dataObject.SetDateTime(aStatusDate, this.StatusDate.Value);
            }
            // A null status is likewise omitted. When set, its value is one of the codes in
            // _Status, for example 114 for issued or 120 for returned.
            if (!Status.IsNull)
            {
                dataObject.SetInt(chStatus, this.Status.Value);
            }

            return dataObject;
        }

        #endregion

    }
}
