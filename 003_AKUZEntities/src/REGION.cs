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
    /// Federal subject. In the ORG_ADDRESS address line it appears only when it is not
    /// LocalConfiguration.DefaultRegion, compared with EqualsTo.
    /// </summary>
    [Serializable]
    public class REGION : AKUZDataObject
    {
    #region Constants

        // Идентификаторы атрибутов
        public const string aRegionID = "RegionID";
        public const string aName = "Name";
        public const string aCode = "Code";
        public const string aOkato = "Okato";
        public const string aRegionType = "RegionType";

        // Идентификаторы ссылок
        public const string pCountry = "Country";
        public const string pIpraPrgReg = "IpraPrgReg";
        /// <summary>
        /// The pointer identifier is kept exactly as the entity name. The matching field and step
        /// lookups use this same string.
        /// </summary>
        public const string pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";

        // Текстовое описание жизненного цикла
        public const string ObjectDescription = "Регион";

        // Имя класса "AKUZ.REGION"
        public const string _Entity = "AKUZ.REGION";

    #endregion

    #region StepID

        // Идентификаторы атрибутов
        public static readonly StepString
            siaRegionID = new StepString("RegionID"),
            siaName = new StepString("Name"),
            siaCode = new StepString("Code"),
            siaOkato = new StepString("Okato"),
            siaRegionType = new StepString("RegionType");        

        // Идентификаторы ссылок
        public static readonly StepString
            sipCountry = new StepString("Country"),
            sipIpraPrgReg = new StepString("IpraPrgReg"),
            sipEhrRusJ5PHS5F9RA = new StepString("EhrRusJ5PHS5F9RA");

    #endregion

    #region Constructors

        /// <summary>
        /// Public constructor binds the object to the "AKUZ.REGION" entity. The protected ones
        /// serve the factory methods and deserialization.
        /// </summary>
        public   REGION()                                                                 : base(_Entity){}
        protected REGION(string DataName)                                                      :base(DataName){}
        protected REGION(IObjectDescription od, Apartment apartment, object pkValue)           :base(od, apartment, pkValue){}
	// Конструктор для восстановления сериализованного объекта
        protected REGION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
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
            return new REGION(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект класса
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            return new REGION(DataName);
        }

    #endregion

    #region AttributesTyped

        public GuidField    RegionID
        {
            get { return (GuidField) Fields[aRegionID]; }
        }

        // Название субъекта федерации
        public StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }

        // Код субъекта федерации
        public StringField Code
        {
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

        /// <summary>
        /// Appended after the region name with one space in the address line, and only when it is
        /// not empty.
        /// </summary>
        public StringField RegionType
        {
            get { return (StringField) Fields[aRegionType]; }
        }        

    #endregion

    #region PointersTyped

        // Ссылка на страну
        public COUNTRY Country
        {
            get
            {
                return (COUNTRY)Fields[pCountry].Value;
            }
            set
            {
                Fields[pCountry].Value = value;
            }
        }

        //  ссылка на ИПРА программа реабилитации
        public IPRA_PRG_REG IpraPrgReg
        {
            get
            {
                return (IPRA_PRG_REG)Fields[pIpraPrgReg].Value;
            }
            set
            {
                Fields[pIpraPrgReg].Value = value;
            }
        }

        //  ссылка на фед. классификатор регионов РФ
        public EHR.Entities.EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
        {
            // Refers to a type in the EHR.Entities namespace, so this entity depends on that
            // assembly.
            get
            {
                return (EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pEhrRusJ5PHS5F9RA].Value;
            }
            set
            {
                Fields[pEhrRusJ5PHS5F9RA].Value = value;
            }
        }

    #endregion

    #region GetInstance

        /// <summary>
        /// Возвращает новый объект класса "REGION"
        /// </summary>
        /// <param name="isNew"> Создает объекты как новые, если true. По умолчанию создает как новые объекты.</param>
        /// <param name="apartment"> Хранилище, в котором создается объект</param>
        /// <returns></returns>
        public static REGION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the object is created through the class-level GetInstance.
            // Otherwise it is created inside the given apartment.
            if (apartment == null)
                return (REGION) GetInstance(_Entity, isNew);
            return (REGION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает объект класса "REGION" с заданным значенеим первичного ключа
        /// </summary>
        /// <param name="primaryKey"> Значение первичного ключа. Может быть объектом типа Guid или строкой, если первичный ключ - ID (глут, пакат).</param>
        /// <param name="apartment"> Хранилище, из которого берется объект</param>
        /// <returns></returns>
        public static REGION GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The key may be a Guid or a string. The apartment decides where the object is looked
            // up.
            if (apartment == null)
                return (REGION)GetInstance(_Entity, primaryKey);
            return (REGION)apartment.GetInstance(_Entity, primaryKey);
        }

    #endregion

    #region DefineCommands

        /// <summary>
        /// Empty override that does not call the base method. No commands are added to the
        /// collection for regions in any context.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
    }

    #endregion
}
