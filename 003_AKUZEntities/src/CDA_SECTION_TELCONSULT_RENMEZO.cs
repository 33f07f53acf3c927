namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;

    /// <summary>
    /// Telemedicine consultation section. Under validation it lists the status comment, execution
    /// time and final status as required. It also enforces the final status whenever a comment or
    /// an execution time is given.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_TELCONSULT_RENMEZO : AKUZDataObject
    {


        /// <summary>
        /// Объект из БД. Поле
        /// <para>Заметки о причинах обращения от ЛПУ</para>
        /// </summary>
        public const string aApplicationComment = "ApplicationComment";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Признак наличия обоснованной необходимости выполнения ТМК</para>
        /// </summary>
        public const string aTMCNecessity = "TMCNecessity";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Заметки от НМИЦ</para>
        /// </summary>
        public const string aStatusComment = "StatusComment";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Дата и время выполнения ТМК</para>
        /// </summary>
        public const string aExecutionDateTime = "ExecutionDateTime";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Статус выполнения ТМК (true - выполнено, false - не выполнено)</para>
        /// </summary>
        public const string aFinalStatusTMC = "FinalStatusTMC";
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public const string aCdaSectionTelconsultRenmezoID = "CdaSectionTelconsultRenmezoID";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Экстренное извещение</para>
        /// </summary>
        public const string pEhrRus5f0e6tpt6s = "EhrRus5f0e6tpt6s";
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Включить заключение в СЭМД "Протокол КСЛ"</para>
        /// </summary>
        public const string pCdaNorviNex = "CdaNorviNex";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Данные о телемедицинской консультации с нмиц";
        /// <summary>
        /// Сущность объекта
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_TELCONSULT_RENMEZO";

        /// <summary>
        /// CDA_SECTION_TELCONSULT_RENMEZO
        /// </summary>
        public CDA_SECTION_TELCONSULT_RENMEZO()
            : base(_Entity)
        {
        }

        /// <summary>
        /// CDA_SECTION_TELCONSULT_RENMEZO
        /// </summary>
        /// <param name="DataName">Имя сущности</param>
        protected CDA_SECTION_TELCONSULT_RENMEZO(
            string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// The factory override KernelGetObject uses this constructor to build an instance bound to
        /// an object description, an apartment and a key value.
        /// </summary>
        protected CDA_SECTION_TELCONSULT_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization calls this constructor through the base type's serialization handling.
        /// Removing it breaks the restoring of serialized instances, even though nothing here calls
        /// it.
        /// </summary>
        protected CDA_SECTION_TELCONSULT_RENMEZO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        //<AutoGenerateKernelGetObject>

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete type, so the framework builds CDA_SECTION_TELCONSULT_RENMEZO
            // objects. A subclass that does not override this method gets instances of this class
            // instead.
            return new CDA_SECTION_TELCONSULT_RENMEZO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes DataName on rather than _Entity, so a subclass instance produces an object
            // with that subclass's entity name.
            return new CDA_SECTION_TELCONSULT_RENMEZO(DataName);
        }

        //</AutoGenerateKernelGetObject>

        /// <summary>
        /// Объект из БД.
        /// <para>Заметки о причинах обращения от ЛПУ</para>
        /// </summary>
        public StringField ApplicationComment => (StringField)Fields[aApplicationComment];
        /// <summary>
        /// Объект из БД.
        /// <para>Признак наличия обоснованной необходимости выполнения ТМК</para>
        /// </summary>
        public BoolField TMCNecessity => (BoolField)Fields[aTMCNecessity];
        /// <summary>
        /// Объект из БД.
        /// <para>Заметки от НМИЦ</para>
        /// </summary>
        public StringField StatusComment => (StringField)Fields[aStatusComment];
        /// <summary>
        /// Объект из БД.
        /// <para>Дата и время выполнения ТМК</para>
        /// </summary>
        public DateTimeField ExecutionDateTime => (DateTimeField)Fields[aExecutionDateTime];
        /// <summary>
        /// Объект из БД.
        /// <para>Статус выполнения ТМК (true - выполнено, false - не выполнено)</para>
        /// </summary>
        public BoolField FinalStatusTMC => (BoolField)Fields[aFinalStatusTMC];
        /// <summary>
        /// Объект из БД.
        /// </summary>
        public GuidField CdaSectionTelconsultRenmezoID => (GuidField)Fields[aCdaSectionTelconsultRenmezoID];
        /// <summary>
        /// Объект из БД.
        /// <para>Экстренное извещение</para>
        /// </summary>
        public EHR.Entities.EHR_RUS_5F0E6TPT6S EhrRus5f0e6tpt6s
        {
            // The cast throws InvalidCastException if the field holds another type; a null Value
            // yields null. The setter does no type check of its own.
            get { return (EHR.Entities.EHR_RUS_5F0E6TPT6S)Fields[pEhrRus5f0e6tpt6s].Value; }
            set { Fields[pEhrRus5f0e6tpt6s].Value = value; }
        }
        /// <summary>
        /// Объект из БД.
        /// <para>Включить заключение в СЭМД "Протокол КСЛ"</para>
        /// </summary>
        public CDA_KAS_RENMEZO CdaNorviNex
        {
            get { return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; }
            set { Fields[pCdaNorviNex].Value = value; }
        }

        /// <summary>
        /// A bool argument always binds to this overload, never to the primary-key one. With no
        /// apartment the static factory is used. The cast throws if the entity name resolves to
        /// another type.
        /// </summary>
        public static CDA_SECTION_TELCONSULT_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_TELCONSULT_RENMEZO)GetInstance(CDA_SECTION_TELCONSULT_RENMEZO._Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_TELCONSULT_RENMEZO)apartment.GetInstance(CDA_SECTION_TELCONSULT_RENMEZO._Entity, isNew);
            }
        }

        /// <summary>
        /// Loads by primary key. A bool literal goes to the isNew overload, so a bool key must be
        /// passed as an object to reach this one.
        /// </summary>
        public static CDA_SECTION_TELCONSULT_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_SECTION_TELCONSULT_RENMEZO)GetInstance(CDA_SECTION_TELCONSULT_RENMEZO._Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_TELCONSULT_RENMEZO)apartment.GetInstance(CDA_SECTION_TELCONSULT_RENMEZO._Entity, primaryKey);
            }
        }

        /*
		 * Индексаторы атрибутов
		 */
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Заметки о причинах обращения от ЛПУ</para>
        /// </summary>
        public static readonly StepString siaApplicationComment = new StepString("ApplicationComment");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Признак наличия обоснованной необходимости выполнения ТМК</para>
        /// </summary>
        public static readonly StepString siaTMCNecessity = new StepString("TMCNecessity");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Заметки от НМИЦ</para>
        /// </summary>
        public static readonly StepString siaStatusComment = new StepString("StatusComment");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Дата и время выполнения ТМК</para>
        /// </summary>
        public static readonly StepString siaExecutionDateTime = new StepString("ExecutionDateTime");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Статус выполнения ТМК (true - выполнено, false - не выполнено)</para>
        /// </summary>
        public static readonly StepString siaFinalStatusTMC = new StepString("FinalStatusTMC");
        /// <summary>
        /// Объект из БД. Поле
        /// </summary>
        public static readonly StepString siaCdaSectionTelconsultRenmezoID = new StepString("CdaSectionTelconsultRenmezoID");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Экстренное извещение</para>
        /// </summary>
        public static readonly StepString sipEhrRus5f0e6tpt6s = new StepString("EhrRus5f0e6tpt6s");
        /// <summary>
        /// Объект из БД. Поле
        /// <para>Включить заключение в СЭМД "Протокол КСЛ"</para>
        /// </summary>
        public static readonly StepString sipCdaNorviNex = new StepString("CdaNorviNex");

        /*
		 * Инициализация атрибутов
		 */
        protected override void Initialize()
        {

            // Set before base.Initialize runs, so base initialisation already sees TMCNecessity as
            // false rather than unset.
            TMCNecessity.Value = false;

            base.Initialize();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);

            // The "is" test also matches subclasses such as WithDateTimeValidationContext. Any
            // other context gets only the base list.
            if (context is ValidationContext)
            {
                pathsCollection.Add(siaStatusComment);
                pathsCollection.Add(siaExecutionDateTime);
                pathsCollection.Add(siaFinalStatusTMC);
            }

            return pathsCollection;
        } //GetRequiredAttributes

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ve = base.InternalValidate(context);

            // Example: a comment with no date and no final status gives a "required" error on
            // FinalStatusTMC, and so does a date with no comment and no final status. When both
            // the comment and the date are empty, this check adds no error whatever the final
            // status is.
            if (!StatusComment.IsEmpty || (!ExecutionDateTime.IsNull))
            {
                if (FinalStatusTMC.IsNull)
                {
                    ve[this, siaFinalStatusTMC] = "Обязательное поле";
                }
            }

            return ve;
        }
    }
}
