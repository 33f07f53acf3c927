namespace AKUZ.Entities
{
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Entities;
    using PriteTra.Expression;
    using System;
    using System.Runtime.Serialization;
    using VCLib.Entities;



    /// <summary>
    /// Госпитализационный лист(стробота).
    /// </summary>
    [Serializable]
    public class MEDICALCARD_REGISTRATION : MOVEMENT
    {
        
    /// <summary>
    /// Имя атрибута помощника(ФИО).
    /// </summary>
    public const string aHelperFio = "HelperFio";
    /// <summary>
    /// Имя атрибута помощника(ДУЛ).
    /// </summary>
    public const string aHelperFind = "HelperFind";
    /// <summary>
    /// Имя атрибута времени начала.
    /// </summary>
    public const string aStartTime = "StartTime";
    /// <summary>
    /// Имя атрибута  наличия запросов.
    /// </summary>
    public const string aTableOfInquiries = "TableOfInquiries";
    /// <summary>
    /// Имя атрибута призывника.
    /// </summary>
    public const string aIsConscript = "IsConscript";
    /// <summary>
    /// Имя атрибута число госпитализаций в году.
    /// </summary>
    public const string aHospitalizationCountInYear = "HospitalizationCountInYear";
    /// <summary>
    /// Имя выбора бланка попутчика.
    /// </summary>
    public const string chMedCardBlank = "MedCardBlank";
    /// <summary>
    /// Имя выбора состояния пациента.
    /// </summary>
    public const string chHospitalisationState = "HospitalisationState";
    /// <summary>
    /// Имя выбора вида госпитализации в психиатри.
    /// </summary>
    public const string chMentalHospitalAdmissionType = "MentalHospitalAdmissionType";
    /// <summary>
    /// Имя унаследованного атрибута "Вид госпитализации".
    /// </summary>
    public const string pHospitalizationType = "HospitalizationType";
    /// <summary>
    /// Имя унаследованного атрибута "Транспортное средство".
    /// </summary>
    public const string pTransportType = "TransportType";
    /// <summary>
    /// Имя унаследованного атрибута "Номер госпитализации".
    /// </summary>
    public const string pHospitalizationNumber = "HospitalizationNumber";
    /// <summary>
    /// Имя унаследованного атрибута "Повод госпитализации".
    /// </summary>
    public const string pHospitalizationReason = "HospitalizationReason";
    /// <summary>
    /// Имя унаследованного атрибута "Вид травмы".
    /// </summary>
    public const string pTraumaType = "TraumaType";
    /// <summary>
    /// Имя унаследованного атрибута "В течение какого времени с начала заболевания/получения травмы".
    /// </summary>
    public const string pSicknessStartTime = "SicknessStartTime";
    /// <summary>
    /// Имя унаследованного атрибута "Вторая сторона по делу об административном правонарушении".
    /// </summary>
    public const string pRelationship = "Relationship";
    /// <summary>
    /// Имя таблицы "Тромболизис".
    /// </summary>
    public const string lThrombolysis = "Thrombolysis";
    /// <summary>
    /// Имя таблицы "Госпитализация обратившегося, а также не обратившегося лица в целях медицинского освидетельствования на состояние опьянения".
    /// </summary>
    public const string lHospitalisationAddTemp = "HospitalisationAddTemp";
    /// <summary>
    /// Имя дочерней коллекции "Регистрационные блоки ребенка, зарегистрированного с мамой".
    /// </summary>
    public const string cChildRegistration = "ChildRegistration";
    /// <summary>
    /// Имя дочерней коллекции "Удостоверение карты на допуск в опасную зону".
    /// </summary>
    public const string cPermissionHistorys = "PermissionHistorys";
    /// <summary>
    /// Имя дочерней коллекции "Печать бланков(копия)".
    /// </summary>
    public const string cMedcardblankCopys = "MedcardblankCopys";
    /// <summary>
    /// Текстовое представление объекта.
    /// </summary>
    public const string ObjectDescription = "Данные по госпитализации";
    /// <summary>
    /// Имя сущности.
    /// </summary>
    public const string _Entity = "AKUZ.MEDICALCARD_REGISTRATION";

        #region constructors...

        /// <summary>
        /// Конструктор. Создает объект MEDICALCARD_REGISTRATION с описанием по умолчанию.
        /// </summary>
        public MEDICALCARD_REGISTRATION() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор. Создает объект MEDICALCARD_REGISTRATION с заданным описанием.
        /// </summary>
        /// <param name="DataName">Псевдоним.</param>
        protected MEDICALCARD_REGISTRATION(string DataName) : base(DataName) 
        {
        }

        /// <summary>
        /// Конструктор. Создает объект MEDICALCARD_REGISTRATION не связанный с БД.
        /// </summary>
        protected MEDICALCARD_REGISTRATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
        {
        }

        #endregion

        #region serialization...
        /// <summary>
        /// Конструктор. Создает объект MEDICALCARD_REGISTRATION из информации, необходимой для сериализации.
        /// </summary>
        /// <param name="info">Параметры сериализации.</param>
        protected MEDICALCARD_REGISTRATION(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
        }
        #endregion

        #region kernel implementation...

        /// <summary>
        /// Возвращает новый объект MEDICALCARD_REGISTRATION.(реализация ядра)
        /// </summary>
        /// <param name="od">Описание объекта.</param>
        /// <param name="apartment">Область видимости.</param>
        /// <param name="pkValue">Значение первичного ключа.</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // This returns this type so that objects the kernel builds from an object description
            // stay MEDICALCARD_REGISTRATION.
            return new MEDICALCARD_REGISTRATION(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает новый объект MEDICALCARD_REGISTRATION.
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // The current DataName is passed on, so a copy created under an alias keeps that alias
            // rather than _Entity.
            return new MEDICALCARD_REGISTRATION(DataName);
        }

        #endregion

        #region properties...

        /// <summary>
        /// Помощник(ФИО)
        /// </summary>
        public PriteTra.Common.Fields.StringField HelperFio
        {
            // Fields are looked up by name, so the constant must match the attribute name in the
            // entity description, or the lookup fails at run time.
            get { return (PriteTra.Common.Fields.StringField)base.Fields[aHelperFio]; }
        }
        /// <summary>
        /// Помощник(ДУЛ)
        /// </summary>
        public PriteTra.Common.Fields.StringField HelperFind
        {
            get { return (PriteTra.Common.Fields.StringField)base.Fields[aHelperFind]; }
        }
        /// <summary>
        /// Время начала
        /// </summary>
        public PriteTra.Common.Fields.StringField StartTime
        {
            get { return (PriteTra.Common.Fields.StringField)base.Fields[aStartTime]; }
        }
        /// <summary>
        /// Наличие запросов
        /// </summary>
        public PriteTra.Common.Fields.BoolField TableOfInquiries
        {
            get { return (PriteTra.Common.Fields.BoolField)base.Fields[aTableOfInquiries]; }
        }
        /// <summary>
        /// Призывник
        /// </summary>
        public PriteTra.Common.Fields.BoolField IsConscript
        {
            get { return (PriteTra.Common.Fields.BoolField)base.Fields[aIsConscript]; }
        }
        /// <summary>
        /// Число госпитализаций в году
        /// </summary>
        public PriteTra.Common.Fields.IntField HospitalizationCountInYear
        {
            get { return (PriteTra.Common.Fields.IntField)base.Fields[aHospitalizationCountInYear]; }
        }
        /// <summary>
        /// Бланк попутчика
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField MedCardBlank
        {
            // This returns the field object itself, so callers read and write its Value directly.
            // Valid values are in _MedCardBlank.
            get { return (PriteTra.Common.Fields.ChoiceField)base.Fields[chMedCardBlank]; }
        }
        /// <summary>
        /// Состояние пациента
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField HospitalisationState
        {
            // Valid values are in _HospitalisationState.
            get { return (PriteTra.Common.Fields.ChoiceField)base.Fields[chHospitalisationState]; }
        }
        /// <summary>
        /// Вид госпитализации в психиатри
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField MentalHospitalAdmissionType
        {
            // Valid values are in _MentalHospitalAdmissionType.
            get { return (PriteTra.Common.Fields.ChoiceField)base.Fields[chMentalHospitalAdmissionType]; }
        }
        /// <summary>
        /// Вид госпитализации
        /// </summary>
        public new ENUMS HospitalizationType
        {
            // This hides the inherited member and reads the same field by the name
            // pHospitalizationType. The stored value must be an ENUMS for the cast to succeed.
            get { return (ENUMS)base.Fields[pHospitalizationType].Value; }
            set { base.Fields[pHospitalizationType].Value = value; }
        }
        /// <summary>
        /// Транспортное средство
        /// </summary>
        public new ENUMS TransportType
        {
            // This hides the inherited member and uses the field named by pTransportType. The
            // stored value is cast to ENUMS.
            get { return (ENUMS)base.Fields[pTransportType].Value; }
            set { base.Fields[pTransportType].Value = value; }
        }
        /// <summary>
        /// Номер госпитализации
        /// </summary>
        public new ENUMS HospitalizationNumber
        {
            // This hides the inherited member and uses the field named by pHospitalizationNumber,
            // cast to ENUMS.
            get { return (ENUMS)base.Fields[pHospitalizationNumber].Value; }
            set { base.Fields[pHospitalizationNumber].Value = value; }
        }
        /// <summary>
        /// Повод госпитализации
        /// </summary>
        public new ENUMS HospitalizationReason
        {
            // This hides the inherited member and uses the field named by pHospitalizationReason,
            // cast to ENUMS.
            get { return (ENUMS)base.Fields[pHospitalizationReason].Value; }
            set { base.Fields[pHospitalizationReason].Value = value; }
        }
        /// <summary>
        /// Вид травмы
        /// </summary>
        public new ENUMS TraumaType
        {
            // This hides the inherited member and uses the field named by pTraumaType, cast to
            // ENUMS.
            get { return (ENUMS)base.Fields[pTraumaType].Value; }
            set { base.Fields[pTraumaType].Value = value; }
        }
        /// <summary>
        /// В течение какого времени с начала заболевания/получения травмы
        /// </summary>
        public ENUMS SicknessStartTime
        {
            // This field is looked up by the name pSicknessStartTime, and the stored value is cast
            // to ENUMS.
            get { return (ENUMS)base.Fields[pSicknessStartTime].Value; }
            set { base.Fields[pSicknessStartTime].Value = value; }
        }
        /// <summary>
        /// Вторая сторона по делу об административном правонарушении
        /// </summary>
        public RELATIONSHIP Relationship
        {
            // The stored value is cast to RELATIONSHIP, so the field must hold that type or be
            // empty.
            get { return (RELATIONSHIP)base.Fields[pRelationship].Value; }
            set { base.Fields[pRelationship].Value = value; }
        }
        /// <summary>
        /// Тромболизис
        /// </summary>
        public THROMBOLYSIS Thrombolysis
        {
            // The stored value is cast to THROMBOLYSIS.
            get { return (THROMBOLYSIS)base.Fields[lThrombolysis].Value; }
            set { base.Fields[lThrombolysis].Value = value; }
        }
        /// <summary>
        /// Госпитализация обратившегося, а также не обратившегося лица в целях медицинского освидетельствования на состояние опьянения
        /// </summary>
        public HOSPITALISATION_ADD_TEMP HospitalisationAddTemp
        {
            // The stored value is cast to HOSPITALISATION_ADD_TEMP.
            get { return (HOSPITALISATION_ADD_TEMP)base.Fields[lHospitalisationAddTemp].Value; }
            set { base.Fields[lHospitalisationAddTemp].Value = value; }
        }

        /// <summary>
        /// Регистрационные блоки ребенка, зарегистрированного с мамой
        /// </summary>
        public PriteTra.Common.Collections.ChildList ChildRegistration
        {
            // The child collection is returned by reference, so adding or removing items changes
            // this record's children.
            get { return (PriteTra.Common.Collections.ChildList)base.Fields[cChildRegistration]; }
        }
        /// <summary>
        /// Удостоверение карты на допуск в опасную зону
        /// </summary>
        public PriteTra.Common.Collections.ChildList PermissionHistorys
        {
            get { return (PriteTra.Common.Collections.ChildList)base.Fields[cPermissionHistorys]; }
        }
        /// <summary>
        /// Печать бланков(копия)
        /// </summary>
        public PriteTra.Common.Collections.ChildList MedcardblankCopys
        {
            get { return (PriteTra.Common.Collections.ChildList)base.Fields[cMedcardblankCopys]; }
        }

        #endregion

        #region шаблоны атрибутов...

        /// <summary>
        /// Имя атрибута помощника(ФИО).
        /// </summary>
        public static readonly StepString siaHelperFio = new StepString(aHelperFio);
        /// <summary>
        /// Имя атрибута помощника(ДУЛ).
        /// </summary>
        public static readonly StepString siaHelperFind = new StepString(aHelperFind);
        /// <summary>
        /// Имя атрибута времени начала.
        /// </summary>
        public static readonly StepString siaStartTime = new StepString(aStartTime);
        /// <summary>
        /// Имя атрибута  наличия запросов.
        /// </summary>
        public static readonly StepString siaTableOfInquiries = new StepString(aTableOfInquiries);
        /// <summary>
        /// Имя атрибута призывника.
        /// </summary>
        public static readonly StepString siaIsConscript = new StepString(aIsConscript);
        /// <summary>
        /// Имя атрибута число госпитализаций в году.
        /// </summary>
        public static readonly StepString siaHospitalizationCountInYear = new StepString(aHospitalizationCountInYear);
        /// <summary>
        /// Имя выбора бланка попутчика.
        /// </summary>
        public static readonly StepString sichMedCardBlank = new StepString(chMedCardBlank);
        /// <summary>
        /// Имя выбора состояния пациента.
        /// </summary>
        public static readonly StepString sichHospitalisationState = new StepString(chHospitalisationState);
        /// <summary>
        /// Имя выбора вида госпитализации в психиатри.
        /// </summary>
        public static readonly StepString sichMentalHospitalAdmissionType = new StepString(chMentalHospitalAdmissionType);
        /// <summary>
        /// Имя унаследованного атрибута "Вид госпитализации".
        /// </summary>
        public static readonly StepString sipHospitalizationType = new StepString(pHospitalizationType);
        /// <summary>
        /// Имя унаследованного атрибута "Транспортное средство".
        /// </summary>
        public static readonly StepString sipTransportType = new StepString(pTransportType);
        /// <summary>
        /// Имя унаследованного атрибута "Номер госпитализации".
        /// </summary>
        public static readonly StepString sipHospitalizationNumber = new StepString(pHospitalizationNumber);
        /// <summary>
        /// Имя унаследованного атрибута "Повод госпитализации".
        /// </summary>
        public static readonly StepString sipHospitalizationReason = new StepString(pHospitalizationReason);
        /// <summary>
        /// Имя унаследованного атрибута "Вид травмы".
        /// </summary>
        public static readonly StepString sipTraumaType = new StepString(pTraumaType);
        /// <summary>
        /// Имя унаследованного атрибута "В течение какого времени с начала заболевания/получения травмы".
        /// </summary>
        public static readonly StepString sipSicknessStartTime = new StepString(pSicknessStartTime);
        /// <summary>
        /// Имя унаследованного атрибута "Вторая сторона по делу об административном правонарушении".
        /// </summary>
        public static readonly StepString sipRelationship = new StepString(pRelationship);
        /// <summary>
        /// Имя таблицы "Тромболизис".
        /// </summary>
        public static readonly StepString silThrombolysis = new StepString(lThrombolysis);
        /// <summary>
        /// Имя таблицы "Госпитализация обратившегося, а также не обратившегося лица в целях медицинского освидетельствования на состояние опьянения".
        /// </summary>
        public static readonly StepString silHospitalisationAddTemp = new StepString(lHospitalisationAddTemp);
        /// <summary>
        /// Имя дочерней коллекции "Регистрационные блоки ребенка, зарегистрированного с мамой".
        /// </summary>
        public static readonly StepString sicChildRegistration = new StepString(cChildRegistration);
        /// <summary>
        /// Имя дочерней коллекции "Удостоверение карты на допуск в опасную зону".
        /// </summary>
        public static readonly StepString sicPermissionHistorys = new StepString(cPermissionHistorys);
        /// <summary>
        /// Имя дочерней коллекции "Печать бланков(копия)".
        /// </summary>
        public static readonly StepString sicMedcardblankCopys = new StepString(cMedcardblankCopys);

        #endregion

        #region реализация методов сущности...

        /// <summary>
        /// Получить объект MEDICALCARD_REGISTRATION. 
        /// Если isNew = true, то возвращает новый объект, иначе - объект из Идентити мапп.
        /// </summary>
        /// <param name="isNew">Новый объект или из Идентити мапп</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>MEDICALCARD_REGISTRATION</returns>
        public static MEDICALCARD_REGISTRATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment, the instance comes from the default lookup by _Entity. Otherwise
            // it comes from the given apartment. A call with a bool argument or with no argument
            // binds to this overload, so a primary key must not be passed as a bool.
            if (apartment == null)
                return (MEDICALCARD_REGISTRATION)GetInstance(_Entity, isNew);
            else
                return (MEDICALCARD_REGISTRATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить объект MEDICALCARD_REGISTRATION по первичному ключу.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Область видимости</param>
        /// <returns>MEDICALCARD_REGISTRATION</returns>
        public static MEDICALCARD_REGISTRATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // This overload is chosen only for a non-bool argument. A null apartment falls back to
            // the default lookup by _Entity.
            if (apartment == null)
                return (MEDICALCARD_REGISTRATION)GetInstance(_Entity, primaryKey);
            else
                return (MEDICALCARD_REGISTRATION)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            // Defaults for a new admission are set before base.Initialize() runs, so anything the
            // base sets for the same fields is applied after these.
            PaymentType = BaseEnumHolder.CurrentHolder[pPaymentType, BaseEnumHolder._PaymentType._1, this.Apartment];
            // The default blank is _MedCardBlank._2 from the nested constants below.
            MedCardBlank.Value = MEDICALCARD_REGISTRATION._MedCardBlank._2;
            TableOfInquiries.Value = true;
            TransportType = BaseEnumHolder.CurrentHolder[pTransportType, BaseEnumHolder._TransportType._3];
            HospitalizationReason = BaseEnumHolder.CurrentHolder[pHospitalizationReason, BaseEnumHolder._HospitalizationReason._1, this.Apartment];
            // The default admission type is _1. Unless it is changed, validation then expects a
            // channel whose type is _HospitalizationTypeOpertiv._1.
            HospitalizationType = BaseEnumHolder.CurrentHolder[pHospitalizationType, BaseEnumHolder._HospitalizationType._1, this.Apartment];
            IsConscript.Value = false;
            // A new admission starts with zero admissions in the year and is not marked as a
            // conscript.
            HospitalizationCountInYear.Value = 0;
            base.Initialize();
        }

        /// <summary>
        /// The new keyword hides a nested class of the same name in the base. Code must reference
        /// MEDICALCARD_REGISTRATION._HospitalisationState to get these values.
        /// </summary>
        new public static class _HospitalisationState
        {
            public const int _0 = 0;
            public const int _1 = 1;

        }

        /// <summary>
        /// This hides the base nested class of the same name. _2 is the default set in Initialize.
        /// </summary>
        new public static class _MedCardBlank
        {
            public const int _1 = 1;
            public const int _2 = 2;

            public const int _3 = 3;

        }

        /// <summary>
        /// This hides the base nested class of the same name. The values are compared as raw ints
        /// against the choice field.
        /// </summary>
        new public static class _MentalHospitalAdmissionType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;

            public const int _3 = 3;

        }


        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Extra attributes are required only when validating. Other contexts get the base list
            // unchanged.
            if (context is ValidationContext)
            {
                // HospitalizationType - проверка на соответствие типу "Вид госпитализации" канала
                PathsCollection hospitalizationTypePaths = new PathsCollection();
                // These four paths are exactly the values that InternalValidate reads for the
                // admission-type and date checks. They are kept together in one nested collection.
                hospitalizationTypePaths.Add(new Path(sipEmergencyEvent, EVENT_BASE.siaEventDate));
                hospitalizationTypePaths.Add((Step)siaMovementTimeDate);
                // This path must stay in step with the DIRECTION cast and the
                // ChannelsHospitalisation.HospitalisationType read in InternalValidate.
                hospitalizationTypePaths.Add(new Path(sipEmergencyEvent, EVENT_BASE.sipDirection, new StepAs("AKUZ.DIRECTION"), DIRECTION.sipChannelsHospitalisation, CHANNELS_HOSPITALISATION.sichHospitalisationType));
                hospitalizationTypePaths.Add((Step)sipHospitalizationType);
                paths.Add(hospitalizationTypePaths);

                // The emergency event's own required attributes are merged under the
                // sipEmergencyEvent branch, so they are validated as part of this record.
                paths.GetCollection(sipEmergencyEvent).Add(GetRequiredAttributes("AKUZ.EMERGENCY_EVENT", context));

                // The closing date and the admission date are required because the closing-date
                // check compares them.
                paths.Add(new Path(sipEmergencyEvent, EVENT_BASE.siaCloseDate));
                paths.Add(new Path(siaMovementTimeDate));
            }

            return paths;
        }

        /// <summary>
        /// Выполняет проверку данных объекта.
        /// </summary>
        /// <returns>коллекция ошибок <see cref="ValidateErrorsCollection"/> представляет ошибки проверки от текущего объекта и всех связанных с ним объектов </returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);

            // Only the date parts are compared, so an admission late on the closing day passes.
            // For example, closing on the 10th and admission on the 10th at 23:00 passes, while
            // admission on the 11th fails.
            if (EmergencyEvent != null && !(EmergencyEvent.CloseDate).IsNull && EmergencyEvent.CloseDate.Date < MovementTimeDate.Date)
            {
                errors[this, siaMovementTimeDate] = "Дата поступления должна быть меньше или равна дате закрытия!";
            }

            // This is also a date-only comparison, so an admission on the same day as the visit
            // passes. It reports under the same attribute as the closing-date check above.
            if (EmergencyEvent != null && !EmergencyEvent.EventDate.IsNull && !MovementTimeDate.IsNull)
            {
                if (EmergencyEvent.EventDate.Date > MovementTimeDate.Date)
                    errors[this, siaMovementTimeDate] = "Дата фактического поступления должна быть больше или равна дате обращения!";
            }

            // Direction is cast to DIRECTION so it matches the path through
            // StepAs("AKUZ.DIRECTION") declared in GetRequiredAttributes. The check below runs
            // only when a direction, its channel and the channel's type are all set.
            var rDuration = EmergencyEvent != null ? (DIRECTION)EmergencyEvent.Direction : null;
            if (rDuration != null
                && rDuration.ChannelsHospitalisation != null
                && !(rDuration.ChannelsHospitalisation.HospitalisationType).IsNull)
            {
                // Type _1 needs channel _1 (planned), type _2 needs channel _0 (emergency) and
                // type _3 needs channel _2 (urgent), so the numbers do not line up one to one. Any
                // other admission type is not checked against the channel.
                if (HospitalizationType.EqualsTo(BaseEnumHolder.CurrentHolder[pHospitalizationType, BaseEnumHolder._HospitalizationType._1]) && rDuration.ChannelsHospitalisation.HospitalisationType.Value != BaseEnumHolder._HospitalizationTypeOpertiv._1)
                    errors[this, sipHospitalizationType] = "Неверно указан вид госпитализации. Выберите плановый канал госпитализации";
                else if (HospitalizationType.EqualsTo(BaseEnumHolder.CurrentHolder[pHospitalizationType, BaseEnumHolder._HospitalizationType._2]) && rDuration.ChannelsHospitalisation.HospitalisationType.Value != BaseEnumHolder._HospitalizationTypeOpertiv._0)
                    errors[this, sipHospitalizationType] = "Неверно указан вид госпитализации. Выберите экстренный канал госпитализации";
                else if (HospitalizationType.EqualsTo(BaseEnumHolder.CurrentHolder[pHospitalizationType, BaseEnumHolder._HospitalizationType._3]) && rDuration.ChannelsHospitalisation.HospitalisationType.Value != BaseEnumHolder._HospitalizationTypeOpertiv._2)
                    errors[this, sipHospitalizationType] = "Неверно указан вид госпитализации. Выберите неотложный канал госпитализации";
            }

            return errors;
        }

        #endregion
    }
}
