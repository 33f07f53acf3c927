using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Объект класса Мочеполовая система
    /// </summary>
    [Serializable]
    public class CDA_SECTION_GENITOURINARY_SYSTEM : AKUZDataObject
    {
        #region Определения объекта
        #region Атрибуты
        /// <summary>
        ///  cda, section, bis>5>31, состояние мочеполовой системы
        /// </summary>
        public const string aGenitourinarySystem = "GenitourinarySystem";
        /// <summary>
        /// Free-text state of the genitourinary system, read as a StringField under this key.
        /// </summary>
        public readonly static StepString siaGenitourinarySystem = new StepString(aGenitourinarySystem);
        /// <summary>
        ///  ID сущности "сведения о состоянии мочеполовой системы"
        /// </summary>
        public const string aCdaSectionGenitourinarySystemID = "CdaSectionGenitourinarySystemID";
        /// <summary>
        /// Name of the GUID primary key field.
        /// </summary>
        public readonly static StepString siaCdaSectionGenitourinarySystemID = new StepString(aCdaSectionGenitourinarySystemID);
        #endregion
        #region Ссылки
        /// <summary>
        ///  ссылка на сущность раздела "Результат обследования и лечения - Объективное обследование пациента"
        /// </summary>
        public const string pCdaSectionExaminationMedical = "CdaSectionExaminationMedical";
        /// <summary>
        /// Link to the objective examination section this record belongs to.
        /// </summary>
        public readonly static StepString sipCdaSectionExaminationMedical = new StepString(pCdaSectionExaminationMedical);
        #endregion
        /// <summary>
        /// Описание бизнес-объекта
        /// </summary>
        public const string ObjectDescription = "Мочеполовая система";
        /// <summary>
        /// This class overrides neither GetRequiredAttributes nor InternalValidate. Its fields and
        /// link are checked only by the base rules.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_GENITOURINARY_SYSTEM";

        #endregion
        #region Конструкторы
        /// <summary>
        /// This literal must stay equal to _Entity, which GetInstance uses.
        /// </summary>
        public CDA_SECTION_GENITOURINARY_SYSTEM() : base("AKUZ.CDA_SECTION_GENITOURINARY_SYSTEM") { }
        /// <summary> Конструктор объекта производного от данного с типом DataName </summary > 
        /// <param name="od">Описание BackOffice сущности</param>
        /// <param name="apartment">Апартамент на котором выполняется объект</param>
        /// <param name="pkValue">Значение первичного ключа экземпляра</param>
        protected CDA_SECTION_GENITOURINARY_SYSTEM(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }

        /// <summary> Конструктор объекта производного от данного с логическим именем DataName </summary > 
        /// <param name="DataName">Наименование источника данных в приложении</param > 
        protected CDA_SECTION_GENITOURINARY_SYSTEM(string DataName) : base(DataName) { }

        /// <summary > Конструктор для десереализации объекта </summary > 
        /// <param name="info">SerializationInfo</param > 
        /// <param name="context">StreamingContext</param > 
        protected CDA_SECTION_GENITOURINARY_SYSTEM(SerializationInfo info, StreamingContext context)
        : base(info, context) { }
        #endregion
        #region Методы порождения объекта(ов)
        /// <summary>
        /// Фабрика объекта CDA_SECTION_GENITOURINARY_SYSTEM
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this class, so the casts in GetInstance succeed.
            return (BaseObject)new CDA_SECTION_GENITOURINARY_SYSTEM(od, apartment, pkValue);
        }
        /// <summary>
        /// Перегружаемая версия фабрики объекта 
        /// <returns cref="object">Наследник BaseObject</returns>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return (BaseObject)new CDA_SECTION_GENITOURINARY_SYSTEM(DataName);
        }
        #endregion
        #region Свойства
        /// <summary>
        ///  cda, section, bis>5>31, состояние мочеполовой системы
        /// </summary>
        public StringField GenitourinarySystem { get { return (StringField)Fields[aGenitourinarySystem]; } }
        /// <summary>
        ///  ID сущности "сведения о состоянии мочеполовой системы"
        /// </summary>
        public GuidField CdaSectionGenitourinarySystemID { get { return (GuidField)Fields[aCdaSectionGenitourinarySystemID]; } }
        /// <summary>
        ///  ссылка на сущность раздела "Результат обследования и лечения - Объективное обследование пациента"
        /// </summary>
        public CDA_SECTION_EXAMINATION_MEDICAL CdaSectionExaminationMedical {
            // Returns null when unlinked. The cast throws InvalidCastException if the field holds
            // another type.
            get {return (CDA_SECTION_EXAMINATION_MEDICAL)Fields[pCdaSectionExaminationMedical].Value;}
            set {Fields[pCdaSectionExaminationMedical].Value = value;}
        }

        #endregion
        #region Статические методы
        /// <summary>
        /// Получение ссылки на экземпляр объекта типа CDA_SECTION_GENITOURINARY_SYSTEM
        /// </summary>
        public static CDA_SECTION_GENITOURINARY_SYSTEM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means a global lookup. GetInstance() with no arguments asks for a
            // new instance.
            return (apartment == null) ? (CDA_SECTION_GENITOURINARY_SYSTEM)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_GENITOURINARY_SYSTEM)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает ссылку на экземпляр объекта типа CDA_SECTION_GENITOURINARY_SYSTEM по известному значению первичного ключа
        /// </summary>
        public static CDA_SECTION_GENITOURINARY_SYSTEM GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads by primary key. A bool argument would bind to the isNew overload instead.
            return (apartment == null) ? (CDA_SECTION_GENITOURINARY_SYSTEM)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_GENITOURINARY_SYSTEM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
