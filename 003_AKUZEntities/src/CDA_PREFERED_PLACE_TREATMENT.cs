using System;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Класс сущности "Предпочтительное место лечения"
    /// </summary>
    [Serializable]
    public class CDA_PREFERED_PLACE_TREATMENT : AKUZDataObject
    {
        #region Конструкторы сущности CDA_PREFERED_PLACE_TREATMENT
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        public CDA_PREFERED_PLACE_TREATMENT() : base(_Entity) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе имени объекта данных
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected CDA_PREFERED_PLACE_TREATMENT(string DataName): base(DataName) { }
        
        /// <summary>
        /// Конструктор экземпляра сущности на основе описания объекта,
        /// экземпляра апартамента и значения первичного ключа
        /// </summary>
        /// <param name="od">Описания объекта</param>
        /// <param name="apartment">Экземпляр апартамента</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected CDA_PREFERED_PLACE_TREATMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Конструктор сущности для сериализации и передачи через .NET remoting
        /// </summary>
        /// <param name="info">Сериализованные данные объекта</param>
        /// <param name="context">Объект, содержащий контекстную информацию, для такого потока сериализации</param>
        protected CDA_PREFERED_PLACE_TREATMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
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
            // Returns the concrete CDA_PREFERED_PLACE_TREATMENT so the casts in both GetInstance
            // overloads succeed. A C# cast to this class throws InvalidCastException if the object
            // is of another type. The three arguments pass through to the protected loading
            // constructor unchanged.
            return new CDA_PREFERED_PLACE_TREATMENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Создание экземпляра сущности
        /// </summary>
        /// <returns>Возвращает экземпляр сущности</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Uses the current DataName instead of _Entity, so a copy made from an instance built
            // under another data name keeps that name. Only the public parameterless constructor
            // fixes the name to _Entity.
            return new CDA_PREFERED_PLACE_TREATMENT(DataName);
        }
        #endregion

        #region Методы, реализующие работу с БД
        #endregion

        #region Поля
        /// <summary>
        /// Ключевое поле "Уникальный идентификатор предпочтительного места лечения"
        /// </summary>
        public GuidField CdaPreferedPlaceTreatmentID { get { return (GuidField)Fields[aCdaPreferedPlaceTreatmentID]; } }
        /// <summary>
        /// Поле "Наименование"
        /// </summary>
        public StringField Name { get { return (StringField)Fields[aName]; } }
        #endregion

        #region Свойства
        /// <summary>
        /// Ссылка "Раздел Сведения о предпочтительном месте лечения сводной выписки"
        /// </summary>
        public CDA_SECTION_RECOTHER_SANATORIUM CdaSectionRecotherSanatorium { get { return (CDA_SECTION_RECOTHER_SANATORIUM)Fields[pCdaSectionRecotherSanatorium].Value; } set { Fields[pCdaSectionRecotherSanatorium].Value = value; } }
        #endregion

        #region Атрибуты
        /// <summary>
        /// Уникальный идентификатор предпочтительного места лечения
        /// </summary>
        public const string aCdaPreferedPlaceTreatmentID = "CdaPreferedPlaceTreatmentID";
        /// <summary>
        /// Атрибут "Наименование"
        /// </summary>
        public const string aName = "Name";
        #endregion

        #region Ссылки
        /// <summary>
        /// Ссылка на Раздел Сведения о предпочтительном месте лечения сводной выписки
        /// </summary>
        /// <remarks>Параметры обязательности + OnDelete = Restrict</remarks>
        public const string pCdaSectionRecotherSanatorium = "CdaSectionRecotherSanatorium";
        #endregion

        #region Общие сведения об объектах данных
        /// <summary>
        /// Описание сущности
        /// </summary>
        public const string ObjectDescription = "Предпочтительное место лечения";

        /// <summary>
        /// Символьная константа сущности
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PREFERED_PLACE_TREATMENT";
        #endregion

        #region Методы для работы с экземплярами сущности

        #region GetInstance
        /// <summary>
        /// Метод возвращает ссылку на экземпляр класса.
        /// </summary>
        /// <param name="isNew">Признак создания нового объекта</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_PREFERED_PLACE_TREATMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // A null apartment falls back to the static BaseObject.GetInstance; otherwise the
            // supplied apartment creates or returns the object. Both use _Entity, so the only
            // difference between the branches is which source serves the request. isNew defaults
            // to true. A bool argument picks this overload, while any other value, including a
            // boxed bool, picks the key overload.
            if (apartment == null)
                return (CDA_PREFERED_PLACE_TREATMENT)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_PREFERED_PLACE_TREATMENT)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Метод возвращает ссылку на казанный экземпляр класса данных.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name='apartment'>Апартамент</param>
        public static CDA_PREFERED_PLACE_TREATMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // The primary key is passed as object and is not converted to the GuidField key type
            // here. Same routing as above: a null apartment uses the static
            // BaseObject.GetInstance, any other uses the apartment. A null result stays null
            // through the cast, and an object of another class throws.
            if (apartment == null)
                return (CDA_PREFERED_PLACE_TREATMENT)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_PREFERED_PLACE_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #endregion

        #region Выражения
        /// <summary>
        /// Выражение для получения поля "Уникальный идентификатор предпочтительного места лечения"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaPreferedPlaceTreatmentID = new PriteTra.Expression.StepString("CdaPreferedPlaceTreatmentID");
        /// <summary>
        /// Выражение для получения поля "Наименование"
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
        /// <summary>
        /// Выражение для получения поля "Раздел Сведения о предпочтительном месте лечения сводной выписки"
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSectionRecotherSanatorium = new PriteTra.Expression.StepString("CdaSectionRecotherSanatorium");
        #endregion
    }
}
