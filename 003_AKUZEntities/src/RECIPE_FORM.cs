using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Бланк рецепта.
    /// Классы предусмотренные пользователем являются надстройкой над классами,
    /// автоматически сгенерированными системой, которые представляют весь
    /// необходимый функционал для работы с таблицами базы данных объекта
    /// "Рецепт"
    /// Последние автоматически генерируемые классы выполняют всю работу с базой
    /// данных
    /// Данный класс связан с классом AKUZ.RECIPE_FORM базы данных
    /// 19.04.2012 15:04:23
    /// </summary>
    [Serializable]
    public class RECIPE_FORM : RECIPE_BASE
    {
        #region КЛАССЫ ФИКСИРОВАННЫХ ЗНАЧЕНИЙ ДЛЯ ПЕРЕЧИСЛЯЕМЫХ ПОЛЕЙ
        /// <summary>
        /// Фиксированные значения для поля перечисляемого типа "Тип рецепта"
        /// </summary>
        public static class _RecipeType
        {

            /// <summary>
            /// Индекс фиксированного значения "Чеки"
            /// </summary>
            public const int _0 = ((int)0);

            /// <summary>
            /// Индекс фиксированного значения "Федеральный"
            /// </summary>
            public const int _1 = ((int)1);

            /// <summary>
            /// Индекс фиксированного значения "Двойника"
            /// </summary>
            public const int _2 = ((int)2);
        }
        #endregion КЛАССЫ ФИКСИРОВАННЫХ ЗНАЧЕНИЙ ДЛЯ ПЕРЕЧИСЛЯЕМЫХ ПОЛЕЙ

        #region ВСПОМОГАТЕЛЬНЫЕ ПОЛЯ
        /// <summary>
        /// Кол-во действия в месяцах
        /// </summary>
        public const string aValidityInMonths = "ValidityInMonths";
        /// <summary>
        /// Закрыт
        /// </summary>
        public const string aIsClosed = "IsClosed";
        /// <summary>
        /// Конечная дата действия рецепта
        /// </summary>
        public const string aEndRecipeDate = "EndRecipeDate";

        /// <summary>
        /// Тип рецепта
        /// </summary>
        public const string chRecipeType = "RecipeType";

        /// <summary>
        /// Состав бланка рецепта
        /// </summary>
        public const string cRecipeFormElements = "RecipeFormElements";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Бланк рецепта";
        /// <summary>
        /// Entity name used by GetInstance and as the StepAs root of every required-attribute path
        /// below.
        /// </summary>
        public const string _Entity = "AKUZ.RECIPE_FORM";
        #endregion ВСПОМОГАТЕЛЬНЫЕ ПОЛЯ

        #region КОНСТРУКТОРЫ
        /// <summary>
        /// Конструктор для создания объекта на стороне клиента
        /// </summary>
        public RECIPE_FORM() : base("AKUZ.RECIPE_FORM") { }
        protected RECIPE_FORM(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор для создания объекта из внутреннего состояния
        /// </summary>
        /// <param name="od">Сформированное описание объекта</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected RECIPE_FORM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор для дессиарелизации объекта
        /// </summary>
        /// <param name="info">Информация для дессиарелизации</param>
        /// <param name="context">Контекст дессиарелизации</param>
        protected RECIPE_FORM(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RECIPE_FORM(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_FORM(DataName);
        }
        #endregion КОНСТРУКТОРЫ

        #region СВОЙСТВА ПОЛЕЙ ОБЪЕКТА
        /// <summary>
        /// Кол-во действия в месяцах
        /// </summary>
        public IntField ValidityInMonths { get { return (IntField)Fields[aValidityInMonths]; } }
        /// <summary>
        /// Конечная дата действия рецепта
        /// </summary>
        public DateTimeField EndRecipeDate { get { return (DateTimeField)Fields[aEndRecipeDate]; } }
        
        /// <summary>
        /// Тип рецепта
        /// </summary>
        public ChoiceField RecipeType { get { return (ChoiceField)Fields[chRecipeType]; } }
        #endregion СВОЙСТВА ПОЛЕЙ ОБЪЕКТА

        #region ДОЧЕРНИЕ КОЛЛЕКЦИИ ОБЪЕКТА
        /// <summary>
        /// Состав бланка рецепта
        /// </summary>
        public ChildList RecipeFormElements { get { return (ChildList)Fields[cRecipeFormElements]; } }
        #endregion ДОЧЕРНИЕ КОЛЛЕКЦИИ ОБЪЕКТА

        #region STEP-ОБЪЕКТЫ СВОЙСТВ
        /// <summary>
        /// Cтроковое представление атрибута объекта "Кол-во действия в месяцах"
        /// </summary>
        public static readonly StepString siaValidityInMonths = new StepString("ValidityInMonths");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Закрыт"
        /// </summary>
        public static readonly StepString siaIsClosed = new StepString("IsClosed");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Конечная дата действия рецепта"
        /// </summary>
        public static readonly StepString siaEndRecipeDate = new StepString("EndRecipeDate");

        /// <summary>
        /// Cтроковое представление атрибута объекта "Тип рецепта"
        /// </summary>
        public static readonly StepString sichRecipeType = new StepString("RecipeType");

        /// <summary>
        /// Cтроковое представление атрибута объекта "Указатель на коллекцию "Состав бланка рецепта""
        /// </summary>
        public static readonly StepString sicRecipeFormElements = new StepString("RecipeFormElements");
        #endregion STEP-ОБЪЕКТЫ СВОЙСТВ

        #region СТАТИЧЕСКИЕ МЕТОДЫ
        /// <summary>
        /// Возвращает новый экземпляр объекта "Бланк рецепта"
        /// </summary>
        /// <param name="isNew">Параметр обоснованности добавления объекта в список новых</param>
        /// <returns>Новый экземпляр объекта</returns>
        public static RECIPE_FORM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (RECIPE_FORM)BaseObject.GetInstance(_Entity, isNew);
            return (RECIPE_FORM)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает существующий в базе данных экземпляр объекта "Бланк выписанного рецепта"
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <returns>Существующий экземпляр объекта</returns>
        public static RECIPE_FORM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (RECIPE_FORM)BaseObject.GetInstance(_Entity, primaryKey);
            return (RECIPE_FORM)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion СТАТИЧЕСКИЕ МЕТОДЫ

        #region ТИПОВЫЕ ДЕЙСТВИЯ ОБЪЕКТА
        protected override void Initialize()
        {
            base.Initialize();
            // Defaults come from the local settings: the serial number, today's date and the
            // current post. Type 0 with period 6 passes the period check below. Switching the type
            // to 1 without changing the period fails it.
            Serial.Value = LocalConfiguration.LpuSettings.RecipeFormSerial.Value;
            // .Date drops the time, so the end-date comparisons in validation count from the start
            // of the day.
            RecipeDate.Value = LocalConfiguration.GetDateTime().Date;
            Post = LocalConfiguration.CurrentPost;
            RecipeType.Value = 0;
            Period.Value = 6;
            Number.Value = 0;
        }
        /// <summary>
        /// Extra required attributes are added only for a ValidationContext. Any other context gets
        /// just the base set.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            if ((context is ValidationContext))
            {
                result.Add(new Path(new Step[] { new StepAs(_Entity), sichPeriod }));
                result.Add(new Path(new Step[] { new StepAs(_Entity), sichRecipeType }));
                result.Add(new Path(new Step[] { new StepAs(_Entity), siaEndRecipeDate }));
                result.Add(new Path(new Step[] { new StepAs(_Entity), siaRecipeDate }));
                result.Add(new Path(new Step[] { new StepAs(_Entity), sicRecipeFormElements }));
                // Attaches the element's own required attributes under the collection path, so
                // every element in the form is checked too.
                result.GetCollection(new Path(sicRecipeFormElements)).Add(BaseObject.GetRequiredAttributes(RECIPE_ELEMENT._Entity, context));
            }
            return result;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base checks run first, then the child collection is validated into the same error
            // collection before the form's own rules.
            ValidateErrorsCollection result = base.InternalValidate(context);

            // проверка дочерней коллекции объекта
            base.Validate(context, sicRecipeFormElements, result);
            // Allowed periods depend on the type. Type 0 accepts period 6 or 7, type 1 accepts
            // only 5, and type 2 is not checked. Each && is evaluated before the ||.
            if (RecipeType.Value == (int)_RecipeType._0 && Period.Value != 7 && Period.Value != 6
                || RecipeType.Value == (int)_RecipeType._1 && Period.Value != 5)
            {
                result[this, sichPeriod] = "Неправильно указан период!";
            }
            // Period 7 requires an explicit end date. The next check validates its range only when
            // the date is present.
            if (Period.Value == 7 && EndRecipeDate.IsNull)
            {
                result[this, siaEndRecipeDate] = "Дата окончания действия рецепта должна быть заполнена, если указан срок действия \"до года\"!";
            }
            if (Period.Value == 7 && !EndRecipeDate.IsNull)
            {
                // The end date must be later than the recipe date and at most one year after it.
                // For recipe date D, valid end dates run from D plus one day through D.AddYears(1)
                // inclusive. AddYears turns 29 February into 28 February.
                if (EndRecipeDate.Value <= RecipeDate.Value || EndRecipeDate.Value > RecipeDate.Value.AddYears(1))
                {
                    result[this, siaEndRecipeDate] = "Неправильно указана дата окончания действия рецепта!";
                }
            }
            // A form with no drugs is rejected for every type.
            if (RecipeFormElements.Count == 0)
            {
                result[this, sicRecipeFormElements] = "Не указаны препараты!";
            }
            // Drug count limits are at most one for type 1 and at most three for type 0. Type 2
            // has no upper limit. This never overlaps the empty-list message because the counts
            // are exclusive.
            if (RecipeFormElements.Count > 1 && RecipeType.Value == (int)_RecipeType._1 || RecipeFormElements.Count > 3 && RecipeType.Value == (int)_RecipeType._0)
                result[this, sicRecipeFormElements] = "Количество препаратов указано неправильно!";
            return result;
        }
        #endregion ТИПОВЫЕ ДЕЙСТВИЯ ОБЪЕКТА
    }
    #region КОЛЛЕКЦИИ
    #endregion КОЛЛЕКЦИИ
}
