using PriteTra.Attributes;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
    /// <summary>
    /// "Файл схематрона"
    /// </summary>
    [Serializable]
    public class SCHEMATRON_FILE : FILE
    {
        #region Формульные константы

        /// <summary>
        /// "Код типа документа ЭМДР"
        /// </summary>
        public const string pEmdrDocType = "EmdrDocType";

        #endregion
        /// <summary>
        /// Описание объекта сущности "Файл схематрона"
        /// </summary>
        public const string ObjectDescription = "Файл схематрона";

        /// <summary>
        /// Сущность:"Файл схематрона"
        /// </summary>
        public const string _Entity = "AKUZ.SCHEMATRON_FILE";

        #region Конструкторы

        /// <summary>
        /// Конструктор для создания экземпляра
        /// </summary>
        public SCHEMATRON_FILE()
            : base(_Entity) { }

        /// <summary>
        /// Конструктор для дочерних объектов
        /// </summary>
        protected SCHEMATRON_FILE(string DataName)
            : base(DataName) { }

        /// <summary>
        /// Конструктор для чтения существующих объектов
        /// </summary>
        protected SCHEMATRON_FILE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        /// <summary>
        /// Serialization constructor required by [Serializable] with ISerializable-style base;
        /// removing it breaks deserialization of this type.
        /// </summary>
        protected SCHEMATRON_FILE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        #endregion

        #region Переопределенные методы

        /// <summary>
        /// Factory hook the base class uses when loading a stored record by key; returning this
        /// type keeps loaded objects typed as SCHEMATRON_FILE so the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHEMATRON_FILE(od, apartment, pkValue);
        }

        /// <summary>
        /// Factory hook for a fresh object; passes the current DataName on so a derived entity name
        /// is kept rather than reset to _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new SCHEMATRON_FILE(DataName);
        }

        #region Конечные строки выборки

        /// <summary>
        /// Строка выборки "Код типа документа ЭМДР"
        /// </summary>
        public static readonly StepString sipEmdrDocType = new StepString(pEmdrDocType);
        #endregion

        #endregion

        #region Реквизиты, функции которых не вынесены в вычисляемые свойства

        /// <summary>
        /// Код типа документа ЭМДР
        /// </summary>
        public EMDR_DOC_TYPE EmdrDocType
        {
            // The cast throws if the stored value is some other type; a null value passes through
            // as null.
            get { return (EMDR_DOC_TYPE)Fields[pEmdrDocType].Value; }
            set { Fields[pEmdrDocType].Value = value; }
        }

        #endregion

        #region Статические создатели объекта

        /// <summary>
        /// Метод создает экземпляр класса типа "Файл схематрона"
        /// </summary>
        /// <param name="isNew">Признак нового объекта</param>
        /// <param name="apartment">Квартира</param>
        /// <returns>Экземпляр класса типа "Файл схематрона"</returns>
        public static SCHEMATRON_FILE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without a unit of work the object comes from the global BaseObject factory;
            // otherwise it is created inside the given apartment.
            if (apartment == null)
                return (SCHEMATRON_FILE)BaseObject.GetInstance(_Entity, isNew);
            return (SCHEMATRON_FILE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод создает экземпляр класса типа "Файл схематрона" с заполненным первичным ключом
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Квартира</param>
        /// <returns>Экземпляр класса типа "Файл схематрона"</returns>
        public static SCHEMATRON_FILE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // The object overload of primaryKey is chosen only when the argument is not a bool,
            // since a bool literal binds to the isNew overload.
            if (apartment == null)
                return (SCHEMATRON_FILE)BaseObject.GetInstance(_Entity, primaryKey);
            return (SCHEMATRON_FILE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
