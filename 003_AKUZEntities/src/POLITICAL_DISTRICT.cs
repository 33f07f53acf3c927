using System;
using PriteTra;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Administrative district of a city. ORG_ADDRESS and PERIOD_DATA both point to it through
    /// their PoliticalDistrict reference.
    /// </summary>
    [Serializable]
    public class POLITICAL_DISTRICT : AKUZDataObject
    {
    #region Constants

        // Идентификаторы атрибутов
        public const string aPoliticalDistrictID = "PoliticalDistrictID";
        public const string aName = "Name";
        public const string aCode = "Code";

        // Идентификаторы ссылок
        public const string pCity = "City";

        // Текстовое описание жизненного цикла
        public const string ObjectDescription = "Административный район города";

        // Имя класса "AKUZ.POLITICAL_DISTRICT"
        public const string _Entity = "AKUZ.POLITICAL_DISTRICT";

    #endregion

    #region StepID

        // Идентификаторы атрибутов
        public static readonly StepString
            siaPoliticalDistrictID = new StepString("PoliticalDistrictID"),
            siaName = new StepString("Name"),
            siaCode = new StepString("Code");

        // Идентификаторы ссылок
        public static readonly StepString
            sipCity = new StepString("City");

    #endregion

    #region Constructors

        /// <summary>
        /// Public constructor binds the object to the "AKUZ.POLITICAL_DISTRICT" entity. The
        /// protected ones serve the factory methods and deserialization.
        /// </summary>
        public   POLITICAL_DISTRICT()                                                                 : base(_Entity){}
        protected POLITICAL_DISTRICT(string DataName)                                                      :base(DataName){}
        protected POLITICAL_DISTRICT(IObjectDescription od, Apartment apartment, object pkValue)           :base(od, apartment, pkValue){}
	// Конструктор для восстановления сериализованного объекта
        protected POLITICAL_DISTRICT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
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
            return new POLITICAL_DISTRICT(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект класса
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            return new POLITICAL_DISTRICT(DataName);
        }

    #endregion

    #region AttributesTyped

        /// <summary>
        /// The primary key is a Guid.
        /// </summary>
        public GuidField    PoliticalDistrictID
        {
            get { return (GuidField) Fields[aPoliticalDistrictID]; }
        }

        // Наименование
        public StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }

        // Код
        public IntField Code
        {
            // The code is an integer here, while RAJON and RAJONRT hold their codes as strings.
            get
            {
                return (IntField)Fields[aCode];
            }
        }        

    #endregion

    #region PointersTyped

        // Город
        public CITY City
        {
            // Owning city of the district. The value is null when no city is set.
            get
            {
                return (CITY)Fields[pCity].Value;
            }
            set
            {
                Fields[pCity].Value = value;
            }
        }

    #endregion

    #region GetInstance

        /// <summary>
        /// Возвращает новый объект класса "POLITICAL_DISTRICT"
        /// </summary>
        /// <param name="isNew"> Создает объекты как новые, если true. По умолчанию создает как новые объекты.</param>
        /// <param name="apartment"> Хранилище, в котором создается объект</param>
        /// <returns></returns>
        public static POLITICAL_DISTRICT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the object is created through the class-level GetInstance.
            // Otherwise it is created inside the given apartment.
            if (apartment == null)
                return (POLITICAL_DISTRICT) GetInstance(_Entity, isNew);
            return (POLITICAL_DISTRICT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект класса "POLITICAL_DISTRICT" с заданным значенеим первичного ключа
        /// </summary>
        /// <param name="primaryKey"> Значение первичного ключа. Может быть объектом типа Guid или строкой, если первичный ключ - ID (глут, пакат).</param>
        /// <param name="apartment"> Хранилище, из которого берется объект</param>
        /// <returns></returns>
        public static POLITICAL_DISTRICT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key may be a Guid or a string. The apartment decides where the object is looked
            // up.
            if (apartment == null)
                return (POLITICAL_DISTRICT)GetInstance(_Entity, primaryKey);
            return (POLITICAL_DISTRICT)apartment.GetInstance(_Entity, primaryKey);
        }

    #endregion
    }
}
