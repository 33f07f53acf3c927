using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Подпись рецепта
    /// </summary>
    [Serializable]
    public class RECIPE_SIGNATURE : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// {ISK}
        /// </summary>
        public const string aRecipeSignatureID = "RecipeSignatureID";
        /// <summary>
        /// {ISK}. XML-документ
        /// </summary>
        public const string aXmlData = "XmlData";
        /// <summary>
        /// {ISK}. Дата и время выполнения подписи
        /// </summary>
        public const string aSignatureDateTime = "SignatureDateTime";
        /// <summary>
        /// {ISK}. Имя
        /// </summary>
        public const string aFirstName = "FirstName";
        /// <summary>
        /// {ISK}. Фамилия
        /// </summary>
        public const string aLastName = "LastName";
        /// <summary>
        /// {ISK}. Сертификат
        /// </summary>
        public const string aCertificateFingerprint = "CertificateFingerprint";
        /// <summary>
        /// {ISK}. СНИЛС
        /// </summary>
        public const string aSNILS = "SNILS";
        /// <summary>
        /// {ISK}. Подписан
        /// </summary>
        public const string chSignedObject = "SignedObject";
        /// <summary>
        /// {ISK}. Состояние объекта данных
        /// </summary>
        public const string chDataState = "DataState";
        /// <summary>
        /// {ISK}. Проверка УЦ
        /// </summary>
        public const string chCheckCertCentre = "CheckCertCentre";
        /// <summary>
        /// {ISK}. Рецепт
        /// </summary>
        public const string pRecipeBase = "RecipeBase";
        /// <summary>
        /// {ISK}. Кем создано
        /// </summary>
        public const string pCreatedUser = "CreatedUser";
        /// <summary>
        /// {ISK}. Описание объекта
        /// </summary>
        public const string ObjectDescription = "Подпись рецепта";
        /// <summary>
        /// {ISK}. Описание объекта
        /// </summary>
        public const string _Entity = "AKUZ.RECIPE_SIGNATURE";
        #endregion Constants

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public RECIPE_SIGNATURE()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="DataName">Имя объекта данных</param>
        protected RECIPE_SIGNATURE(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="od">Описание класса</param>
        /// <param name="apartment">Объект источника данных</param>
        /// <param name="pkValue">Значение первичного ключа объекта одного экземпляра класса</param>
        protected RECIPE_SIGNATURE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Конструктор копии класса
        /// </summary>
        protected RECIPE_SIGNATURE(SerializationInfo info, StreamingContext context)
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
            // Building this class here is what the casts in GetInstance rely on.
            return new RECIPE_SIGNATURE(od, apartment, pkValue);
        }

        /// <summary>
        /// Возвращает правильный тип экземпляра класса объекта приложения
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new RECIPE_SIGNATURE(DataName);
        }

        /// <summary>
        /// {ISK}
        /// </summary>
        public GuidField RecipeSignatureID
        {
            get
            {
                return (GuidField)Fields[aRecipeSignatureID];
            }
        }

        /// <summary>
        /// {ISK}. XML-документ
        /// </summary>
        public StringField XmlData
        {
            get
            {
                // XmlData is a plain string field. Nothing in this class parses or validates the
                // XML it holds.
                return (StringField)Fields[aXmlData];
            }
        }

        /// <summary>
        /// {ISK}. Дата и время выполнения подписи
        /// </summary>
        public DateTimeField SignatureDateTime
        {
            get
            {
                return (DateTimeField)Fields[aSignatureDateTime];
            }
        }

        /// <summary>
        /// {ISK}. Имя
        /// </summary>
        public StringField FirstName
        {
            get
            {
                return (StringField)Fields[aFirstName];
            }
        }

        /// <summary>
        /// {ISK}. Фамилия
        /// </summary>
        public StringField LastName
        {
            get
            {
                return (StringField)Fields[aLastName];
            }
        }

        /// <summary>
        /// {ISK}. Сертификат
        /// </summary>
        public StringField CertificateFingerprint
        {
            get
            {
                // The fingerprint and SNILS are stored as strings as given. This class applies no
                // format check to either.
                return (StringField)Fields[aCertificateFingerprint];
            }
        }

        /// <summary>
        /// {ISK}. СНИЛС
        /// </summary>
        public StringField SNILS
        {
            get
            {
                return (StringField)Fields[aSNILS];
            }
        }

        /// <summary>
        /// {ISK}. Подписан
        /// </summary>
        public ChoiceField SignedObject
        {
            get
            {
                return (ChoiceField)Fields[chSignedObject];
            }
        }

        /// <summary>
        /// {ISK}. Состояние объекта данных
        /// </summary>
        public ChoiceField DataState
        {
            get
            {
                return (ChoiceField)Fields[chDataState];
            }
        }

        /// <summary>
        /// {ISK}. Проверка УЦ
        /// </summary>
        public ChoiceField CheckCertCentre
        {
            get
            {
                return (ChoiceField)Fields[chCheckCertCentre];
            }
        }
        /// <summary>
        /// {ISK}. Рецепт
        /// </summary>
        public RECIPE_BASE RecipeBase
        {
            get
            {
                // RecipeBase is typed as RECIPE_BASE, so a signature can point at any recipe of
                // that type or a derived one. An empty field returns null.
                return (RECIPE_BASE)Fields[pRecipeBase].Value;
            }
            set
            {
                Fields[pRecipeBase].Value = value;
            }
        }
        /// <summary>
        /// {ISK}. Кем создано
        /// </summary>
        public USERS CreatedUser
        {
            get
            {
                // This returns null when no user is stored. Initialize fills it from
                // LocalConfiguration.CurrentUser.
                return (USERS)Fields[pCreatedUser].Value;
            }
            set
            {
                Fields[pCreatedUser].Value = value;
            }
        }

        /// <summary>
        /// Создает новый экземпляр класса объекта приложения. Зарегистрированный ранее объект описания с именем
        /// "AKUZ.RECIPE_SIGNATURE" используется для создания нового объекта.
        /// </summary>
        /// <param name="isNew">Истина - вернуть новый экземпляр объекта, ложь - найти уже существующий экземпляр объекта в
        /// указанном источнике данных, если при этом ничего не будет найдено, то вернуть новый экземпляр объекта.</param>
        /// <param name="apartment">Объект источника данных, в котором хранится данный экземпляр объекта приложения, если
        /// <c>null</c>, то используется источник данных, указанный в свойстве <c>BaseObject.DefaultApartment</c>.</param>
        /// <returns>Экземпляр объекта или <c>null</c>.</returns>
        public static RECIPE_SIGNATURE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Without an apartment, BaseObject.DefaultApartment is used. The cast passes null
                // through and throws InvalidCastException for an object of another class.
                return (RECIPE_SIGNATURE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (RECIPE_SIGNATURE)apartment.GetInstance(_Entity, isNew);
        }        

        /// <summary>
        /// Выполняет поиск объекта приложения по значению ключа и в случае успеха связывает его с текущим объектом. Зарегистрированный ранее объект описания с
        /// именем "AKUZ.RECIPE_SIGNATURE" используется для поиска объекта приложения.
        /// </summary>
        /// <param name="primaryKey">Первичный ключ. Может быть простым типом, массивом простых типов,
        /// <c>HashTable</c>, наследником класса <c>AKUZDataObject</c>, наследником интерфейса
        /// <c>IEnumerable(<AKUZDataObject>)</c>.</param>
        /// <param name="apartment">Объект источника данных, если <c>null</c>, то размер источник данных, указанный в
        /// свойстве <c>BaseObject.DefaultApartment</c>.</param>
        /// <returns>Экземпляр объекта или <c>null</c>.</returns>
        public static RECIPE_SIGNATURE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // A key whose static type is bool binds to the isNew overload instead, so such a
                // key must be passed as object.
                return (RECIPE_SIGNATURE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (RECIPE_SIGNATURE)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Выполняет инициализацию экземпляра класса объекта приложения значениями по умолчанию соответственно его описанию
        /// </summary>
        protected override void Initialize()
        {
 	        // This is called first so that the states, timestamp and user set below are the values
 	        // that remain over the description's defaults.
 	        base.Initialize();
            // A new signature starts with SignedObject at _SignedObject._0 (no), DataState at 0,
            // which _DataState describes as valid, and CheckCertCentre at 0.
            SignedObject.Value = _SignedObject._0;
            DataState.Value = _DataState._0;
            CheckCertCentre.Value = _CheckCertCentre._0;
            // The timestamp is taken from LocalConfiguration when the object is initialized. It
            // therefore records the creation moment and changes only if SignatureDateTime is
            // assigned again later.
            SignatureDateTime.Value = LocalConfiguration.GetDateTime();
            // The current user is captured once, here. A later change of
            // LocalConfiguration.CurrentUser does not update an existing signature.
            CreatedUser = LocalConfiguration.CurrentUser;
        }

        /// <summary>
        /// These repeat the constant names above, and the two must change together.
        /// </summary>
        public static readonly StepString siaRecipeSignatureID = new StepString("RecipeSignatureID");
        public static readonly StepString siaXmlData = new StepString("XmlData");
        public static readonly StepString siaSignatureDateTime = new StepString("SignatureDateTime");
        public static readonly StepString siaFirstName = new StepString("FirstName");
        public static readonly StepString siaLastName = new StepString("LastName");
        public static readonly StepString siaCertificateFingerprint = new StepString("CertificateFingerprint");
        public static readonly StepString siaSNILS = new StepString("SNILS");
        public static readonly StepString sichSignedObject = new StepString("SignedObject");
        public static readonly StepString sichDataState = new StepString("DataState");
        public static readonly StepString sichCheckCertCentre = new StepString("CheckCertCentre");
        public static readonly StepString sipRecipeBase = new StepString("RecipeBase");
        public static readonly StepString sipCreatedUser = new StepString("CreatedUser");

        /// <summary>
        /// Проверка УЦ
        /// </summary>
        public static class _CheckCertCentre
        {
            /// <summary>
            /// Only 0, 1 and 2 are defined for CheckCertCentre, and Initialize uses 0.
            /// </summary>
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        /// <summary>
        /// Состояние объекта данных
        /// </summary>
        public static class _DataState
        {
            /// <summary>
            /// Действительно
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Недействительно
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Неизвестно
            /// </summary>
            public const int _2 = 2;
        }
        /// <summary>
        /// Подписан
        /// </summary>
        /// <summary>
        /// DataState as the recipe handler writes it: 0 a recipe written without electronic signing, 2 signed (to be
        /// sent), as SentRecipeProcess reads RECIPE_BASE.SignaStatus; 1, the XML made and waiting for a further signature,
        /// is the code left.
        /// </summary>
        public enum DataStateEnum
        {
            NoDocData = 0,
            XMLCreated = 1,
            RecipeSigned = 2
        }
        /// <summary>
        /// SignedObject holds the Recipe.Common.Messages.OperationType of the signed XML (the handler writes
        /// (int)operationType): a creation (CreationRecipeOnServer 0) or a deletion (DeletionRecipeFromServer 2).
        /// </summary>
        public enum SignedObjectEnum
        {
            RecipeWithSign = 0,
            Trash = 2
        }
        public static class _SignedObject
        {
            /// <summary>
            /// Нет
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Да
            /// </summary>
            public const int _1 = 1;
        }
    }
}
