using System;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс сущности "Сведения о льготной категории"
    /// </summary>
    [Serializable]
    public class CDA_PREFERENTIAL_CATEGORY_INFO : AKUZDataObject
    {
        #region Конструкторы сущности CDA_PREFERENTIAL_CATEGORY_INFO
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        public CDA_PREFERENTIAL_CATEGORY_INFO() : base(_Entity) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected CDA_PREFERENTIAL_CATEGORY_INFO(string DataName): base(DataName) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе описания объекта,
        /// экземпляра апартамента и значения первичного ключа
        /// </summary>
        /// <param name="od">Описания объекта</param>
        /// <param name="apartment">Экземпляр апартамента</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PREFERENTIAL_CATEGORY_INFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор сущности для сериализации и передачи через .NET remoting
        /// </summary>
        /// <param name="info">Сериализованные данные объекта</param>
        /// <param name="context">Объект, содержащий контекстную информацию, для такого потока сериализации</param>
        protected CDA_PREFERENTIAL_CATEGORY_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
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
            // Returns the concrete CDA_PREFERENTIAL_CATEGORY_INFO, which both GetInstance
            // overloads cast to. A C# cast throws InvalidCastException when the object is of
            // another type. The arguments go to the loading constructor unchanged. The separate
            // date and time fields for the start and end of the benefit are not combined or
            // checked here.
            return new CDA_PREFERENTIAL_CATEGORY_INFO(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание экземпляра сущности
        /// </summary>
        /// <returns>Возвращает экземпляр сущности</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Builds the blank copy from the current DataName, not from _Entity. A derived class
            // created through the protected string constructor with another data name therefore
            // keeps that name in its copies. Only the public parameterless constructor always uses
            // _Entity.
            return new CDA_PREFERENTIAL_CATEGORY_INFO(DataName);
        }
        #endregion

        #region Методы, реализующие работу с БД
        #endregion

        #region Поля
        /// <summary>
        /// Ключевое поле "Ключ связи между таблицей льготных категорий и сведениями о льготной категории"
        /// </summary>
        public GuidField CdaPreferentialCategorID { get { return (GuidField)Fields[aCdaPreferentialCategorID]; } }
        /// <summary>
        /// Поле "Дата с  которой действует льгота"
        /// </summary>
        public DateTimeField DateStartBenefit { get { return (DateTimeField)Fields[aDateStartBenefit]; } }
        /// <summary>
        /// Поле  "Время с которого действует льгота"
        /// </summary>
        public DateTimeField TimeStartBenefit { get { return (DateTimeField)Fields[aTimeStartBenefit]; } }
        /// <summary>
        /// Поле  "Дата действия льготы"
        /// </summary>
        public DateTimeField DateEndBenefit { get { return (DateTimeField)Fields[aDateEndBenefit]; } }
        /// <summary>
        /// Поле  "Время окончания действия льготы"
        /// </summary>
        public DateTimeField TimeEndBenefit { get { return (DateTimeField)Fields[aTimeEndBenefit]; } }
        #endregion

        #region Свойства
        /// <summary>
        /// Ссылка "Раздел сводной выписки Льготы ветеранам"
        /// </summary>
        public CDA_SECTION_VETERAN_BENEFITS CdaSectionVeteranBenefits { get { return (CDA_SECTION_VETERAN_BENEFITS)Fields[pCdaSectionVeteranBenefits].Value; } set { Fields[pCdaSectionVeteranBenefits].Value = value; } }
        /// <summary>
        /// Ссылка "EHR-RUS: Правовые основания предоставления льгот (OID = 1.2.643.5.1.13.2.1.1.746)"
        /// </summary>
        public EHR.Entities.EHR_RUS_SDO8U3N5RO EhrRusSdo8u3n5ro { get { return (EHR.Entities.EHR_RUS_SDO8U3N5RO)Fields[pEhrRusSdo8u3n5ro].Value; } set { Fields[pEhrRusSdo8u3n5ro].Value = value; } }
        #endregion

        #region Атрибуты
        /// <summary>
        /// Ключевое поле "Ключ связи между таблицей льготных категорий и сведениями о льготной категории"
        /// </summary>
        public const string aCdaPreferentialCategorID = "CdaPreferentialCategorID";
        /// <summary>
        /// Атрибут "Дата с  которой действует льгота"
        /// </summary>
        public const string aDateStartBenefit = "DateStartBenefit";
        /// <summary>
        /// Атрибут  "Время с которого действует льгота"
        /// </summary>
        public const string aTimeStartBenefit = "TimeStartBenefit";
        /// <summary>
        /// Атрибут  "Дата действия льготы"
        /// </summary>
        public const string aDateEndBenefit = "DateEndBenefit";
        /// <summary>
        /// Атрибут  "Время окончания действия льготы"
        /// </summary>
        public const string aTimeEndBenefit = "TimeEndBenefit";
        #endregion

        #region Ссылки
        /// <summary>
        /// Ссылка на Раздел сводной выписки Льготы ветеранам
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pCdaSectionVeteranBenefits = "CdaSectionVeteranBenefits";

        /// <summary>
        /// Ссылка на EHR-RUS: Правовые основания предоставления льгот (OID = 1.2.643.5.1.13.2.1.1.746)
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pEhrRusSdo8u3n5ro = "EhrRusSdo8u3n5ro";
        #endregion

        #region Общие сведения об объектах данных
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Сведения о льготной категории";

        /// <summary>
        /// Символьная константа сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PREFERENTIAL_CATEGORY_INFO";
        #endregion

        #region Методы для работы с экземплярами сущности

        #region GetInstance
        /// <summary>
        /// Метод возвращает ссылку на экземпляр класса.
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_PREFERENTIAL_CATEGORY_INFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // isNew defaults to true, so GetInstance() creates a new object. A null apartment
            // sends the call to the static BaseObject.GetInstance; otherwise the given apartment
            // serves it. Both branches use _Entity. A bool argument selects this overload, and any
            // other value, including a boxed bool, selects the key overload below.
            if (apartment == null)
                return (CDA_PREFERENTIAL_CATEGORY_INFO)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_PREFERENTIAL_CATEGORY_INFO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает ссылку на казанный экземпляр класса данных.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_PREFERENTIAL_CATEGORY_INFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // The key is looked up under this class's _Entity,
            // "AKUZ.CDA_PREFERENTIAL_CATEGORY_INFO". CDA_PREFERENTIAL_CATEGORY_REC names its key
            // attribute "CdaPreferentialCategorID" too, but a value passed here is still requested
            // as this entity, not that one. The key goes through as object, unconverted. A null
            // result stays null after the cast, and an object of another class throws.
            if (apartment == null)
                return (CDA_PREFERENTIAL_CATEGORY_INFO)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_PREFERENTIAL_CATEGORY_INFO)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

        #region Выражения
        /// <summary>
        /// Выражение для получения поля "Ключ связи между таблицей льготных категорий и сведениями о льготной категории"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaPreferentialCategorID = new PriteTra.Expression.StepString("CdaPreferentialCategorID");
        /// <summary>
        /// Выражение для получения поля "Дата с  которой действует льгота"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDateStartBenefit = new PriteTra.Expression.StepString("DateStartBenefit");
        /// <summary>
        /// Выражение для получения поля "Время с которого действует льгота"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaTimeStartBenefit = new PriteTra.Expression.StepString("TimeStartBenefit");
        /// <summary>
        /// Выражение для получения поля "Дата действия льготы"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaDateEndBenefit = new PriteTra.Expression.StepString("DateEndBenefit");
        /// <summary>
        /// Выражение для получения поля "Время окончания действия льготы"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaTimeEndBenefit = new PriteTra.Expression.StepString("TimeEndBenefit");
        /// <summary>
        /// Выражение для получения поля "Раздел сводной выписки Льготы ветеранам"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSectionVeteranBenefits = new PriteTra.Expression.StepString("CdaSectionVeteranBenefits");
        /// <summary>
        /// Выражение для получения поля "EHR-RUS: Правовые основания предоставления льгот (OID = 1.2.643.5.1.13.2.1.1.746)"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusSdo8u3n5ro = new PriteTra.Expression.StepString("EhrRusSdo8u3n5ro");
        #endregion
    }
}
