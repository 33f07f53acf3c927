using System;
using System.Data.Common;
using PriteTra;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    /// Record of a reporting period: start and end dates, number of records, category and type
    /// choices, and a link to a city's administrative district.
    /// </summary>
    [Serializable]
    public class PERIOD_DATA : AKUZDataObject
    {
    #region Constants

        // Идентификаторы атрибутов
        public const string aPeriodDataID = "PeriodDataID";
        public const string aBeginDate = "BeginDate";
        public const string aEndDate = "EndDate";
        public const string aCountData = "CountData";

        // Идентификаторы choice
        public const string chPeriodDataCategory = "PeriodDataCategory";
        public const string chPeriodDataType = "PeriodDataType";

        // Идентификаторы ссылок
        public const string pPoliticalDistrict = "PoliticalDistrict";

        // Текстовое описание жизненного цикла
        public const string ObjectDescription = "Данные периода";

        // Имя класса "AKUZ.PERIOD_DATA"
        public const string _Entity = "AKUZ.PERIOD_DATA";

    #endregion

    #region StepID

        // Идентификаторы атрибутов
        public static readonly StepString
            siaPeriodDataID = new StepString("PeriodDataID"),
            siaBeginDate = new StepString("BeginDate"),
            siaEndDate = new StepString("EndDate"),
            siaCountData = new StepString("CountData");

        // Идентификаторы choice
        public static readonly StepString
            sichPeriodDataCategory = new StepString("PeriodDataCategory"),
            sichPeriodDataType = new StepString("PeriodDataType");        

        // Идентификаторы ссылок
        public static readonly StepString
            sipPoliticalDistrict = new StepString("PoliticalDistrict");

    #endregion

    #region Enums Definition

        public static class _PeriodDataCategory
        {    
            /// <summary>
            /// Only value 1 is defined for the category.
            /// </summary>
            public const int _1 = 1; // Первичный учет
        }

        public static class _PeriodDataType
        {    
            /// <summary>
            /// Only value 1 is defined for the type.
            /// </summary>
            public const int _1 = 1; // Выявление контингентов
        }

    #endregion

    #region Constructors

        /// <summary>
        /// Public constructor binds the object to the "AKUZ.PERIOD_DATA" entity. The protected ones
        /// serve the factory methods and deserialization.
        /// </summary>
        public   PERIOD_DATA()                                                                 : base(_Entity){}
        protected PERIOD_DATA(string DataName)                                                      :base(DataName){}
        protected PERIOD_DATA(IObjectDescription od, Apartment apartment, object pkValue)           :base(od, apartment, pkValue){}
	// Конструктор для восстановления сериализованного объекта
        protected PERIOD_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
        {}
         
    #endregion

    #region Object Creation

        /// <summary>
        /// Создает объект класса
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this concrete type, which the casts in GetInstance depend on.
            return new PERIOD_DATA(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект класса
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            return new PERIOD_DATA(DataName);
        }

    #endregion

    #region AttributesTyped

        /// <summary>
        /// The primary key here is a Guid, unlike the integer key of ORG_ADDRESS.
        /// </summary>
        public GuidField    PeriodDataID
        {
            get { return (GuidField) Fields[aPeriodDataID]; }
        }

        // Начало периода выгрузки
        public DateTimeField BeginDate
        {
            get
            {
                return (DateTimeField)Fields[aBeginDate];
            }
        }

        // Конец периода выгрузки
        public DateTimeField EndDate
        {
            get
            {
                return (DateTimeField)Fields[aEndDate];
            }
        }

        // Кол-во записей полесформированного документа в периоде
        public IntField CountData
        {
            // Integer count held per period, separate from the two dates.
            get
            {
                return (IntField)Fields[aCountData];
            }
        }        

    #endregion

    #region ChoicesTypeds

        // Категория данных периода
        public ChoiceField PeriodDataCategory
        {
            get
            {
                return (ChoiceField)Fields[chPeriodDataCategory];
            }
        }

        // Тип данного периода
        public ChoiceField PeriodDataType
        {
            get
            {
                return (ChoiceField)Fields[chPeriodDataType];
            }
        }

    #endregion

    #region PointersTyped

        // Ссылка на административный район города
        public POLITICAL_DISTRICT PoliticalDistrict
        {
            get
            {
                return (POLITICAL_DISTRICT)Fields[pPoliticalDistrict].Value;
            }
            set
            {
                Fields[pPoliticalDistrict].Value = value;
            }
        }

    #endregion

    #region GetInstance

        /// <summary>
        /// Возвращает новый объект класса "PERIOD_DATA"
        /// </summary>
        /// <param name="isNew"> Создает объекты как новые, если true. По умолчанию создает как новые объекты.</param>
        /// <param name="apartment"> Хранилище, в котором создается объект</param>
        /// <returns></returns>
        public static PERIOD_DATA GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the object is created through the class-level GetInstance.
            // Otherwise it is created inside the given apartment.
            if (apartment == null)
                return (PERIOD_DATA) GetInstance(_Entity, isNew);
            return (PERIOD_DATA)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект класса "PERIOD_DATA" с заданным значенеим первичного ключа
        /// </summary>
        /// <param name="primaryKey"> Значение первичного ключа. Может быть объектом типа Guid или строкой, если первичный ключ - ID (глут, пакат).</param>
        /// <param name="apartment"> Хранилище, из которого берется объект</param>
        /// <returns></returns>
        public static PERIOD_DATA GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key may be a Guid or a string. The apartment decides where the object is looked
            // up.
            if (apartment == null)
                return (PERIOD_DATA)GetInstance(_Entity, primaryKey);
            return (PERIOD_DATA)apartment.GetInstance(_Entity, primaryKey);
        }

    #endregion
    }
}
