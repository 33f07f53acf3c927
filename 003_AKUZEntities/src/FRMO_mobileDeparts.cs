using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.CompilerServices;
 
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using EHR.Entities;

namespace AKUZ.Entities 
{
    /// <summary>
    /// Сведения о передвижных подразделениях МО 
    /// </summary>
    [Serializable]
    public class FRMO_mobileDeparts : AKUZDataObject 
    {
        #region Имя полей
        ///<summary>
        /// Поле: Идентификатор записи 
        ///</summary>
        public const String aFrmoMobileDepartsID = "FrmoMobileDepartsID";
        ///<summary>
        /// Поле: Фактический идентификатор записи (OID) 
        ///</summary>
        public const String amobileDepartId = "mobileDepartId";
        ///<summary>
        /// Поле: Наименование подразделения, занимающего помещения 
        ///</summary>
        public const String amobileDepartName = "mobileDepartName";
        ///<summary>
        /// Поле: Фактический идентификатор записи блока зданий (OID) 
        ///</summary>
        public const String abuildingId = "buildingId";
        ///<summary>
        /// Поле: Наименование блока зданий 
        ///</summary>
        public const String abuildingName = "buildingName";
        ///<summary>
        /// Поле: Фактический идентификатор записи подразделения, занимающего помещения (OID) 
        ///</summary>
        public const String adepartId = "departId";
        ///<summary>
        /// Поле: Наименование подразделения МО 
        ///</summary>
        public const String adepartName = "departName";
        ///<summary>
        /// Поле: Планируемое число выездов в месяц 
        ///</summary>
        public const String adepartureCount = "departureCount";
        ///<summary>
        /// Поле: Планируемое число пациентов, обслуживаемых в день 
        ///</summary>
        public const String apatientCount = "patientCount";
        ///<summary>
        /// Поле: Дата создания записи 
        ///</summary>
        public const String acreateDate = "createDate";
        ///<summary>
        /// Поле: Дата последнего изменения записи 
        ///</summary>
        public const String amodifyDate = "modifyDate";
        ///<summary>
        /// Поле: Состояние записи 
        ///</summary>
        public const String chObjectStatus = "ObjectStatus";
        ///<summary>
        /// Поле: Источник финансирования 
        ///</summary>
        public const String ppaymentSourceId = "paymentSourceId";
        ///<summary>
        /// Поле: Тип передвижного подразделения 
        ///</summary>
        public const String ptypeId = "typeId";
        ///<summary>
        /// Поле: Медицинская организация 
        ///</summary>
        public const String pFrmoMo = "FrmoMo";
        ///<summary>
        /// Поле: Блок зданий 
        ///</summary>
        public const String pFrmoBuilding = "FrmoBuilding";
        ///<summary>
        /// Поле: Подразделение, занимающее помещения 
        ///</summary>
        public const String pFrmoMoDepart = "FrmoMoDepart";
        ///<summary>
        /// Поле: Транспортное средство 
        ///</summary>
        public const String cFrmoVehicles = "FrmoVehicles";
        ///<summary>
        /// Поле: Общая ассоциация. Адрес подразделения МО 
        ///</summary>
        public const String cFrmoMobileDepartAddresss = "FrmoMobileDepartAddresss";
        #endregion

        #region Общие поля
        /// <summary>описание класса</summary>
        public const String ObjectDescription = "Сведения о передвижных подразделениях МО ";
        /// <summary>Имя сущности лежащей в основе класса</summary>
        public const String _Entity = "AKUZ.FRMO_mobileDeparts";
        #endregion

        /// <summary>
        /// Конструктор пустого объекта
        /// </summary>
        public FRMO_mobileDeparts() : base(_Entity) {}

        /// <summary>
        /// Конструктор объекта с указанным типом данных
        /// </summary>
        protected FRMO_mobileDeparts(string DataName) : base(DataName) {}

        /// <summary>
        /// Конструктор сохранённого ранее объекта
        /// </summary>
        protected FRMO_mobileDeparts(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор сохранённого ранее объекта с графом, для случаев, когда подобная информация доступна заранее (в = качестве атрибута при запросе)
        /// </summary>
        protected FRMO_mobileDeparts(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region Методы

        ///<summary>
        /// Реализация порождения объекта сохраненной сущности
        ///</summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Each factory override has to construct this class, so loaded records keep the
            // validation, defaults and command overrides below.
            return new FRMO_mobileDeparts(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new FRMO_mobileDeparts(DataName);
        }

        #region Доступ к полям

        /// <summary>
        /// Поле: Идентификатор записи 
        /// <summary>
        public GuidField FrmoMobileDepartsID { get { return (GuidField)Fields[aFrmoMobileDepartsID]; } }
        /// <summary>
        /// Поле: Фактический идентификатор записи (OID) 
        /// <summary>
        public StringField mobileDepartId { get { return (StringField)Fields[amobileDepartId]; } }
        /// <summary>
        /// Поле: Наименование подразделения, занимающего помещения 
        /// <summary>
        public StringField mobileDepartName { get { return (StringField)Fields[amobileDepartName]; } }
        /// <summary>
        /// Поле: Фактический идентификатор записи блока зданий (OID) 
        /// <summary>
        public StringField buildingId { get { return (StringField)Fields[abuildingId]; } }
        /// <summary>
        /// Поле: Наименование блока зданий 
        /// <summary>
        public StringField buildingName { get { return (StringField)Fields[abuildingName]; } }
        /// <summary>
        /// Поле: Фактический идентификатор записи подразделения, занимающего помещения (OID) 
        /// <summary>
        public StringField departId { get { return (StringField)Fields[adepartId]; } }
        /// <summary>
        /// Поле: Наименование подразделения МО 
        /// <summary>
        public StringField departName { get { return (StringField)Fields[adepartName]; } }
        /// <summary>
        /// Поле: Планируемое число выездов в месяц 
        /// <summary>
        public IntField departureCount { get { return (IntField)Fields[adepartureCount]; } }
        /// <summary>
        /// Поле: Планируемое число пациентов, обслуживаемых в день 
        /// <summary>
        public IntField patientCount { get { return (IntField)Fields[apatientCount]; } }
        /// <summary>
        /// Поле: Дата создания записи 
        /// <summary>
        public DateTimeField createDate { get { return (DateTimeField)Fields[acreateDate]; } }
        /// <summary>
        /// Поле: Дата последнего изменения записи 
        /// <summary>
        public DateTimeField modifyDate { get { return (DateTimeField)Fields[amodifyDate]; } }
        /// <summary>
        /// Поле: Состояние записи 
        /// <summary>
        public ChoiceField ObjectStatus { get { return (ChoiceField)Fields[chObjectStatus]; } }
        /// <summary>
        /// Поле: Источник финансирования - Связь с сущностью [EHR_RUS_MMDM8ST77O, повсеместные специализированные документы схемы обмена данными ]
        /// <summary>
        public EHR_RUS_MMDM8ST77O paymentSourceId
        {
            // A link getter returns null when nothing is set; InternalValidate relies on that for
            // the required links.
            get { return (EHR_RUS_MMDM8ST77O)Fields[ppaymentSourceId].Value; }
            set { Fields[ppaymentSourceId].Value = value; }
        }
        /// <summary>
        /// Поле: Тип передвижного подразделения - Связь с сущностью [EHR_RUS_BHTN86UA7E, Типы передвижных подразделений]
        /// <summary>
        public EHR_RUS_BHTN86UA7E typeId
        {
            get { return (EHR_RUS_BHTN86UA7E)Fields[ptypeId].Value; }
            set { Fields[ptypeId].Value = value; }
        }
        /// <summary>
        /// Поле: Медицинская организация - Связь с сущностью [FRMO_mo, MO]
        /// <summary>
        public FRMO_mo FrmoMo
        {
            get { return (FRMO_mo)Fields[pFrmoMo].Value; }
            set { Fields[pFrmoMo].Value = value; }
        }
        /// <summary>
        /// Поле: Блок зданий - Связь с сущностью [FRMO_building, Сведения о блоках зданий МО]
        /// <summary>
        public FRMO_building FrmoBuilding
        {
            get { return (FRMO_building)Fields[pFrmoBuilding].Value; }
            set { Fields[pFrmoBuilding].Value = value; }
        }
        /// <summary>
        /// Поле: Подразделение, занимающее помещения - Связь с сущностью [FRMO_mo_depart, Информация о подразделениях медицинской организации]
        /// <summary>
        public FRMO_mo_depart FrmoMoDepart
        {
            get { return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value; }
            set { Fields[pFrmoMoDepart].Value = value; }
        }
        /// <summary>
        /// Поле: Транспортное средство - Ассоциация с сущностью [FRMO_vehicle, Транспортные средства]
        /// <summary>
        public ChildList FrmoVehicles
        {
            // The child list is exposed as the field itself with no setter, so it is changed in
            // place rather than replaced.
            get { return (ChildList)Fields[cFrmoVehicles]; }
        }
        /// <summary>
        /// Поле: Общая ассоциация. Адрес подразделения МО - Ассоциация с сущностью [FRMO_mobileDepartAddress, Адрес для передвижных подразделений МО]
        /// <summary>
        public ChildList FrmoMobileDepartAddresss
        {
            get { return (ChildList)Fields[cFrmoMobileDepartAddresss]; }
        }

        #endregion

        #region Статические методы

        ///<summary>
        ///создает новый экземпляр объекта соответствующей сущности
        ///</summary>
        public static FRMO_mobileDeparts GetInstance(
            bool isNew = true,
            Apartment apartment = null)
        {
            // With no apartment, the shared BaseObject factory is used; otherwise the object is
            // created inside the given apartment.
            if(apartment == null)
                return (FRMO_mobileDeparts)BaseObject.GetInstance(_Entity, isNew);
            else
                return (FRMO_mobileDeparts)apartment.GetInstance(_Entity, isNew);
        }

        ///<summary>
        ///создает экземпляр объекта соответствующей сущности по идентификатору в БД
        ///</summary>
        public static FRMO_mobileDeparts GetInstance(
            Object primaryKey,
            Apartment apartment = null)
        {
            if(apartment == null)
                return (FRMO_mobileDeparts)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (FRMO_mobileDeparts)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        
        // Значения для выпадающих списков (атрибута ObjectStatus)
        #region Значения атрибута

        /// <summary>
        /// Допустимые значения атрибута ObjectStatus "Состояние записи"
        /// </summary>
        public static class _ObjectStatus
        {
            ///<summary>
            ///Создан врачом
            ///</summary>
            public const int _1 = 1;
            ///<summary>
            ///Проверен
            ///</summary>
            public const int _2 = 2;
            ///<summary>
            ///Проверен главврачом
            ///</summary>
            public const int _3 = 3;
            ///<summary>
            ///Выгружен в Единую базу данных
            ///</summary>
            public const int _4 = 4;
            ///<summary>
            ///Удален
            ///</summary>
            public const int _5 = 5;
        }
        #endregion

		// Определение правил проверки
		#region Validate
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            //шаблон
            PathsCollection result = base.GetRequiredAttributes(context);

            // Extra required paths apply only to a ValidationContext. The vehicle and address
            // rules are nested under their relation paths below, so they apply to each child
            // element.
            if (context is ValidationContext)
            {
                result.Add(siamobileDepartName); //Наименование подразделения, занимающего помещения 
                result.Add(sipFrmoBuilding); //Блок зданий 
                result.Add(sipFrmoMoDepart); //Подразделение, занимающее помещения 
                // departureCount is required; patientCount is not listed.
                result.Add(siadepartureCount); //Планируемое число выездов в месяц 
                result.Add(sippaymentSourceId); //Источник финансирования 
                result.Add(siadepartName); //Наименование подразделения МО 
                result.Add(siptypeId); //Тип передвижного подразделения 

                // Транспортное средство
                result.GetCollection(sicFrmoVehicles).Add(GetRequiredAttributes("AKUZ.FRMO_vehicle", context));
                // Общая ассоциация. Адрес подразделения МО
                result.GetCollection(sicFrmoMobileDepartAddresss).Add(GetRequiredAttributes("AKUZ.FRMO_mobileDepartAddress", context));
            }
            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            //шаблон
            ValidateErrorsCollection result = base.InternalValidate(context);

            // With a null context, no checks run, including those of child vehicles and addresses.
            if (context != null)
            {
                // Each missing value adds its own error entry, so all missing fields are reported
                // in one pass.
                if (mobileDepartName.IsNull)
                    result[this, siamobileDepartName] = "Обязательное поле";

                if (FrmoBuilding == null)
                    result[this, sipFrmoBuilding] = "Обязательное поле";

                if (FrmoMoDepart == null)
                    result[this, sipFrmoMoDepart] = "Обязательное поле";

                if (departureCount.IsNull)
                    result[this, siadepartureCount] = "Обязательное поле";

                if (paymentSourceId == null)
                    result[this, sippaymentSourceId] = "Обязательное поле";

                if (typeId == null)
                    result[this, siptypeId] = "Обязательное поле";

                // foreach casts every element to FRMO_vehicle, so an element of another type
                // throws InvalidCastException. An empty list adds no errors, so having no vehicles
                // is not reported.
                foreach (FRMO_vehicle o in FrmoVehicles)
                {
                    result.Join(o.Validate(context));
                }

                // Address errors are joined into the parent result, so the unit is invalid while
                // any of its addresses is. Elements are cast to FRMO_mobileDepartAddress in the
                // same way.
                foreach (FRMO_mobileDepartAddress o in FrmoMobileDepartAddresss)
                {
                    result.Join(o.Validate(context));
                }
            }

            return result;
        }
        #endregion Validate
        
        #region Правила по умолчанию для новых объектов

        /// <summary>
        /// Defaults for a new record. base.Initialize runs first, so these two values are set after
        /// the base ones and take precedence.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // DateTime.Now is the local time of the machine running this code, not UTC. modifyDate
            // is left unset.
            createDate.Value = DateTime.Now;
            // Every new record starts with status _1, "Создан врачом"; the allowed values are the
            // int constants 1 to 5 in _ObjectStatus.
            ObjectStatus.Value = _ObjectStatus._1;
        }
        #endregion


        /// <summary>
        /// Leaves the collection unchanged: no commands are added or removed for this entity here.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
        #endregion

    #region Пути

    /// <summary>
    /// Path keys for required-attribute lists and error entries. The two child paths are also used
    /// to nest the vehicle and address rules.
    /// </summary>
    public static readonly StepString siaFrmoMobileDepartsID = new StepString(aFrmoMobileDepartsID);
    public static readonly StepString siamobileDepartId = new StepString(amobileDepartId);
    public static readonly StepString siamobileDepartName = new StepString(amobileDepartName);
    public static readonly StepString siabuildingId = new StepString(abuildingId);
    public static readonly StepString siabuildingName = new StepString(abuildingName);
    public static readonly StepString siadepartId = new StepString(adepartId);
    public static readonly StepString siadepartName = new StepString(adepartName);
    public static readonly StepString siadepartureCount = new StepString(adepartureCount);
    public static readonly StepString siapatientCount = new StepString(apatientCount);
    public static readonly StepString siacreateDate = new StepString(acreateDate);
    public static readonly StepString siamodifyDate = new StepString(amodifyDate);
    public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
    public static readonly StepString sippaymentSourceId = new StepString(ppaymentSourceId);
    public static readonly StepString siptypeId = new StepString(ptypeId);
    public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
    public static readonly StepString sipFrmoBuilding = new StepString(pFrmoBuilding);
    public static readonly StepString sipFrmoMoDepart = new StepString(pFrmoMoDepart);
    public static readonly StepString sicFrmoVehicles = new StepString(cFrmoVehicles);
    public static readonly StepString sicFrmoMobileDepartAddresss = new StepString(cFrmoMobileDepartAddresss);
    #endregion
}
}
