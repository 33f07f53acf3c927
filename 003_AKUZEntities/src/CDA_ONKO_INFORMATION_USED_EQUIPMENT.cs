/*
 * Describes one item of used equipment attached to a CDA_ONKO_SECTION_INFORMATION record. Its ID,
 * inventory number, name and two links are all reached through string keys into the inherited
 * Fields collection. Scalar properties return the field objects themselves, and link properties
 * get and set the stored Value. Objects are obtained through the static GetInstance pair, which
 * goes through an Apartment when one is given and through BaseObject otherwise.
 */
using System;


using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Использованное оборудование
    /// </summary>
    [Serializable]
    public class CDA_ONKO_INFORMATION_USED_EQUIPMENT : AKUZDataObject 
    {
        #region Описатели полей объекта
        /// <summary>
        /// Ид
        /// </summary>
        public const string aCdaOnkoInformationUsedEquipmentID = "CdaOnkoInformationUsedEquipmentID";
        /// <summary>
        /// The property getters below read with the const name, so the const and this StepString
        /// must keep the same text.
        /// </summary>
        public static readonly StepString siaCdaOnkoInformationUsedEquipmentID = new StepString("CdaOnkoInformationUsedEquipmentID");
        /// <summary>
        /// Инвентаризационный номер оборудования
        /// </summary>
        public const string aInventoryNumber = "InventoryNumber";
        public static readonly StepString siaInventoryNumber = new StepString("InventoryNumber");
        /// <summary>
        /// Название оборудования
        /// </summary>
        public const string aName = "Name";
        public static readonly StepString siaName = new StepString("Name");
        #endregion 

        #region Описатели ссылок
        /// <summary>
        /// Тип оборудования
        /// </summary>
        public const string pEhrRusC10004 = "EhrRusC10004";
        /// <summary>
        /// Key of the EhrRusC10004 link; the property of that name reads and writes the Value
        /// stored under this string.
        /// </summary>
        public static readonly StepString sipEhrRusC10004 = new StepString("EhrRusC10004");
        /// <summary>
        /// Сведения об осмотре
        /// </summary>
        public const string pCdaOnkoSectionInformation = "CdaOnkoSectionInformation";
        /// <summary>
        /// Setting CdaOnkoSectionInformation writes the owning section record into the field named
        /// by this key.
        /// </summary>
        public static readonly StepString sipCdaOnkoSectionInformation = new StepString("CdaOnkoSectionInformation");
        #endregion 

        #region Описание объекта
        /// <summary>
        /// Назначение объекта
        /// </summary>
        public const string ObjectDescription = "Использованное оборудование";

        /// <summary>
        /// Имя сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_INFORMATION_USED_EQUIPMENT";
        #endregion 

        #region Конструкторы. Получение экземпляра.

        public CDA_ONKO_INFORMATION_USED_EQUIPMENT()
            :
            base(_Entity)
        {
        }

        /// <summary>
        /// The parameterless KernelGetObject calls this with the current DataName, so a new object
        /// keeps whatever name the source object was built with.
        /// </summary>
        protected CDA_ONKO_INFORMATION_USED_EQUIPMENT(string DataName)
            :
            base(DataName)
        {
        }

        protected CDA_ONKO_INFORMATION_USED_EQUIPMENT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Entry point for formatter-based deserialization; nothing is read here, and all state is
        /// restored by the base constructor.
        /// </summary>
        protected CDA_ONKO_INFORMATION_USED_EQUIPMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :
            base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this class rather than the base, so objects the base creates through this
            // override are CDA_ONKO_INFORMATION_USED_EQUIPMENT and the casts in GetInstance
            // succeed.
            return new CDA_ONKO_INFORMATION_USED_EQUIPMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_INFORMATION_USED_EQUIPMENT(DataName);
        }
        #endregion

        #region Описание полей сущности
        /// <summary>
        /// Ид
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaOnkoInformationUsedEquipmentID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[CDA_ONKO_INFORMATION_USED_EQUIPMENT.aCdaOnkoInformationUsedEquipmentID]; }
        }
        /// <summary>
        /// Инвентаризационный номер оборудования
        /// </summary>
        public PriteTra.Common.Fields.StringField InventoryNumber
        {
            // There is no setter: the inventory number is changed through the StringField returned
            // here. A field of another type under this key makes the cast throw
            // InvalidCastException.
            get { return (PriteTra.Common.Fields.StringField)Fields[CDA_ONKO_INFORMATION_USED_EQUIPMENT.aInventoryNumber]; }
        }
        /// <summary>
        /// Название оборудования
        /// </summary>
        public PriteTra.Common.Fields.StringField Name
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[CDA_ONKO_INFORMATION_USED_EQUIPMENT.aName]; }
        }
        #endregion 

        #region Описание ссылок сущности
        /// <summary>
        /// Тип оборудования
        /// </summary>
        public EHR.Entities.EHR_RUS_C10004 EhrRusC10004
        {
            // The getter casts Value straight to EHR.Entities.EHR_RUS_C10004, so a stored Value of
            // any other type throws InvalidCastException on read.
            get { return (EHR.Entities.EHR_RUS_C10004)Fields[CDA_ONKO_INFORMATION_USED_EQUIPMENT.pEhrRusC10004].Value; }

            set { Fields[CDA_ONKO_INFORMATION_USED_EQUIPMENT.pEhrRusC10004].Value = value; }
        }
        /// <summary>
        /// Сведения об осмотре
        /// </summary>
        public CDA_ONKO_SECTION_INFORMATION CdaOnkoSectionInformation
        {
            get { return (CDA_ONKO_SECTION_INFORMATION)Fields[CDA_ONKO_INFORMATION_USED_EQUIPMENT.pCdaOnkoSectionInformation].Value; }

            set { Fields[CDA_ONKO_INFORMATION_USED_EQUIPMENT.pCdaOnkoSectionInformation].Value = value; }
        }
        #endregion 

        #region Получение объекта по его первичному ключу или создание нового объекта.
        /// <summary>
        /// Создание или получение новой сущности. 
        /// На основе описания, ассоциированного с данной сущностью получается новый или существующий объект. 
        /// Если указан аргумент isNew = True, то будет создан новый объект.
        /// </summary>
        /// <param name="isNew">Признак необходимости создания нового объекта.</param>
        /// <param name="apartment">Раздел данных.</param>
        public static CDA_ONKO_INFORMATION_USED_EQUIPMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With an apartment the object comes from that apartment, otherwise from BaseObject.
            // Calling GetInstance() with no arguments resolves here, and since isNew defaults to
            // true, it requests a new object.
            if (apartment != null)
                return (CDA_ONKO_INFORMATION_USED_EQUIPMENT)apartment.GetInstance(_Entity, isNew);
            else
                return (CDA_ONKO_INFORMATION_USED_EQUIPMENT)BaseObject.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получение существующей сущности по первичному ключу.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Раздел данных.</param>
        public static CDA_ONKO_INFORMATION_USED_EQUIPMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Lookup by key follows the same branching. Because primaryKey is typed object, a Guid
            // or string key resolves here, while a bare bool argument would bind to the isNew
            // overload instead.
            if (apartment != null)
                return (CDA_ONKO_INFORMATION_USED_EQUIPMENT)apartment.GetInstance(_Entity, primaryKey);
            else
                return (CDA_ONKO_INFORMATION_USED_EQUIPMENT)BaseObject.GetInstance(_Entity, primaryKey);
        }
        #endregion 

        #region Свойства объекта

        #endregion
    }
}
