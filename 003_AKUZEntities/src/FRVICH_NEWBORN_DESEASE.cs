/*
 * Represents one diagnosis entry for a FRVICH newborn record on the name-keyed Fields collection
 * of AKUZDataObject. Two reference properties carry the data. Desease casts its Value to
 * EHR_RUS_MKB308, and FrvichNewbornData points to a FRVICH_NEWBORN_DATA, the type that declares
 * the FrvichNewbornDeseases child list. Objects come from the GetInstance overloads and the
 * KernelGetObject overrides, and three StepString statics mirror the three field names.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Диагноз новорожденного в ФРВИЧ
    /// </summary>
    [Serializable]
    public class FRVICH_NEWBORN_DESEASE : AKUZDataObject
    {
        // Наименования
        public const string aFrvichNewbornDeseaseID = "FrvichNewbornDeseaseID"; // p
        /// <summary>
        /// The key keeps the spelling Desease; the constant, the property lookup and the StepString
        /// must all use exactly this text, since fields are found by string.
        /// </summary>
        public const string pDesease = "Desease";
        /// <summary>
        /// Key of the back-reference to the owning newborn record.
        /// </summary>
        public const string pFrvichNewbornData = "FrvichNewbornData";
        public const string ObjectDescription = "Диагноз новорожденного в ФРВИЧ";
        /// <summary>
        /// GetInstance uses this entity name, and it equals the public constructor literal.
        /// </summary>
        public const string _Entity = "AKUZ.FRVICH_NEWBORN_DESEASE";
        /// <summary>
        /// Конструктор
        /// </summary>
        public FRVICH_NEWBORN_DESEASE()
            : base("AKUZ.FRVICH_NEWBORN_DESEASE")
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="DataName">Имя типа</param>
        protected FRVICH_NEWBORN_DESEASE(string DataName)
            : base(DataName)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="od">Описание объекта</param>
        /// <param name="apartment">Контекст объекта</param>
        /// <param name="pkValue">Первичный ключ</param>
        protected FRVICH_NEWBORN_DESEASE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="info">Данные для сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        protected FRVICH_NEWBORN_DESEASE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


        /// <summary>
        /// Returns a new FRVICH_NEWBORN_DESEASE through the matching protected constructor, so
        /// objects produced through this hook have this type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new FRVICH_NEWBORN_DESEASE(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new instance that carries this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new FRVICH_NEWBORN_DESEASE(DataName);
        }

        #region Properties

        /// <summary>
        /// Returns the GuidField object; the identifier itself is its Value.
        /// </summary>
        public GuidField FrvichNewbornDeseaseID
        {
            get { return (GuidField)Fields[aFrvichNewbornDeseaseID]; }
        }
        /// <summary>
        /// The getter casts Value to EHR_RUS_MKB308, so null passes through and an object of
        /// another type throws on read; the setter writes Value as given.
        /// </summary>
        public EHR_RUS_MKB308 Desease
        {
            get { return ((EHR_RUS_MKB308)(Fields[pDesease].Value)); }
            set { Fields[pDesease].Value = value; }
        }
        /// <summary>
        /// The getter casts Value to FRVICH_NEWBORN_DATA, and assigning it writes this object's own
        /// field.
        /// </summary>
        public FRVICH_NEWBORN_DATA FrvichNewbornData
        {
            get { return ((FRVICH_NEWBORN_DATA)(Fields[pFrvichNewbornData].Value)); }
            set { Fields[pFrvichNewbornData].Value = value; }
        }
        #endregion

        #region Static methods

        /// <summary>
        /// Возвращает экземпляр объекта, заполняя его поля по заданному ключу
        /// </summary>
        public static FRVICH_NEWBORN_DESEASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment means the global BaseObject registry, otherwise the given
            // Apartment; the cast relies on _Entity resolving to this class.
            if (apartment == null)
                return (FRVICH_NEWBORN_DESEASE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (FRVICH_NEWBORN_DESEASE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Возвращает экземпляр объекта, заполняя его поля по заданному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст получаемого объекта, по умолчанию - глобальный контекст</param>
        public static FRVICH_NEWBORN_DESEASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by key under the same rule; a bool-typed argument would bind to the isNew
            // overload instead.
            if (apartment == null)
                return (FRVICH_NEWBORN_DESEASE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (FRVICH_NEWBORN_DESEASE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Static initialization

        /// <summary>
        /// Инициализация полей объекта для механизма стэйтов
        /// </summary>
        public static readonly StepString siaFrvichNewbornDeseaseID = new StepString("FrvichNewbornDeseaseID");
        /// <summary>
        /// These StepStrings repeat the field key texts, including the Desease spelling, and must
        /// be renamed together with them.
        /// </summary>
        public static readonly StepString sipDesease = new StepString("Desease");
        public static readonly StepString sipFrvichNewbornData = new StepString("FrvichNewbornData");

        #endregion
    }
}
