using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Отбраковка рецепта.
    /// Классы предусмотренные пользователем являются надстройкой над классами,
    /// автоматически сгенерированными системой, которые представляют весь
    /// необходимый функционал для работы с таблицами базы данных объекта
    /// "Рецепт"
    /// Последние автоматически генерируемые классы выполняют всю работу с базой
    /// данных
    /// Данный класс связан с классом AKUZ.RECIPE_DISCARD базы данных
    /// 05.03.2015 4:34:15
    /// </summary>
    [Serializable]
    public class RECIPE_DISCARD : AKUZDataObject
    {
        #region ВСПОМОГАТЕЛЬНЫЕ ПОЛЯ

        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public const string aRecipeDiscardID = "RecipeDiscardID";
        /// <summary>
        /// Причина
        /// </summary>
        public const string aReason = "Reason";
        /// <summary>
        /// Дата отбраковки
        /// </summary>
        public const string aEnterDate = "EnterDate";

        /// <summary>
        /// Пользователь, ответственный за добавление записи
        /// </summary>
        public const string pUsers = "Users";
        /// <summary>
        /// Рецепт, отобранный для отбраковки
        /// </summary>
        public const string pMilkRecipe = "MilkRecipe";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Отбраковка рецепта";
        /// <summary>
        /// Entity name used by both GetInstance overloads to look up this type. It matches the name
        /// passed by the public constructor, so the two must change together.
        /// </summary>
        public const string _Entity = "AKUZ.RECIPE_DISCARD";

        #endregion ВСПОМОГАТЕЛЬНЫЕ ПОЛЯ

        #region КОНСТРУКТОРЫ

        /// <summary>
        /// Конструктор для создания объекта на стороне клиента
        /// </summary>
        public RECIPE_DISCARD() : base("AKUZ.RECIPE_DISCARD") { }
        /// <summary>
        /// Keeps the data name of an existing instance. KernelGetObject() relies on it so that a
        /// new object gets the same name instead of the fixed entity name.
        /// </summary>
        protected RECIPE_DISCARD(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор для создания объекта из внутреннего состояния
        /// </summary>
        /// <param name="od">Сформированное описание объекта</param>
        /// <param name="apartment">Ссылка на каталог</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected RECIPE_DISCARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор для дессиарелизации объекта
        /// </summary>
        /// <param name="info">Информация для дессиарелизации</param>
        /// <param name="context">Контекст дессиарелизации</param>
        protected RECIPE_DISCARD(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook for objects built from a description, apartment and key. It returns this
        /// class, so the casts in GetInstance succeed. Any other type would make them throw
        /// InvalidCastException.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RECIPE_DISCARD(od, apartment, pkValue);
        }
        /// <summary>
        /// Creates an empty object of this class with the current instance's data name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_DISCARD(DataName);
        }

        #endregion КОНСТРУКТОРЫ

        #region СВОЙСТВА ПОЛЕЙ ОБЪЕКТА

        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public GuidField RecipeDiscardID { get { return (GuidField)Fields[aRecipeDiscardID]; } }
        /// <summary>
        /// Причина
        /// </summary>
        public StringField Reason { get { return (StringField)Fields[aReason]; } }
        /// <summary>
        /// Дата отбраковки
        /// </summary>
        public DateTimeField EnterDate { get { return (DateTimeField)Fields[aEnterDate]; } }
        /// <summary>
        /// Пользователь, ответственный за добавление записи
        /// </summary>
        public USERS Users { get { return (USERS)Fields[pUsers].Value; } set { Fields[pUsers].Value = value; } }
        /// <summary>
        /// Рецепт, отобранный для отбраковки
        /// </summary>
        public MILK_RECIPE MilkRecipe { get { return (MILK_RECIPE)Fields[pMilkRecipe].Value; } set { Fields[pMilkRecipe].Value = value; } }

        #endregion СВОЙСТВА ПОЛЕЙ ОБЪЕКТА

        #region STEP-ОБЪЕКТЫ СВОЙСТВ

        /// <summary>
        /// Cтроковое представление атрибута объекта "Идентификатор записи"
        /// </summary>
        public static readonly StepString siaRecipeDiscardID = new StepString("RecipeDiscardID");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Причина"
        /// </summary>
        public static readonly StepString siaReason = new StepString("Reason");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Дата отбраковки"
        /// </summary>
        public static readonly StepString siaEnterDate = new StepString("EnterDate");
        /// <summary>
        /// Cтроковое представление указателя на объект "Пользователь, ответственный за добавление записи"
        /// </summary>
        public static readonly StepString sipUsers = new StepString("Users");
        /// <summary>
        /// Cтроковое представление указателя на объект "Рецепт, отобранный для отбраковки"
        /// </summary>
        public static readonly StepString sipMilkRecipe = new StepString("MilkRecipe");

        #endregion STEP-ОБЪЕКТЫ СВОЙСТВ

        #region СТАТИЧЕСКИЕ МЕТОДЫ

        /// <summary>
        /// Возвращает новый экземпляр объекта "Отбраковка рецепта"
        /// </summary>
        /// <param name="isNew">Параметр обоснованности добавления объекта в список новых</param>
        /// <returns>Новый экземпляр объекта</returns>
        public static RECIPE_DISCARD GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, the shared BaseObject factory creates the object. Otherwise the
            // given apartment does, so the object belongs to that apartment.
            if (apartment == null)
                return (RECIPE_DISCARD)BaseObject.GetInstance(_Entity, isNew);
            return (RECIPE_DISCARD)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает существующий в базе данных экземпляр объекта "Отбраковка рецепта"
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <returns>Существующий экземпляр объекта</returns>
        public static RECIPE_DISCARD GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads an existing record by primary key, through the apartment if one is given. The
            // result is cast to this class, so the entity must resolve to RECIPE_DISCARD.
            if (apartment == null)
                return (RECIPE_DISCARD)BaseObject.GetInstance(_Entity, primaryKey);
            return (RECIPE_DISCARD)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion СТАТИЧЕСКИЕ МЕТОДЫ
    }
}
