using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Элемент отпущенного рецепта.
    /// Классы предусмотренные пользователем являются надстройкой над классами,
    /// автоматически сгенерированными системой, которые представляют весь
    /// необходимый функционал для работы с таблицами базы данных объекта
    /// "Рецепт"
    /// Последние автоматически генерируемые классы выполняют всю работу с базой
    /// данных
    /// Данный класс связан с классом AKUZ.RECIPE_ELEMENT базы данных
    /// 18.04.2012 14:24:22
    /// </summary>
    [Serializable]
    public class RECIPE_ELEMENT : AKUZDataObject
    {
        #region ВСПОМОГАТЕЛЬНЫЕ ПОЛЯ
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public const string aRecipeElementID = "RecipeElementID";
        /// <summary>
        /// Количество
        /// </summary>
        public const string aAmount = "Amount";
        /// <summary>
        /// Цена
        /// </summary>
        public const string aPrice = "Price";
        /// <summary>
        /// Номер партии
        /// </summary>
        public const string aLotNumber = "LotNumber";
        /// <summary>
        /// Серия
        /// </summary>
        public const string aSeries = "Series";
        /// <summary>
        /// Комментарий
        /// </summary>
        public const string aComment = "Comment";
        /// <summary>
        /// Поставщик
        /// </summary>
        public const string aGoodsSupplier = "GoodsSupplier";

        /// <summary>
        /// Группа рецепта
        /// </summary>
        public const string pRecipe = "Recipe";
        /// <summary>
        /// Аптека
        /// </summary>
        public const string pPharmacy = "Pharmacy";
        /// <summary>
        /// Расходная накладная
        /// </summary>
        public const string pBillOfGoods = "BillOfGoods";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Элемент отпущенного рецепта";
        /// <summary>
        /// Entity name used by both GetInstance overloads. It must equal the name passed by the
        /// public constructor, or the casts to RECIPE_ELEMENT fail.
        /// </summary>
        public const string _Entity = "AKUZ.RECIPE_ELEMENT";
        #endregion ВСПОМОГАТЕЛЬНЫЕ ПОЛЯ

        #region КОНСТРУКТОРЫ
        /// <summary>
        /// Конструктор для создания объекта на стороне клиента
        /// </summary>
        public RECIPE_ELEMENT() : base("AKUZ.RECIPE_ELEMENT") { }
        /// <summary>
        /// Keeps the data name of an existing instance. KernelGetObject() uses it to create a blank
        /// copy of the same kind.
        /// </summary>
        protected RECIPE_ELEMENT(string DataName) : base(DataName) { }
        /// <summary>
        /// Конструктор для создания объекта из внутреннего состояния
        /// </summary>
        /// <param name="od">Сформированное описание объекта</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        protected RECIPE_ELEMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Конструктор для дессиарелизации объекта
        /// </summary>
        /// <param name="info">Информация для дессиарелизации</param>
        /// <param name="context">Контекст дессиарелизации</param>
        protected RECIPE_ELEMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook returning this class, so objects built from a description and key can be
        /// cast to RECIPE_ELEMENT.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RECIPE_ELEMENT(od, apartment, pkValue);
        }
        /// <summary>
        /// Creates an empty object with the current instance's data name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_ELEMENT(DataName);
        }
        #endregion КОНСТРУКТОРЫ

        #region СВОЙСТВА ПОЛЕЙ ОБЪЕКТА
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        public GuidField RecipeElementID { get { return (GuidField)Fields[aRecipeElementID]; } }
        /// <summary>
        /// Количество
        /// </summary>
        public DecimalField Amount { get { return (DecimalField)Fields[aAmount]; } }
        /// <summary>
        /// Цена
        /// </summary>
        public DecimalField Price { get { return (DecimalField)Fields[aPrice]; } }
        /// <summary>
        /// Номер партии
        /// </summary>
        public IntField LotNumber { get { return (IntField)Fields[aLotNumber]; } }
        /// <summary>
        /// Серия
        /// </summary>
        public StringField Series { get { return (StringField)Fields[aSeries]; } }
        /// <summary>
        /// Комментарий
        /// </summary>
        public StringField Comment { get { return (StringField)Fields[aComment]; } }
        /// <summary>
        /// Поставщик
        /// </summary>
        public StringField GoodsSupplier { get { return (StringField)Fields[aGoodsSupplier]; } }
        /// <summary>
        /// Группа рецепта
        /// </summary>
        public RECIPE_GENERAL Recipe { get { return (RECIPE_GENERAL)Fields[pRecipe].Value; } set { Fields[pRecipe].Value = value; } }
        /// <summary>
        /// Аптека
        /// </summary>
        public PHARMACY Pharmacy { get { return (PHARMACY)Fields[pPharmacy].Value; } set { Fields[pPharmacy].Value = value; } }
        /// <summary>
        /// Расходная накладная
        /// </summary>
        public PHARM.Entities.BILL_OF_GOODS BillOfGoods { get { return (PHARM.Entities.BILL_OF_GOODS)Fields[pBillOfGoods].Value; } set { Fields[pBillOfGoods].Value = value; } }
        #endregion СВОЙСТВА ПОЛЕЙ ОБЪЕКТА

        #region STEP-ОБЪЕКТЫ СВОЙСТВ
        
        /// <summary>
        /// Cтроковое представление атрибута объекта "Идентификатор записи"
        /// </summary>
        public static readonly StepString siaRecipeElementID = new StepString("RecipeElementID");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Количество"
        /// </summary>
        public static readonly StepString siaAmount = new StepString("Amount");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Цена"
        /// </summary>
        public static readonly StepString siaPrice = new StepString("Price");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Номер партии"
        /// </summary>
        public static readonly StepString siaLotNumber = new StepString("LotNumber");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Серия"
        /// </summary>
        public static readonly StepString siaSeries = new StepString("Series");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Комментарий"
        /// </summary>
        public static readonly StepString siaComment = new StepString("Comment");
        /// <summary>
        /// Cтроковое представление атрибута объекта "Поставщик"
        /// </summary>
        public static readonly StepString siaGoodsSupplier = new StepString("GoodsSupplier");
        /// <summary>
        /// Cтроковое представление указателя на объект "Группа рецепта"
        /// </summary>
        public static readonly StepString sipRecipe = new StepString("Recipe");
        /// <summary>
        /// Cтроковое представление указателя на объект "Аптека"
        /// </summary>
        public static readonly StepString sipPharmacy = new StepString("Pharmacy");
        /// <summary>
        /// Cтроковое представление указателя на объект "Расходная накладная"
        /// </summary>
        public static readonly StepString sipBillOfGoods = new StepString("BillOfGoods");
        #endregion STEP-ОБЪЕКТЫ СВОЙСТВ

        #region СТАТИЧЕСКИЕ МЕТОДЫ
        /// <summary>
        /// Возвращает новый экземпляр объекта "Элемент отпущенного рецепта"
        /// </summary>
        /// <param name="isNew">Параметр обоснованности добавления объекта в список новых</param>
        /// <returns>Новый экземпляр объекта</returns>
        public static RECIPE_ELEMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment the shared BaseObject factory is used. With one, the object is
            // created within that apartment.
            if (apartment == null)
                return (RECIPE_ELEMENT)BaseObject.GetInstance(_Entity, isNew);
            return (RECIPE_ELEMENT)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Возвращает существующий в базе данных экземпляр объекта "Элемент отпущенного рецепта"
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
        /// <returns>Существующий экземпляр объекта</returns>
        public static RECIPE_ELEMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads an existing element by primary key. The cast throws if the key's entity
            // resolves to another type.
            if (apartment == null)
                return (RECIPE_ELEMENT)BaseObject.GetInstance(_Entity, primaryKey);
            return (RECIPE_ELEMENT)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion СТАТИЧЕСКИЕ МЕТОДЫ

        #region ТИПОВЫЕ ДЕЙСТВИЯ ОБЪЕКТА
        /// <summary>
        /// Gives new elements non-null defaults for the comment, lot number, series and supplier.
        /// Amount, Price and the Recipe, Pharmacy and BillOfGoods links are left as the base sets
        /// them.
        /// </summary>
        protected override void Initialize()
        {
            // Called first, so the values assigned below win over anything the base initialization
            // sets for the same fields.
            base.Initialize();
            Comment.Value = string.Empty;
            // A lot number of zero stands for "not specified" in a new element.
            LotNumber.Value = 0;
            Series.Value = string.Empty;
            GoodsSupplier.Value = string.Empty;
        }
        #endregion ТИПОВЫЕ ДЕЙСТВИЯ ОБЪЕКТА
    }
    #region КОЛЛЕКЦИИ
    #endregion КОЛЛЕКЦИИ
}
