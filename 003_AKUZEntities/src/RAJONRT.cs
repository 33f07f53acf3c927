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
    /// District of the RT list. It stands alone: name and code only, with no references to other
    /// entities.
    /// </summary>
    [Serializable]
    public class RAJONRT : AKUZDataObject
    {
    #region Constants

        // Идентификаторы атрибутов
        public const string aRajonrtID = "RajonrtID";
        public const string aName = "Name";
        public const string aCode = "Code";

        // Текстовое описание жизненного цикла
        public const string ObjectDescription = "Район РТ";

        // Имя класса "AKUZ.RAJONRT"
        public const string _Entity = "AKUZ.RAJONRT";

    #endregion

    #region StepID

        // Идентификаторы атрибутов
        public static readonly StepString
            siaRajonrtID = new StepString("RajonrtID"),
            siaName = new StepString("Name"),
            siaCode = new StepString("Code");

    #endregion

    #region Constructors

        /// <summary>
        /// Public constructor binds the object to the "AKUZ.RAJONRT" entity. The protected ones
        /// serve the factory methods and deserialization.
        /// </summary>
        public   RAJONRT()                                                                 : base(_Entity){}
        protected RAJONRT(string DataName)                                                      :base(DataName){}
        protected RAJONRT(IObjectDescription od, Apartment apartment, object pkValue)           :base(od, apartment, pkValue){}
	// Конструктор для восстановления сериализованного объекта
        protected RAJONRT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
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
            return new RAJONRT(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект класса
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            return new RAJONRT(DataName);
        }

    #endregion

    #region AttributesTyped

        /// <summary>
        /// The primary key is a Guid.
        /// </summary>
        public GuidField    RajonrtID
        {
            get { return (GuidField) Fields[aRajonrtID]; }
        }

        // Наименование района РТ
        public StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }

        // Код района РТ
        public StringField Code
        {
            // The code is a string, so leading zeros are kept as entered.
            get
            {
                return (StringField)Fields[aCode];
            }
        }        

    #endregion

    #region GetInstance

        /// <summary>
        /// Возвращает новый объект класса "RAJONRT"
        /// </summary>
        /// <param name="isNew"> Создает объекты как новые, если true. По умолчанию создает как новые объекты.</param>
        /// <param name="apartment"> Хранилище, в котором создается объект</param>
        /// <returns></returns>
        public static RAJONRT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the object is created through the class-level GetInstance.
            // Otherwise it is created inside the given apartment.
            if (apartment == null)
                return (RAJONRT) GetInstance(_Entity, isNew);
            return (RAJONRT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект класса "RAJONRT" с заданным значенеим первичного ключа
        /// </summary>
        /// <param name="primaryKey"> Значение первичного ключа. Может быть объектом типа Guid или строкой, если первичный ключ - ID (глут, пакат).</param>
        /// <param name="apartment"> Хранилище, из которого берется объект</param>
        /// <returns></returns>
        public static RAJONRT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key may be a Guid or a string. The apartment decides where the object is looked
            // up.
            if (apartment == null)
                return (RAJONRT)GetInstance(_Entity, primaryKey);
            return (RAJONRT)apartment.GetInstance(_Entity, primaryKey);
        }

    #endregion
    }
}
