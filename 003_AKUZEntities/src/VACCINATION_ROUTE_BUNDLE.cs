using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Expressions;
using OBSC.Entities;
using FIAS.Entities;
using STOR.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using VCLib.Entities;
using System.Linq;
using _CS = VCLib.Expressions.ExpressionCS;
using _DM = VCLib.Expressions.ExpressionDM;
using AKUZ.Entities;


namespace AKUZ.Entities
{
  /// <summary>
  /// Связка этапа с курсом вакцинации
  /// </summary>
  [Serializable]
  public class VACCINATION_ROUTE_BUNDLE : AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Идентификатор связки этапа курса вакцинации
    /// </summary>
    public const string aVaccinationRouteBundleID = @"VaccinationRouteBundleID";
    
    /// <summary>
    /// Название
    /// </summary>
    public const string aName = @"Name";
    
    /// <summary>
    /// Номер этапа
    /// </summary>
    public const string aStageNumber = @"StageNumber";
    
    /// <summary>
    /// Недивидуальная/Плановая
    /// </summary>
    public const string chVaccinationType = @"VaccinationType";
    
    /// <summary>
    /// Связка курса вакцинации и этапа
    /// </summary>
    public const string pVaccinationRouteType = @"VaccinationRouteType";
    
    /// <summary>
    /// Коллекция курсов вакцинации в этапе
    /// </summary>
    public const string cVaccinationRouteLibraryLinks = @"VaccinationRouteLibraryLinks";
    #endregion
    #region MetaData
    /// <summary>
    /// Описание объекта данных
    /// </summary>
		public const string ObjectDescription = @"Связка этапа с курсом вакцинации";
    /// <summary>
    /// Имя сущности, представленной классом.
    /// </summary>
    public const string _Entity = @"AKUZ.VACCINATION_ROUTE_BUNDLE";
    #endregion

    #region Constructors
    /// <summary>
    /// Конструктор для создания нового объекта
    /// </summary>
    public VACCINATION_ROUTE_BUNDLE() 
			: base(_Entity)
    {
    }
  
    /// <summary>
    /// Конструктор для создания нового объекта с широкими возможностями управления
    /// </summary>
    /// <param name="DataName">Название описания объекта</param>
    protected VACCINATION_ROUTE_BUNDLE(string DataName)
    : base(DataName)
    {
    }

		/// <summary>
		/// Конструктор, формирующий объект с явным указанием описания, квартиры и ключа и читающий его из БД
		/// </summary>
		/// <param name="od">Описание объекта данных</param>
		/// <param name="apartment">Экземпляр, который будет владеть объектом</param>
		/// <param name="pkValue">Значение первичного ключа объекта, который требуется прочитать из БД</param>
		protected VACCINATION_ROUTE_BUNDLE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Сериализуемые данные</param>
    /// <param name="context">Контекст сериализации</param>
    protected VACCINATION_ROUTE_BUNDLE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }
    #endregion
    #region Handlers
    /// <summary>
    /// Обработчик создания экземпляра объекта. Одновременно с описанием могут задаваться квартира и значение первичного ключа объекта, который требуется прочитать из БД
    /// </summary>
    /// <param name="od">Описание</param>
    /// <param name="apartment">квартира</param>
    /// <param name="primaryKey">первичный ключ</param>
    /// <returns>Вновьсоздаваемый объект</returns>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // The base class calls this hook to build an object read by primary key. It must return this
      // type, or the casts in GetInstance fail.
      return new VACCINATION_ROUTE_BUNDLE(od, apartment, pkValue);
    }

    /// <summary>
    /// Обработчик создания экземпляра объекта.
    /// </summary>
    /// <returns>Вновьсоздаваемый объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName, so a derived description's name is kept instead of being replaced by
      // _Entity.
      return new VACCINATION_ROUTE_BUNDLE(DataName);
    }
    #endregion
    // Гибкие поля доступа к полям
		#region Attribute Fields
    /// <summary>
    /// Идентификатор связки этапа курса вакцинации
    /// </summary>
    public GuidField VaccinationRouteBundleID
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Primary key field, found by the metadata name held in aVaccinationRouteBundleID.
        return (GuidField)Fields[ aVaccinationRouteBundleID ];
      }
    }
    /// <summary>
    /// Название
    /// </summary>
    public StringField Name
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return (StringField)Fields[ aName ];
      }
    }
    /// <summary>
    /// Номер этапа
    /// </summary>
    public IntField StageNumber
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Stage number is a plain IntField. Nothing here checks its range, or whether it is unique
        // within a course.
        return (IntField)Fields[ aStageNumber ];
      }
    }
    /// <summary>
    /// Недивидуальная/Плановая
    /// </summary>
    public ChoiceField VaccinationType
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Valid values are the _VaccinationType constants 0 to 4. Initialize sets 0 on new
        // bundles.
        return (ChoiceField)Fields[ chVaccinationType ];
      }
    }
		#endregion

		// Свойства доступа к полям
		#region Fields
    /// <summary>
    /// Связка курса вакцинации и этапа
    /// </summary>
    public VACCINATION_ROUTE_TYPE VaccinationRouteType
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Owning course. The bundle is an item of VACCINATION_ROUTE_TYPE.VaccinationRouteBundles,
        // and that class's required paths start from there.
        return (VACCINATION_ROUTE_TYPE)Fields[ pVaccinationRouteType ].Value;
      }
      set
      {
        Fields[ pVaccinationRouteType ].Value = value;
      }
    }
    /// <summary>
    /// Коллекция курсов вакцинации в этапе
    /// </summary>
    public ChildList VaccinationRouteLibraryLinks
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Items are VACCINATION_ROUTE_LIBRARY_LINK objects. InternalValidate validates each one.
        return ( ChildList )Fields[ cVaccinationRouteLibraryLinks ];
      }
    }
		#endregion
    #region GetClasses
    /// <summary>
		/// Получить/создать экземпляр данного объекта. 
		/// </summary>
		/// <remarks>
		/// Предлагается использовать всегда данный способ создания объекта.
		/// example
		/// <code>
    /// ////Регистрация события и вычисление атрибутов: Вариант "Снаружи события"
    /// void Calculator_GetDependent3(_CS.ExpressionCalculatorContext ctx, _CS.ExpressionBasicHandler handler)
    /// {
    ///   //Добавить новый экземпляр объекта 
    ///   XXXXXX a = XXXXXX.GetInstance();
    /// }
		/// </code>
		/// </example>
		/// </remarks>
		/// <param name="isNew">Создание нового объекта</param>
    /// <param name="apartment">Квартира для кеширования объекта</param>
    /// <returns>Экземпляр объекта представленного данным классом</returns>
    public static VACCINATION_ROUTE_BUNDLE GetInstance( bool isNew = true, Apartment apartment = null )
    {
      // Without an apartment the instance comes from BaseObject. With one, the apartment creates
      // and caches it.
      if( apartment == null )
      {
          return (VACCINATION_ROUTE_BUNDLE)BaseObject.GetInstance( _Entity, isNew );    
      }
      return (VACCINATION_ROUTE_BUNDLE)apartment.GetInstance( _Entity, isNew );
    }

    /// <summary>
		/// Получить/создать экземпляр данного объекта. 
		/// </summary>
		/// <remarks>
		/// Предлагается использовать всегда данный способ создания объекта.
		/// example
		/// <code>
    /// ////Выборка существующего экземпляра объекта XXXXXX
    /// void Calculator_GetDependent3(_CS.ExpressionCalculatorContext ctx, _CS.ExpressionBasicHandler handler)
    /// {
    ///   var o = XXXXXX.GetInstance();
    ///   //Получить первичный ключ существующего объекта 
    ///   var pk = ctx.ReadValue(null) as _DM.TYPE_ID_REF;
    ///   //Выборка из базы данных существующего объекта XXXXXX
    ///   o.Assign(pk.Value, null);
    /// }
		/// </code>
		/// </example>
		/// </remarks>
    /// <param name="primaryKey">Первичный ключ объекта в БД</param>
    /// <param name="apartment">Квартира для кеширования объекта</param>
		/// <returns>Экземпляр объекта представленного данным классом</returns>
    public static VACCINATION_ROUTE_BUNDLE GetInstance( object primaryKey, Apartment apartment = null )
    {
      // Same split for an existing object read by primaryKey.
      if( apartment == null )
      {
          return (VACCINATION_ROUTE_BUNDLE)BaseObject.GetInstance( _Entity, primaryKey );    
      }
      return (VACCINATION_ROUTE_BUNDLE)apartment.GetInstance( _Entity, primaryKey );
    }
    #endregion
		#region Steps
    /// <summary>
    /// Путь разрешения ссылки "Идентификатор связки этапа курса вакцинации"
    /// </summary>
    public static readonly StepString siaVaccinationRouteBundleID = new StepString( @"VaccinationRouteBundleID" );

    /// <summary>
    /// Путь разрешения ссылки "Название"
    /// </summary>
    public static readonly StepString siaName = new StepString( @"Name" );

    /// <summary>
    /// Путь разрешения ссылки "Номер этапа"
    /// </summary>
    public static readonly StepString siaStageNumber = new StepString( @"StageNumber" );

    /// <summary>
    /// Путь разрешения ссылки "Недивидуальная/Плановая"
    /// </summary>
    public static readonly StepString sichVaccinationType = new StepString( @"VaccinationType" );

    /// <summary>
    /// Путь разрешения ссылки "Связка курса вакцинации и этапа"
    /// </summary>
    public static readonly StepString sipVaccinationRouteType = new StepString( @"VaccinationRouteType" );

    /// <summary>
    /// Путь разрешения ссылки "Коллекция курсов вакцинации в этапе"
    /// </summary>
    public static readonly StepString sicVaccinationRouteLibraryLinks = new StepString( @"VaccinationRouteLibraryLinks" );
		#endregion

    #region DefaultValues
    /// <summary>
    /// Инициализирует значения по умолчанию
    /// </summary>
    protected override void Initialize()
    {
      // Base initialization runs first, so the type default set next is the value a new bundle
      // starts with.
      base.Initialize();
    
      // New bundles start as _VaccinationType._0, planned.
      VaccinationType.Value = _VaccinationType._0;
    }
	  #endregion
    #region RequiredAttributesRegion
    /// <summary>
    /// Процедура возвращает список необходимых атрибутов для выполнения контекста
    /// </summary>
    /// <param name="context">Контекст вычисления</param>
    /// <returns>Список цепочек</returns>
    public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
    {
      // Paths from the base class are kept and only extended.
      var resList = base.GetRequiredAttributes( context );
      
      // The links are requested only for validation, because only InternalValidate walks them.
      // Other contexts do not load them for this object.
      if( context is ValidationContext )
      {
        resList.Add
          (
            new Path( sicVaccinationRouteLibraryLinks )
          );
      }
    
      return resList;
    }
    #endregion
    #region ValidationRegion
    /// <summary>
    /// Процедура выполняет проверки объекта
    /// </summary>
    /// <param name="context">Контекст валидации объекта</param>
    /// <returns>Список ошибок</returns>
    protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
    {
      ValidateErrorsCollection result = base.InternalValidate( context );

      // Each link is validated in the same context and its errors are joined into the result. With
      // no links, only the base errors are returned.
      foreach ( var item in VaccinationRouteLibraryLinks )
      {
        // Every item is cast to BaseObject, so an item of another type throws InvalidCastException
        // here.
        result.Join( ( ( BaseObject )item ).Validate( context ) );
      }  

      return result;
    }
    #endregion

    /// <summary>
    /// Класс хранит константы названий состояний объекта
    /// </summary>
    public static class _VaccinationType
    {
      ///<summary>
      /// Состояние хранит константу 'Плановая'
      ///</summary>
      public const int _0 = 0;
      ///<summary>
      /// Состояние хранит константу 'Подменная'
      ///</summary>
      public const int _1 = 1;
      ///<summary>
      /// Состояние хранит константу 'Экстренная'
      ///</summary>
      public const int _2 = 2;
      ///<summary>
      /// Состояние хранит константу 'Нет таких'
      ///</summary>
      public const int _3 = 3;
      ///<summary>
      /// Состояние хранит константу 'Не санкционированная'
      ///</summary>
      public const int _4 = 4;
    }

  }
}
