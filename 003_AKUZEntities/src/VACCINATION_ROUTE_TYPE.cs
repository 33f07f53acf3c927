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
using _CS = VCLib.Expressions.ExpressionCS;
using _DM = VCLib.Expressions.ExpressionDM;
using AKUZ.Entities;


namespace AKUZ.Entities
{
  /// <summary>
  /// Справочник курсов вакцинации
  /// </summary>
  [Serializable]
  public class VACCINATION_ROUTE_TYPE : AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Идентификатор вакцинации в справочнике
    /// </summary>
    public const string aVaccinationRouteTypeID = @"VaccinationRouteTypeID";
    
    /// <summary>
    /// Код вида вакцинации
    /// </summary>
    public const string aCode = @"Code";
    
    /// <summary>
    /// Наименование
    /// </summary>
    public const string aName = @"Name";
    
    /// <summary>
    /// Мед. услуга
    /// </summary>
    public const string pMedicalService = @"MedicalService";
    
    /// <summary>
    /// Вид профилактики
    /// </summary>
    public const string pDirectionPerpose = @"DirectionPerpose";
    
    /// <summary>
    /// Коллекция курсов вакцинации
    /// </summary>
    public const string cVaccinationRouteBundles = @"VaccinationRouteBundles";
    #endregion
    #region MetaData
    /// <summary>
    /// Описание объекта данных
    /// </summary>
		public const string ObjectDescription = @"Справочник курсов вакцинации";
    /// <summary>
    /// Имя сущности, представленной классом.
    /// </summary>
    public const string _Entity = @"AKUZ.VACCINATION_ROUTE_TYPE";
    #endregion

    #region Constructors
    /// <summary>
    /// Конструктор для создания нового объекта
    /// </summary>
    public VACCINATION_ROUTE_TYPE() 
			: base(_Entity)
    {
    }
  
    /// <summary>
    /// Конструктор для создания нового объекта с широкими возможностями управления
    /// </summary>
    /// <param name="DataName">Название описания объекта</param>
    protected VACCINATION_ROUTE_TYPE(string DataName)
    : base(DataName)
    {
    }

		/// <summary>
		/// Конструктор, формирующий объект с явным указанием описания, квартиры и ключа и читающий его из БД
		/// </summary>
		/// <param name="od">Описание объекта данных</param>
		/// <param name="apartment">Экземпляр, который будет владеть объектом</param>
		/// <param name="pkValue">Значение первичного ключа объекта, который требуется прочитать из БД</param>
		protected VACCINATION_ROUTE_TYPE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Сериализуемые данные</param>
    /// <param name="context">Контекст сериализации</param>
    protected VACCINATION_ROUTE_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
      return new VACCINATION_ROUTE_TYPE(od, apartment, pkValue);
    }

    /// <summary>
    /// Обработчик создания экземпляра объекта.
    /// </summary>
    /// <returns>Вновьсоздаваемый объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName, so a derived description's name is kept instead of being replaced by
      // _Entity.
      return new VACCINATION_ROUTE_TYPE(DataName);
    }
    #endregion
    // Гибкие поля доступа к полям
		#region Attribute Fields
    /// <summary>
    /// Идентификатор вакцинации в справочнике
    /// </summary>
    public GuidField VaccinationRouteTypeID
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Primary key field, found by the metadata name held in aVaccinationRouteTypeID.
        return (GuidField)Fields[ aVaccinationRouteTypeID ];
      }
    }
    /// <summary>
    /// Код вида вакцинации
    /// </summary>
    public StringField Code
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // The code is stored as text, so compare it as a string.
        return (StringField)Fields[ aCode ];
      }
    }
    /// <summary>
    /// Наименование
    /// </summary>
    public StringField Name
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return (StringField)Fields[ aName ];
      }
    }
		#endregion

		// Свойства доступа к полям
		#region Fields
    /// <summary>
    /// Мед. услуга
    /// </summary>
    public MEDICAL_SERVICE MedicalService
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return (MEDICAL_SERVICE)Fields[ pMedicalService ].Value;
      }
      set
      {
        Fields[ pMedicalService ].Value = value;
      }
    }
    /// <summary>
    /// Вид профилактики
    /// </summary>
    public ENUMS DirectionPerpose
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // The attribute name is spelled DirectionPerpose in pDirectionPerpose and must match the
        // metadata exactly as written.
        return (ENUMS)Fields[ pDirectionPerpose ].Value;
      }
      set
      {
        Fields[ pDirectionPerpose ].Value = value;
      }
    }
    /// <summary>
    /// Коллекция курсов вакцинации
    /// </summary>
    public ChildList VaccinationRouteBundles
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Items are VACCINATION_ROUTE_BUNDLE objects. Both required paths below start from this
        // collection.
        return ( ChildList )Fields[ cVaccinationRouteBundles ];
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
    public static VACCINATION_ROUTE_TYPE GetInstance( bool isNew = true, Apartment apartment = null )
    {
      // Without an apartment the instance comes from BaseObject. With one, the apartment creates
      // and caches it.
      if( apartment == null )
      {
          return (VACCINATION_ROUTE_TYPE)BaseObject.GetInstance( _Entity, isNew );    
      }
      return (VACCINATION_ROUTE_TYPE)apartment.GetInstance( _Entity, isNew );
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
    public static VACCINATION_ROUTE_TYPE GetInstance( object primaryKey, Apartment apartment = null )
    {
      // Same split for an existing object read by primaryKey.
      if( apartment == null )
      {
          return (VACCINATION_ROUTE_TYPE)BaseObject.GetInstance( _Entity, primaryKey );    
      }
      return (VACCINATION_ROUTE_TYPE)apartment.GetInstance( _Entity, primaryKey );
    }
    #endregion
		#region Steps
    /// <summary>
    /// Путь разрешения ссылки "Идентификатор вакцинации в справочнике"
    /// </summary>
    public static readonly StepString siaVaccinationRouteTypeID = new StepString( @"VaccinationRouteTypeID" );

    /// <summary>
    /// Путь разрешения ссылки "Код вида вакцинации"
    /// </summary>
    public static readonly StepString siaCode = new StepString( @"Code" );

    /// <summary>
    /// Путь разрешения ссылки "Наименование"
    /// </summary>
    public static readonly StepString siaName = new StepString( @"Name" );

    /// <summary>
    /// Путь разрешения ссылки "Мед. услуга"
    /// </summary>
    public static readonly StepString sipMedicalService = new StepString( @"MedicalService" );

    /// <summary>
    /// Путь разрешения ссылки "Вид профилактики"
    /// </summary>
    public static readonly StepString sipDirectionPerpose = new StepString( @"DirectionPerpose" );

    /// <summary>
    /// Путь разрешения ссылки "Коллекция курсов в справочнике"
    /// </summary>
    public static readonly StepString sicVaccinationRouteBundles = new StepString( @"VaccinationRouteBundles" );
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
      
      // Added for every context, not only validation. It loads the name of each vaccine along
      // bundles, then library links, then vaccine. The vaccine step is taken from
      // VACCINATION_EVENT_LINK_VACCINE, but it resolves on VACCINATION_ROUTE_LIBRARY_LINK because
      // both steps are the text "VaccineLibrary".
      resList.Add
        (
          new Path( sicVaccinationRouteBundles, 
                    VACCINATION_ROUTE_BUNDLE.sicVaccinationRouteLibraryLinks,
                    VACCINATION_EVENT_LINK_VACCINE.sipVaccineLibrary,
                    VACCINE_LIBRARY.siaName
                  )
        );
        
      // Same path ending in the vaccine Code, so both the name and the code are loaded together.
      resList.Add
        (
          new Path( sicVaccinationRouteBundles, 
                    VACCINATION_ROUTE_BUNDLE.sicVaccinationRouteLibraryLinks,
                    VACCINATION_EVENT_LINK_VACCINE.sipVaccineLibrary,
                    VACCINE_LIBRARY.siaCode
                  )
        );

      return resList;
    }
    #endregion
  }
}
