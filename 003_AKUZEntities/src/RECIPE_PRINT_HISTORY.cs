using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Журнал распечатки рецепта
    /// </summary>
    [Serializable]
    public class RECIPE_PRINT_HISTORY : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aRecipePrintHistoryID = "RecipePrintHistoryID";
        /// <summary>
        /// {ISK}. Дата
        /// </summary>
        public const string aDate = "Date";
        /// <summary>
        /// {ISK}. Торговое наименование
        /// </summary>
        public const string aTrn = "Trn";
        /// <summary>
        /// {ISK}. Журналом печати является пользователь
        /// </summary>
        public const string pUsers = "Users";
        /// <summary>
        /// {ISK}. Рецепт
        /// </summary>
        public const string pRecipe = "Recipe";
        /// <summary>
        /// {ISK}. Описание объекта
        /// </summary>
        public const string ObjectDescription = "Журнал распечатки рецепта";
        /// <summary>
        /// {ISK}. Описание объекта
        /// </summary>
        public const string _Entity = "AKUZ.RECIPE_PRINT_HISTORY";
        #endregion Constants

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public RECIPE_PRINT_HISTORY()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected RECIPE_PRINT_HISTORY(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="od">Описание класса</param>
        /// <param name="apartment">Объект источника данных</param>
        /// <param name="pkValue">Значение первичного ключа объекта одного экземпляра класса</param>
        protected RECIPE_PRINT_HISTORY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор копии класса
        /// </summary>
        protected RECIPE_PRINT_HISTORY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Возвращает правильный тип экземпляра класса объекта приложения
        /// </summary>
        /// <param name="od">Описание класса</param>
        /// <param name="apartment">Объект источника данных</param>
        /// <param name="pkValue">Значение первичного ключа объекта одного экземпляра класса</param>
        /// <returns>Экземпляр объекта</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Instances of this entity are built as RECIPE_PRINT_HISTORY here, which the casts in
            // GetInstance depend on.
            return new RECIPE_PRINT_HISTORY(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает правильный тип экземпляра класса объекта приложения
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_PRINT_HISTORY(DataName);
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public GuidField RecipePrintHistoryID
        {
            get
            {
                return (GuidField)Fields[aRecipePrintHistoryID];
            }
        }

        /// <summary>
        /// {ISK}. Дата
        /// </summary>
        public DateTimeField Date
        {
            get
            {
                return (DateTimeField)Fields[aDate];
            }
        }

        /// <summary>
        /// {ISK}. Торговое наименование
        /// </summary>
        public BoolField Trn
        {
            get
            {
                // Trn is a BoolField, so it holds only true or false for the entry. Reading it
                // through any other field type throws InvalidCastException.
                return (BoolField)Fields[aTrn];
            }
        }

        /// <summary>
        /// {ISK}. Журналом печати является пользователь
        /// </summary>
        public USERS Users
        {
            get
            {
                // Returns null when no user is stored. The setter writes into the field named by
                // pUsers.
                return (USERS)Fields[pUsers].Value;
            }
            set
            {
                Fields[pUsers].Value = value;
            }
        }
        /// <summary>
        /// {ISK}. Рецепт
        /// </summary>
        public RECIPE_BASE Recipe
        {
            get
            {
                // Recipe is typed as RECIPE_BASE, so any object of that type or a derived one can
                // be logged. A stored object of another type throws InvalidCastException on read,
                // and an empty field returns null.
                return (RECIPE_BASE)Fields[pRecipe].Value;
            }
            set
            {
                Fields[pRecipe].Value = value;
            }
        }

        /// <summary>
        /// Создает новый экземпляр класса объекта приложения. Зарегистрированный ранее объект описания с именем
        /// "AKUZ.RECIPE_PRINT_HISTORY" используется для создания нового объекта.
        /// </summary>
        /// <param name="isNew">Истина - вернуть новый экземпляр объекта, ложь - найти уже существующий экземпляр объекта в
        /// указанном источнике данных, если при этом ничего не будет найдено, то вернуть новый экземпляр объекта.</param>
        /// <param name="apartment">Объект источника данных, в котором хранится данный экземпляр объекта приложения, если
        /// <c>null</c>, то используется источник данных, указанный в свойстве <c>BaseObject.DefaultApartment</c>.</param>
        /// <returns>Экземпляр объекта или <c>null</c>.</returns>
        public static RECIPE_PRINT_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment, BaseObject.DefaultApartment is used. A null result passes
            // through the cast, while an object of another class throws InvalidCastException.
            if (apartment == null)
            {
                return (RECIPE_PRINT_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (RECIPE_PRINT_HISTORY)apartment.GetInstance(_Entity, isNew);
        }        

        /// <summary>
        /// Выполняет поиск объекта приложения по значению ключа и в случае успеха связывает его с текущим объектом. Зарегистрированный ранее объект описания с
        /// именем "AKUZ.RECIPE_PRINT_HISTORY" используется для поиска объекта приложения.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ. Может быть простым типом, массивом простых типов,
        /// <c>HashTable</c>, наследником класса <c>AKUZDataObject</c>, наследником интерфейса
        /// <c>IEnumerable(<AKUZDataObject>)</c>.</param>
        /// <param name="apartment">Объект источника данных, если <c>null</c>, то размер источник данных, указанный в
        /// свойстве <c>BaseObject.DefaultApartment</c>.</param>
        /// <returns>Экземпляр объекта или <c>null</c>.</returns>
        public static RECIPE_PRINT_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A key whose static type is bool binds to the isNew overload instead, so such a key
            // must be passed as object. A call with no arguments never reaches this overload.
            if (apartment == null)
            {
                return (RECIPE_PRINT_HISTORY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (RECIPE_PRINT_HISTORY)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Выполняет инициализацию экземпляра класса объекта приложения значениями по умолчанию соответственно его описанию
        /// </summary>
        protected override void Initialize()
        {
 	        base.Initialize();
            // This is set after base.Initialize, so a fresh print entry starts with Trn false
            // whatever default the description gives.
            Trn.Value = false;
        }

        /// <summary>
        /// These repeat the constant names above, and the two must be renamed together.
        /// </summary>
        public static readonly StepString siaRecipePrintHistoryID = new StepString("RecipePrintHistoryID");
        public static readonly StepString siaDate = new StepString("Date");
        public static readonly StepString siaTrn = new StepString("Trn");
        public static readonly StepString sipUsers = new StepString("Users");
        public static readonly StepString sipRecipe = new StepString("Recipe");
    }
}
