using System;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс сущности "Потенциально-опасные для здоровья социальные факторы"
    /// </summary>
    [Serializable]
    public class CDA_POTENTIAL_DANGEROUS_SOC_FACTORS : AKUZDataObject
    {
        #region Конструкторы сущности CDA_POTENTIAL_DANGEROUS_SOC_FACTORS
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        public CDA_POTENTIAL_DANGEROUS_SOC_FACTORS() : base(_Entity) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected CDA_POTENTIAL_DANGEROUS_SOC_FACTORS(string DataName): base(DataName) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе описания объекта,
        /// экземпляра апартамента и значения первичного ключа
        /// </summary>
        /// <param name="od">Описания объекта</param>
        /// <param name="apartment">Экземпляр апартамента</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_POTENTIAL_DANGEROUS_SOC_FACTORS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор сущности для сериализации и передачи через .NET remoting
        /// </summary>
        /// <param name="info">Сериализованные данные объекта</param>
        /// <param name="context">Объект, содержащий контекстную информацию, для такого потока сериализации</param>
        protected CDA_POTENTIAL_DANGEROUS_SOC_FACTORS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion

        #region Визиторы состояния
        #endregion

        #region Реализация виртуальных методов BaseObject
        /// <summary>
        /// Создание экземпляра сущности с извлечением данных из базы данных
        /// </summary>
        /// <param name="od">Описание данных для создания нового объекта</param>
        /// <param name="apartment">Апартамент для создания сущности</param>
        /// <param name="pkValue">Первичный ключ с извлекаемыми данными</param>
        /// <returns>Возвращает экземпляр сущности</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must return CDA_POTENTIAL_DANGEROUS_SOC_FACTORS itself, since both GetInstance
            // overloads cast to that exact class and would throw InvalidCastException for any
            // other type. The description, apartment and key are handed on unchanged; nothing here
            // reads from the database or checks the key.
            return new CDA_POTENTIAL_DANGEROUS_SOC_FACTORS(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание экземпляра сущности
        /// </summary>
        /// <returns>Возвращает экземпляр сущности</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Builds the copy from this instance's DataName rather than from _Entity. A derived
            // class constructed with another data name through the protected string constructor
            // therefore keeps that name in its copies. Switching to _Entity would silently rename
            // them.
            return new CDA_POTENTIAL_DANGEROUS_SOC_FACTORS(DataName);
        }
        #endregion

        #region Методы, реализующие работу с БД
        #endregion

        #region Поля
        /// <summary>
        /// Ключевое поле "Уникальный идентификатор потенциально опасного для здоровья социального фактора"
        /// </summary>
        public GuidField CdaPotentialDangerousSocFactorsID { get { return (GuidField)Fields[aCdaPotentialDangerousSocFactorsID]; } }
        #endregion

        #region Свойства
        /// <summary>
        /// Ссылка "Раздел &quot;Данные о социальных факторах&quot; сводной выписки"
        /// </summary>
        public CDA_SECTION_SOCIAL_HISTORY CdaSectionSocialHistory { get { return (CDA_SECTION_SOCIAL_HISTORY)Fields[pCdaSectionSocialHistory].Value; } set { Fields[pCdaSectionSocialHistory].Value = value; } }
        /// <summary>
        /// Ссылка "Потенциально-опасные для здоровья социальные факторы"
        /// </summary>
        public EHR.Entities.EHR_RUS_DNG358 EhrRusDng358 { get { return (EHR.Entities.EHR_RUS_DNG358)Fields[pEhrRusDng358].Value; } set { Fields[pEhrRusDng358].Value = value; } }
        #endregion

        #region Атрибуты
        /// <summary>
        /// Уникальный идентификатор потенциально опасного для здоровья социального фактора
        /// </summary>
        public const string aCdaPotentialDangerousSocFactorsID = "CdaPotentialDangerousSocFactorsID";
        #endregion

        #region Ссылки
        /// <summary>
        /// Ссылка на Раздел &quot;Данные о социальных факторах&quot; сводной выписки
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pCdaSectionSocialHistory = "CdaSectionSocialHistory";

        /// <summary>
        /// Ссылка на Потенциально-опасные для здоровья социальные факторы
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pEhrRusDng358 = "EhrRusDng358";
        #endregion

        #region Общие сведения об объектах данных
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Потенциально-опасные для здоровья социальные факторы";

        /// <summary>
        /// Символьная константа сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_POTENTIAL_DANGEROUS_SOC_FACTORS";
        #endregion

        #region Методы для работы с экземплярами сущности

        #region GetInstance
        /// <summary>
        /// Метод возвращает ссылку на экземпляр класса.
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_POTENTIAL_DANGEROUS_SOC_FACTORS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // isNew defaults to true, so GetInstance() with no arguments asks for a new object
            // rather than an existing one. A null apartment routes the call to the static
            // BaseObject.GetInstance, and any other apartment serves it directly; both use this
            // class's _Entity. Only a bool argument selects this overload over the key overload.
            if (apartment == null)
                return (CDA_POTENTIAL_DANGEROUS_SOC_FACTORS)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_POTENTIAL_DANGEROUS_SOC_FACTORS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает ссылку на казанный экземпляр класса данных.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_POTENTIAL_DANGEROUS_SOC_FACTORS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Looks the key up under "AKUZ.CDA_POTENTIAL_DANGEROUS_SOC_FACTORS" in whichever
            // source the apartment test picks. The key is passed as object without conversion. A
            // null returned by the callee stays null after the cast. A result of any other class
            // throws InvalidCastException here rather than later at the caller.
            if (apartment == null)
                return (CDA_POTENTIAL_DANGEROUS_SOC_FACTORS)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_POTENTIAL_DANGEROUS_SOC_FACTORS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

        #region Выражения
        /// <summary>
        /// Выражение для получения поля "Уникальный идентификатор потенциально опасного для здоровья социального фактора"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaPotentialDangerousSocFactorsID = new PriteTra.Expression.StepString("CdaPotentialDangerousSocFactorsID");
        /// <summary>
        /// Выражение для получения поля "Раздел &quot;Данные о социальных факторах&quot; сводной выписки"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSectionSocialHistory = new PriteTra.Expression.StepString("CdaSectionSocialHistory");
        /// <summary>
        /// Выражение для получения поля "Потенциально-опасные для здоровья социальные факторы"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusDng358 = new PriteTra.Expression.StepString("EhrRusDng358");
        #endregion
    }
}
