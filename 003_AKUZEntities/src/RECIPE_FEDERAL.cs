using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Федеральный рецепт
    /// Классы предусмотренные пользователем являются надстройкой над классами,
    /// автоматически сгенерированными системой, которые представляют весь
    /// необходимый функционал для работы с таблицами базы данных объекта
    /// "Рецепт"
    /// Последние автоматически генерируемые классы выполняют всю работу с базой
    /// данных
    /// Данный класс связан с классом AKUZ.RECIPE_FEDERAL базы данных
    /// 22.11.2013 2:01:43
    /// </summary>
    [Serializable]
    public class RECIPE_FEDERAL : RECIPE
    {
        #region ВСПОМОГАТЕЛЬНЫЕ ПОЛЯ
        /// <summary>
        /// Международное непатентованное наименование
        /// </summary>
        public const string pMnn = "Mnn";
        /// <summary>
        /// Торговое наименование
        /// </summary>
        public const string pTrn = "Trn";
        /// <summary>
        /// Решение врачебной комиссии
        /// </summary>
        public const string pDrugRequestList = "DrugRequestList";
        /// <summary>
        /// Путевой лист
        /// </summary>
        public const string pPatientReference = "PatientReference";

        /// <summary>
        /// Дозировка
        /// </summary>
        public const string pRFDoseView = "RFDoseView";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Федеральный рецепт";
        /// <summary>
        /// Entity name for both GetInstance overloads. It must match the name passed by the public
        /// constructor, or the casts to RECIPE_FEDERAL fail.
        /// </summary>
        public const string _Entity = "AKUZ.RECIPE_FEDERAL";
        #endregion ВСПОМОГАТЕЛЬНЫЕ ПОЛЯ

        #region КОНСТРУКТОРЫ
        /// <summary>
        /// Конструктор для создания объекта на стороне клиента
        /// </summary>
        public RECIPE_FEDERAL() : base("AKUZ.RECIPE_FEDERAL") { }
        /// <summary>
        /// Keeps the data name of an existing instance so KernelGetObject() creates an object of
        /// the same kind.
        /// </summary>
        protected RECIPE_FEDERAL(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор для создания объекта из внутреннего состояния
        /// </summary>
        /// <param name="od">Сформированное описание объекта</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected RECIPE_FEDERAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор для дессиарелизации объекта
        /// </summary>
        /// <param name="info">Информация для дессиарелизации</param>
        /// <param name="context">Контекст дессиарелизации</param>
        protected RECIPE_FEDERAL(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook returning this class, so the base can build federal prescriptions from a
        /// description and key, and the casts in GetInstance hold.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RECIPE_FEDERAL(od, apartment, pkValue);
        }
        /// <summary>
        /// Creates an empty object with the current instance's data name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_FEDERAL(DataName);
        }
        #endregion КОНСТРУКТОРЫ

        #region СВОЙСТВА ПОЛЕЙ ОБЪЕКТА
        /// <summary>
        /// Международное непатентованное наименование
        /// </summary>
        public MNN Mnn { get { return (MNN)Fields[pMnn].Value; } set { Fields[pMnn].Value = value; } }
        /// <summary>
        /// Торговое наименование
        /// </summary>
        public TRN Trn { get { return (TRN)Fields[pTrn].Value; } set { Fields[pTrn].Value = value; } }
        /// <summary>
        /// Решение врачебной комиссии
        /// </summary>
        public DRUG_REQUEST_LIST DrugRequestList { get { return (DRUG_REQUEST_LIST)Fields[pDrugRequestList].Value; } set { Fields[pDrugRequestList].Value = value; } }
        /// <summary>
        /// Путевой лист
        /// </summary>
        public PATIENT_REFERENCE PatientReference { get { return (PATIENT_REFERENCE)Fields[pPatientReference].Value; } set { Fields[pPatientReference].Value = value; } }

        /// <summary>
        /// Дозировка
        /// </summary>
        public PHARM.Entities.DOSE_VIEW RFDoseView { get { return (PHARM.Entities.DOSE_VIEW)Fields[pRFDoseView].Value; } set { Fields[pRFDoseView].Value = value; } }
        #endregion СВОЙСТВА ПОЛЕЙ ОБЪЕКТА

        #region STEP-ОБЪЕКТЫ СВОЙСТВ
        
        
        /// <summary>
        /// Cтроковое представление указателя на объект "Международное непатентованное наименование"
        /// </summary>
        public static readonly StepString sipMnn = new StepString("Mnn");
        /// <summary>
        /// Cтроковое представление указателя на объект "Торговое наименование"
        /// </summary>
        public static readonly StepString sipTrn = new StepString("Trn");
        /// <summary>
        /// Cтроковое представление указателя на объект "Решение врачебной комиссии"
        /// </summary>
        public static readonly StepString sipDrugRequestList = new StepString("DrugRequestList");
        /// <summary>
        /// Cтроковое представление указателя на объект "Путевой лист"
        /// </summary>
        public static readonly StepString sipPatientReference = new StepString("PatientReference");

        /// <summary>
        /// Cтроковое представление указателя на объект "Дозировка"
        /// </summary>
        public static readonly StepString sipRFDoseView = new StepString("RFDoseView");
        #endregion STEP-ОБЪЕКТЫ СВОЙСТВ

        #region СТАТИЧЕСКИЕ МЕТОДЫ
        /// <summary>
        /// Возвращает новый экземпляр объекта "Федеральный рецепт"
        /// </summary>
        /// <param name="isNew">Параметр обоснованности добавления объекта в список новых</param>
        /// <returns>Новый экземпляр объекта</returns>
        public static RECIPE_FEDERAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the shared BaseObject factory creates the object. Otherwise the
            // given apartment owns it.
            if (apartment == null)
                return (RECIPE_FEDERAL)BaseObject.GetInstance(_Entity, isNew);
            return (RECIPE_FEDERAL)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает существующий в базе данных экземпляр объекта "Федеральный рецепт"
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <returns>Существующий экземпляр объекта</returns>
        public static RECIPE_FEDERAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads an existing federal prescription by key. The cast throws InvalidCastException
            // if the entity resolves to another class.
            if (apartment == null)
                return (RECIPE_FEDERAL)BaseObject.GetInstance(_Entity, primaryKey);
            return (RECIPE_FEDERAL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion СТАТИЧЕСКИЕ МЕТОДЫ
    }
    #region КОЛЛЕКЦИИ
    #endregion КОЛЛЕКЦИИ
}
