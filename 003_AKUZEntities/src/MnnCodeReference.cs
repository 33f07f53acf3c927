using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// класс для работы с объектом TRN
	/// </summary>	
	[System.Serializable]
	public class TRN: AKUZDataObject
	{
		#region Константы
		/// <summary>
		/// псевдонимы полей
		/// </summary>
		public const string aCode = "Code";
		/// <summary>
		/// These aliases are the keys the field getters pass to Fields, so each must match a field
		/// name in the AKUZ.TRN description. The sia StepString literals below repeat the same
		/// names and must change together with them.
		/// </summary>
		public const string aName = "Name";
		public const string aNameLat = "NameLat";
		public const string aBenefitCode = "BenefitCode";
		public const string aDateAdd = "DateAdd";
		public const string aDateRemove = "DateRemove";
		public const string aDateAddSN = "DateAddSN";
		public const string aDateRemoveSN = "DateRemoveSN";
		
		/// <summary>
		/// связь с описанием сущности
		/// </summary>
		public new const string ObjectDescription = "Справочник торговых наименований лекарственных средств";
		/// <summary>
		/// имя данного объекта в репозитарии
		/// </summary>
		public new const string _Entity = "AKUZ.TRN";
		#endregion // Константы

		#region .ctor
		/// <summary>
		/// Binds a new instance to the repository entity AKUZ.TRN through the _Entity constant.
		/// </summary>
		public TRN() : base (_Entity) 
		{ 
		}

		/// <summary>
		/// Used by KernelGetObject() and by derived classes to build an instance for a data name
		/// other than AKUZ.TRN.
		/// </summary>
		protected TRN( string DataName ) : base( DataName ) { }

		/// <summary>
		/// Used on the keyed path, where the object is tied to an apartment and a primary key
		/// value.
		/// </summary>
		protected TRN( IObjectDescription od, Apartment apartment, object pkValue )
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// вызывается при десериализации .Net объекта.
		/// </summary>
		/// <param name="info">Информация для сериализации.</param>
		/// <param name="context">Контекст сериализации.</param>
		protected TRN( SerializationInfo info, StreamingContext context ) : 
			base( info, context ) { }
		#endregion // .ctor

		#region Реализация абстрактных методов
		/// <summary>
		/// The framework creates objects through this override, so it must return TRN. Returning a
		/// base type would make the casts in GetInstance throw InvalidCastException.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new TRN( od, apartment, pkValue );
		}

		/// <summary>
		/// Passes the current DataName rather than _Entity, so a copy made from a derived data
		/// object keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new TRN( DataName );
		}
		#endregion // Реализация абстрактных методов

		#region Поля
		#region Code
		/// <summary>
		/// Поле Code из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Код
		/// Не уникален
		/// Обязательно
		/// </summary>
		public IntField Code
		{
			get
			{
				// The cast assumes the description declares Code as an integer field. Any other
				// field type throws InvalidCastException here on first read.
				return ( IntField ) Fields[ aCode ];
			}
		}
		#endregion // Code
		#region Name
		/// <summary>
		/// Поле Name из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Наименование на русском языке
		/// Не уникален
		/// </summary>
		public StringField Name
		{
			get
			{
				return ( StringField ) Fields[ aName ];
			}
		}
		#endregion // Name
		#region NameLat
		/// <summary>
		/// Поле NameLat из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Наименование на латинском языке
		/// Не уникален
		/// </summary>
		public StringField NameLat
		{
			get
			{
				return ( StringField ) Fields[ aNameLat ];
			}
		}
		#endregion // NameLat
		#region BenefitCode
		/// <summary>
		/// Поле BenefitCode из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Код типа льготы
		/// Не уникален
		/// </summary>
		public IntField BenefitCode
		{
			get
			{
				return ( IntField ) Fields[ aBenefitCode ];
			}
		}
		#endregion // BenefitCode
		#region DateAdd
		/// <summary>
		/// Поле DateAdd из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Дата добавления записи лекарственного средства в корневой классификатор/справочник
		/// Не уникален
		/// </summary>
		public DateTimeField DateAdd
		{
			get
			{
				return ( DateTimeField ) Fields[ aDateAdd ];
			}
		}
		#endregion // DateAdd
		#region DateRemove
		/// <summary>
		/// Поле DateRemove из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Дата исключения записи лекарственного средства из корневого классификатора/справочника
		/// Не уникален
		/// </summary>
		public DateTimeField DateRemove
		{
			get
			{
				return ( DateTimeField ) Fields[ aDateRemove ];
			}
		}
		#endregion // DateRemove
		#region DateAddSN
		/// <summary>
		/// Поле DateAddSN из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Дата добавления записи лекарственного средства в базовый (областной) национальный справочник СНЛП
		/// Не уникален
		/// </summary>
		public DateTimeField DateAddSN
		{
			get
			{
				return ( DateTimeField ) Fields[ aDateAddSN ];
			}
		}
		#endregion // DateAddSN
		#region DateRemoveSN
		/// <summary>
		/// Поле DateRemoveSN из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Дата исключения записи лекарственного средства из базового (областного) национального справочника
		/// Не уникален
		/// </summary>
		public DateTimeField DateRemoveSN
		{
			get
			{
				return ( DateTimeField ) Fields[ aDateRemoveSN ];
			}
		}
		#endregion // DateRemoveSN
		#endregion // Поля

		#region Прикладные связи

		#endregion // Прикладные связи

		#region Методы
		/// <summary>
		/// Создаёт новый объект и возвращает его
		/// </summary>
		/// <param name="isNew">Признак нового объекта</param>
		/// <returns></returns>
		public new static TRN GetInstance( bool isNew = true, Apartment apartment=null)
		{
            // With no apartment the object comes from the static BaseObject factory; otherwise it
            // is created inside the given apartment. The method is declared new static, so a call
            // made through a base class still returns the base type.
            if( apartment == null )
                return ( TRN ) BaseObject.GetInstance( _Entity, isNew );
            return ( TRN ) apartment.GetInstance( _Entity, isNew ); 
		}
		/// <summary>
		/// Создаёт объект и приводит его к состоянию, определённому значением первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа, определяющего состояние объекта. 
		/// Для составных первичных ключей необходимо передавать массивы object</param>
		/// <returns></returns>
		public new static TRN GetInstance( object primaryKey, Apartment apartment=null)
		{
            // A bool argument binds to the isNew overload, so a boolean primary key reaches this
            // overload only when passed as object. Composite keys are passed as object arrays.
            if( apartment == null )
                return ( TRN ) BaseObject.GetInstance( _Entity, primaryKey );
            return ( TRN ) apartment.GetInstance( _Entity, primaryKey ); 
		}
		#endregion

		#region Объявления полей для языка Expression
		/// <summary>
		/// Поле Code из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Код
		/// Не уникален
		/// Обязательно
		/// </summary>
		public static readonly StepString siaCode = new StepString( "Code" );
		/// <summary>
		/// Поле Name из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Наименование на русском языке
		/// Не уникален
		/// </summary>
		public static readonly StepString siaName = new StepString( "Name" );
		/// <summary>
		/// Поле NameLat из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Наименование на латинском языке
		/// Не уникален
		/// </summary>
		public static readonly StepString siaNameLat = new StepString( "NameLat" );
		/// <summary>
		/// Поле BenefitCode из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Код типа льготы
		/// Не уникален
		/// </summary>
		public static readonly StepString siaBenefitCode = new StepString( "BenefitCode" );
		/// <summary>
		/// Поле DateAdd из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Дата добавления записи лекарственного средства в корневой классификатор/справочник
		/// Не уникален
		/// </summary>
		public static readonly StepString siaDateAdd = new StepString( "DateAdd" );
		/// <summary>
		/// Поле DateRemove из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Дата исключения записи лекарственного средства из корневого классификатора/справочника
		/// Не уникален
		/// </summary>
		public static readonly StepString siaDateRemove = new StepString( "DateRemove" );
		/// <summary>
		/// Поле DateAddSN из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Дата добавления записи лекарственного средства в базовый (областной) национальный справочник СНЛП
		/// Не уникален
		/// </summary>
		public static readonly StepString siaDateAddSN = new StepString( "DateAddSN" );
		/// <summary>
		/// Поле DateRemoveSN из объекта 'справочник торговых наименований лекарственных средств' из контейнера 'Новый справочник ТН'
		/// Дата исключения записи лекарственного средства из базового (областного) национального справочника
		/// Не уникален
		/// </summary>
		public static readonly StepString siaDateRemoveSN = new StepString( "DateRemoveSN" );
		#endregion // Объявления полей для языка Expression
		
		#region Объявления ссылок для языка Expression

		#endregion // Объявления ссылок для языка Expression
	}

    /// <summary>
    /// класс для работы с объектом TRN_FORMS
    /// </summary>
    [System.Serializable]
    public class TRN_FORMS : DRUG_FORM
    {
        #region Константы
        /// <summary>
        /// Key of the link to TRN in Fields. The sipTrn StepString below carries the same name and
        /// must stay equal to it.
        /// </summary>
        public const string pTrn = "Trn";
        /// <summary>
        /// связь с описанием сущности
        /// </summary>
        public new const string ObjectDescription = "Формы выпуска для справочника торговых наименований";
        /// <summary>
        /// имя данного объекта в репозитарии
        /// </summary>
        public new const string _Entity = "AKUZ.TRN_FORMS";
        #endregion // Константы

        #region .ctor
        /// <summary>
        /// Shares the DRUG_FORM fields but is stored under its own entity AKUZ.TRN_FORMS.
        /// </summary>
        public TRN_FORMS()
            : base(_Entity)
        {
        }

        protected TRN_FORMS(string DataName) : base(DataName) { }

        protected TRN_FORMS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// вызывается при десериализации .Net объекта.
        /// </summary>
        /// <param name="info">Информация для сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected TRN_FORMS(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
        #endregion // .ctor

        #region Реализация абстрактных методов
        /// <summary>
        /// Must return TRN_FORMS so the casts in both GetInstance overloads succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new TRN_FORMS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new TRN_FORMS(DataName);
        }
        #endregion // Реализация абстрактных методов

        #region Параметры
		#region Trn
		/// <summary>
		/// Declared with new, so code holding the object as DRUG_FORM does not reach this accessor.
		/// Only calls typed as TRN_FORMS get the TRN-typed link.
		/// </summary>
		public new TRN Trn
		{
			get
			{
				 // A stored value of a type other than TRN throws InvalidCastException here.
				 return ( TRN ) Fields[ pTrn ].Value;
			}
			set
			{
				 Fields[ pTrn ].Value = value;
			}
		}
		#endregion // Trn
        #endregion // Параметры

        #region Прикладные связи

        #endregion // Прикладные связи

        #region Методы
        /// <summary>
        /// Создаёт новый объект и возвращает его
        /// </summary>
        /// <param name="isNew">Признак нового объекта</param>
        /// <returns></returns>
        public new static TRN_FORMS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the static factory; any other apartment creates the instance
            // inside it.
            if (apartment == null)
                return (TRN_FORMS)BaseObject.GetInstance(_Entity, isNew);
            return (TRN_FORMS)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Создаёт объект и приводит его к состоянию, определённому значением первичного ключа
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа, определяющего состояние объекта. 
        /// Для составных первичных ключей необходимо передавать массивы object</param>
        /// <returns></returns>
        public new static TRN_FORMS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (TRN_FORMS)BaseObject.GetInstance(_Entity, primaryKey);
            return (TRN_FORMS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Выполнение команд
        /// <summary>
        /// Определяет команды, которые могут выполняться с объектом TRN_FORMS
        /// </summary>
        /// <param name="collection">Коллекция, в которую добавляются допустимые команды</param>
        /// <param name="bo">Бизнес-объект, для которого запрашиваются допустимые команды</param>
        /// <param name="context">Контекст отображения объекта: Форма, Представление</param>
        /// <param name="requestType">Текущий контекст работы приложения (актуален в Клиентской части)</param>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }
        #endregion

        #region Создание справочников
		#endregion // Создание справочников

        #region Объявления полей для языка Expression
		#endregion // Объявления полей для языка Expression
		
		#region Объявления ссылок для языка Expression
		/// <summary>
		/// параметр ссылки на объект TRN
		/// </summary>
		public static readonly StepString sipTrn = new StepString( "Trn" );
		#endregion // Объявления ссылок для языка Expression
    }

    /// <summary>
    /// класс для работы с объектом TRN_REGIONAL
    /// </summary>	
    [System.Serializable]
    public class TRN_REGIONAL : AKUZDataObject
    {
        #region Константы
        /// <summary>
        /// псевдонимы полей
        /// </summary>
        public const string aTrnRegionalID = "TrnRegionalID";
        /// <summary>
        /// This list differs from TRN: it has a Guid primary key TrnRegionalID and keeps the
        /// Russian name under NameRus rather than Name. Code moved between the two classes must use
        /// the matching alias.
        /// </summary>
        public const string aCode = "Code";
        public const string aNameRus = "NameRus";
        public const string aNameLat = "NameLat";
        public const string aMedicationForm = "MedicationForm";
        /// <summary>
        /// Initialize sets IsMI to false for every new object.
        /// </summary>
        public const string aIsMI = "IsMI";

        /// <summary>
        /// псевдонимы выбора
        /// </summary>
        public const string chClassifierChoice = "ClassifierChoice";

        /// <summary>
        /// псевдонимы прикладных связей
        /// </summary>
        public const string pMnnRegional = "MnnRegional";

        /// <summary>
        /// связь с описанием сущности
        /// </summary>
        public new const string ObjectDescription = "Региональный справочник торговых наименований лекарств";
        /// <summary>
        /// имя данного объекта в репозитарии
        /// </summary>
        public new const string _Entity = "AKUZ.TRN_REGIONAL";
        #endregion // Константы

        #region .ctor
        public TRN_REGIONAL() : base(_Entity)
        {
        }

        protected TRN_REGIONAL(string DataName) : base(DataName) { }

        protected TRN_REGIONAL(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// вызывается при десериализации .Net объекта.
        /// </summary>
        /// <param name="info">Информация для сериализации.</param>
        /// <param name="context">Контекст сериализации.</param>
        protected TRN_REGIONAL(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
        #endregion // .ctor

        #region Реализация абстрактных методов
        /// <summary>
        /// Must return TRN_REGIONAL so the casts in GetInstance succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new TRN_REGIONAL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new TRN_REGIONAL(DataName);
        }
        #endregion // Реализация абстрактных методов

        #region Поля
        #region TrnRegionalID
        /// <summary>
        /// Поле TrnRegionalID из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Идентификатор записи
        /// Не уникален
        /// Первичный ключ
        /// Смысл задан
        /// </summary>
        public GuidField TrnRegionalID
        {
            get
            {
                return (GuidField)Fields[aTrnRegionalID];
            }
        }
        #endregion // TrnRegionalID
        #region Code
        /// <summary>
        /// Поле Code из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Код
        /// Не уникален
        /// Обязательно
        /// Смысл задан
        /// </summary>
        public IntField Code
        {
            get
            {
                return (IntField)Fields[aCode];
            }
        }
        #endregion // Code
        #region NameRus
        /// <summary>
        /// Поле NameRus из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Наименование на русском языке
        /// Не уникален
        /// </summary>
        public StringField NameRus
        {
            get
            {
                return (StringField)Fields[aNameRus];
            }
        }
        #endregion // NameRus
        #region NameLat
        /// <summary>
        /// Поле NameLat из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Наименование на латинском языке
        /// Не уникален
        /// </summary>
        public StringField NameLat
        {
            get
            {
                return (StringField)Fields[aNameLat];
            }
        }
        #endregion // NameLat
        #region MedicationForm
        /// <summary>
        /// Поле MedicationForm из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Лекарственная форма
        /// Не уникален
        /// </summary>
        public StringField MedicationForm
        {
            get
            {
                return (StringField)Fields[aMedicationForm];
            }
        }
        #endregion // MedicationForm
        #region IsMI
        /// <summary>
        /// Поле IsMI из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Признак - Медицинское изделие
        /// Не уникален
        /// Значение по умолчанию: Нет
        /// </summary>
        public BoolField IsMI
        {
            get
            {
                return (BoolField)Fields[aIsMI];
            }
        }
        #endregion // IsMI
        #endregion // Поля

        #region Константы выбора
        /// <summary>
        /// Values stored in the ClassifierChoice field: 0 means not set, 1 means set. Initialize
        /// does not assign this field.
        /// </summary>
        public static class _ClassifierChoice
        {
            /// <summary>
            /// Не установлено
            /// </summary>
            public const int _0 = 0;
            /// <summary>
            /// Установлено
            /// </summary>
            public const int _1 = 1;
        }
        /// <summary>
        /// Поле ClassifierChoice из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Выбран из классификатора
        /// Не уникален
        /// Значение по умолчанию: Не установленно
        /// </summary>
        public ChoiceField ClassifierChoice
        {
            get
            {
                // The cast assumes the description declares ClassifierChoice as a choice field.
                // Compare the stored value with the _ClassifierChoice constants.
                return (ChoiceField)Fields[chClassifierChoice];
            }
        }
        #endregion // Константы выбора

        #region Прикладные связи
        #region MnnRegional
        public MNN_REGIONAL MnnRegional
        {
            get
            {
                // A stored value of a type other than MNN_REGIONAL throws InvalidCastException
                // here.
                return (MNN_REGIONAL)Fields[pMnnRegional].Value;
            }
            set
            {
                Fields[pMnnRegional].Value = value;
            }
        }
        #endregion // MnnRegional

        #endregion // Прикладные связи

        #region Методы
        /// <summary>
        /// Создаёт новый объект и возвращает его
        /// </summary>
        /// <param name="isNew">Признак нового объекта</param>
        /// <returns></returns>
        public new static TRN_REGIONAL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the static factory; any other apartment creates the instance
            // inside it.
            if (apartment == null)
                return (TRN_REGIONAL)BaseObject.GetInstance(_Entity, isNew);
            return (TRN_REGIONAL)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Создаёт объект и приводит его к состоянию, определённому значением первичного ключа
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа, определяющего состояние объекта. 
        /// Для составных первичных ключей необходимо передавать массивы object</param>
        /// <returns></returns>
        public new static TRN_REGIONAL GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (TRN_REGIONAL)BaseObject.GetInstance(_Entity, primaryKey);
            return (TRN_REGIONAL)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Выполнение команд

        /// <summary>
        /// base.Initialize runs first, so the IsMI default written below is the last value set for
        /// that field during initialization.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Matches the default "Нет" declared in the field description.
            IsMI.Value = false;
        }
        #endregion

        #region Объявления полей для языка Expression
        /// <summary>
        /// Поле TrnRegionalID из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Идентификатор записи
        /// Не уникален
        /// Первичный ключ
        /// Смысл задан
        /// </summary>
        public static readonly StepString siaTrnRegionalID = new StepString("TrnRegionalID");
        /// <summary>
        /// Поле Code из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Код
        /// Не уникален
        /// Обязательно
        /// Смысл задан
        /// </summary>
        public static readonly StepString siaCode = new StepString("Code");
        /// <summary>
        /// Поле NameRus из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Наименование на русском языке
        /// Не уникален
        /// </summary>
        public static readonly StepString siaNameRus = new StepString("NameRus");
        /// <summary>
        /// Поле NameLat из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Наименование на латинском языке
        /// Не уникален
        /// </summary>
        public static readonly StepString siaNameLat = new StepString("NameLat");
        /// <summary>
        /// Поле MedicationForm из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Лекарственная форма
        /// Не уникален
        /// </summary>
        public static readonly StepString siaMedicationForm = new StepString("MedicationForm");
        /// <summary>
        /// Поле IsMI из объекта 'Региональный справочник торговых наименований лекарств' из контейнера 'Региональный справочник'
        /// Признак - Медицинское изделие
        /// Не уникален
        /// Значение по умолчанию: Нет
        /// </summary>
        public static readonly StepString siaIsMI = new StepString("IsMI");
        /// <summary>
        /// Выбор из справочника: 'Выбран из классификатора', 'AKUZ.TRN_REGIONAL.ClassifierChoice'
        /// Выбран из классификатора
        /// Установлено = 1
        /// Не установленно = 0
        /// </summary>
        public static readonly StepString sichClassifierChoice = new StepString("ClassifierChoice");
        #endregion // Объявления полей для языка Expression

        #region Объявления ссылок для языка Expression
        /// <summary>
        /// ссылка на объект MNN_REGIONAL
        /// </summary>
        public static readonly StepString sipMnnRegional = new StepString("MnnRegional");
        #endregion // Объявления ссылок для языка Expression
    }
}
