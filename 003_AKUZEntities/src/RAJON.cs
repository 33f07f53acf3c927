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
    /// District within a region. The ORG_ADDRESS address line reads its name through City.Rajon and
    /// skips it when the name is empty.
    /// </summary>
    [Serializable]
    public class RAJON : AKUZDataObject
    {
    #region Constants

        // Идентификаторы атрибутов
        public const string aRajonID = "RajonID";
        public const string aName = "Name";
        public const string aCode = "Code";
        public const string aOkato = "Okato";

        // Идентификаторы ссылок
        public const string pRegion = "Region";

        // Текстовое описание жизненного цикла
        public const string ObjectDescription = "Район";

        // Имя класса "AKUZ.RAJON"
        public const string _Entity = "AKUZ.RAJON";

    #endregion

    #region StepID

        // Идентификаторы атрибутов
        public static readonly StepString
            siaRajonID = new StepString("RajonID"),
            siaName = new StepString("Name"),
            siaCode = new StepString("Code"),
            siaOkato = new StepString("Okato");

        // Идентификаторы ссылок
        public static readonly StepString
            sipRegion = new StepString("Region");

    #endregion

    #region Constructors

        /// <summary>
        /// Public constructor binds the object to the "AKUZ.RAJON" entity. The protected ones serve
        /// the factory methods and deserialization.
        /// </summary>
        public   RAJON()                                                                 : base(_Entity){}
        protected RAJON(string DataName)                                                      :base(DataName){}
        protected RAJON(IObjectDescription od, Apartment apartment, object pkValue)           :base(od, apartment, pkValue){}
	// Конструктор для восстановления сериализованного объекта
        protected RAJON(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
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
            return new RAJON(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект класса
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            return new RAJON(DataName);
        }

    #endregion

    #region AttributesTyped

        public GuidField    RajonID
        {
            get { return (GuidField) Fields[aRajonID]; }
        }

        // Название
        public StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }

        // Код
        public StringField Code
        {
            // Code and Okato are strings, so leading zeros are kept as entered.
            get
            {
                return (StringField)Fields[aCode];
            }
        }

        // ОКАТО
        public StringField Okato
        {
            get
            {
                return (StringField)Fields[aOkato];
            }
        }

    #endregion

    #region PointersTyped

        // Ссылка на регион
        public REGION Region
        {
            // Owning region. The value is null when no region is set.
            get
            {
                return (REGION)Fields[pRegion].Value;
            }
            set
            {
                Fields[pRegion].Value = value;
            }
        }

    #endregion

    #region GetInstance

        /// <summary>
        /// Возвращает новый объект класса "RAJON"
        /// </summary>
        /// <param name="isNew"> Создает объекты как новые, если true. По умолчанию создает как новые объекты.</param>
        /// <param name="apartment"> Хранилище, в котором создается объект</param>
        /// <returns></returns>
        public static RAJON GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the object is created through the class-level GetInstance.
            // Otherwise it is created inside the given apartment.
            if (apartment == null)
                return (RAJON) GetInstance(_Entity, isNew);
            return (RAJON)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект класса "RAJON" с заданным значенеим первичного ключа
        /// </summary>
        /// <param name="primaryKey"> Значение первичного ключа. Может быть объектом типа Guid или строкой, если первичный ключ - ID (глут, пакат).</param>
        /// <param name="apartment"> Хранилище, из которого берется объект</param>
        /// <returns></returns>
        public static RAJON GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key may be a Guid or a string. The apartment decides where the object is looked
            // up.
            if (apartment == null)
                return (RAJON)GetInstance(_Entity, primaryKey);
            return (RAJON)apartment.GetInstance(_Entity, primaryKey);
        }
    #endregion

    #region DefineCommands

        /// <summary>
        /// Empty override that does not call the base method. No commands are added to the
        /// collection for this entity in any context.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
    }

    #endregion
}
