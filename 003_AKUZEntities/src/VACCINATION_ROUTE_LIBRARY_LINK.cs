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
  /// Связь справочника направлений на вацинацию с справочником вакцинопрофилактики
  /// </summary>
  [Serializable]
  public class VACCINATION_ROUTE_LIBRARY_LINK : AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Название атрибута "Идентификатор связки ктурса вакцинации с вакциной"
    /// </summary>
    public const string aVaccinationRouteLibraryLinkID = @"VaccinationRouteLibraryLinkID";
    
    /// <summary>
    /// Название связи "Связка курса вакцинации с этапом"
    /// </summary>
    public const string pVaccinationRouteBundle = @"VaccinationRouteBundle";
    
    /// <summary>
    /// Название связи "Вакцина"
    /// </summary>
    public const string pVaccineLibrary = @"VaccineLibrary";
    #endregion
    #region MetaData
    /// <summary>
    /// Описание объекта данных
    /// </summary>
		public const string ObjectDescription = @"Связь справочника направлений на вацинацию с справочником вакцинопрофилактики";
    /// <summary>
    /// Имя сущности, представленной классом.
    /// </summary>
    public const string _Entity = @"AKUZ.VACCINATION_ROUTE_LIBRARY_LINK";
    #endregion

    #region Constructors
    /// <summary>
    /// Конструктор для создания нового объекта
    /// </summary>
    public VACCINATION_ROUTE_LIBRARY_LINK() 
			: base(_Entity)
    {
    }
  
    /// <summary>
    /// Конструктор для создания нового объекта с широкими возможностями управления
    /// </summary>
    /// <param name="DataName">Название описания объекта</param>
    protected VACCINATION_ROUTE_LIBRARY_LINK(string DataName)
    : base(DataName)
    {
    }

		/// <summary>
		/// Конструктор, формирующий объект с явным указанием описания, квартиры и ключа и читающий его из БД
		/// </summary>
		/// <param name="od">Описание объекта данных</param>
		/// <param name="apartment">Экземпляр, который будет владеть объектом</param>
		/// <param name="pkValue">Значение первичного ключа объекта, который требуется прочитать из БД</param>
		protected VACCINATION_ROUTE_LIBRARY_LINK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Сериализуемые данные</param>
    /// <param name="context">Контекст сериализации</param>
    protected VACCINATION_ROUTE_LIBRARY_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
      return new VACCINATION_ROUTE_LIBRARY_LINK(od, apartment, pkValue);
    }

    /// <summary>
    /// Обработчик создания экземпляра объекта.
    /// </summary>
    /// <returns>Вновьсоздаваемый объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName, so a derived description's name is kept instead of being replaced by
      // _Entity.
      return new VACCINATION_ROUTE_LIBRARY_LINK(DataName);
    }
    #endregion
    // Гибкие поля доступа к полям
		#region Attribute Fields
    /// <summary>
    /// Идентификатор связки
    /// </summary>
    public GuidField VaccinationRouteLibraryLinkID
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Primary key field, found by the metadata name held in aVaccinationRouteLibraryLinkID.
        return (GuidField)Fields[ aVaccinationRouteLibraryLinkID ];
      }
    }
		#endregion

		// Свойства доступа к полям
    #region Fields
    /// <summary>
    /// Связка курса вакцинации с этапом
    /// </summary>
    public VACCINATION_ROUTE_BUNDLE VaccinationRouteBundle
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Parent bundle. The link is an item of
        // VACCINATION_ROUTE_BUNDLE.VaccinationRouteLibraryLinks and is validated whenever that
        // bundle is validated.
        return ( VACCINATION_ROUTE_BUNDLE )Fields[ pVaccinationRouteBundle ].Value;
      }
      set
      {
        Fields[ pVaccinationRouteBundle ].Value = value;
      }
    }

    /// <summary>
    /// Вакцина
    /// </summary>
    public VACCINE_LIBRARY VaccineLibrary
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // VACCINATION_ROUTE_TYPE loads this vaccine's Name and Code through a path step with the
        // text "VaccineLibrary". Renaming this attribute breaks those paths.
        return ( VACCINE_LIBRARY )Fields[ pVaccineLibrary ].Value;
      }
      set
      {
        Fields[ pVaccineLibrary ].Value = value;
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
    public static VACCINATION_ROUTE_LIBRARY_LINK GetInstance( bool isNew = true, Apartment apartment = null )
    {
      // Without an apartment the instance comes from BaseObject. With one, the apartment creates
      // and caches it.
      if( apartment == null )
      {
          return (VACCINATION_ROUTE_LIBRARY_LINK)BaseObject.GetInstance( _Entity, isNew );    
      }
      return (VACCINATION_ROUTE_LIBRARY_LINK)apartment.GetInstance( _Entity, isNew );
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
    public static VACCINATION_ROUTE_LIBRARY_LINK GetInstance( object primaryKey, Apartment apartment = null )
    {
      // Same split for an existing object read by primaryKey.
      if( apartment == null )
      {
          return (VACCINATION_ROUTE_LIBRARY_LINK)BaseObject.GetInstance( _Entity, primaryKey );    
      }
      return (VACCINATION_ROUTE_LIBRARY_LINK)apartment.GetInstance( _Entity, primaryKey );
    }
    #endregion
		#region Steps

    /// <summary>
    /// Путь разрешения ссылки "Идентификатор связки ктурса вакцинации с вакциной"
    /// </summary>
    public static readonly StepString siaVaccinationRouteLibraryLinkID = new StepString( @"VaccinationRouteLibraryLinkID" );

    /// <summary>
    /// Путь разрешения ссылки "Связка курса вакцинации с этапом"
    /// </summary>
    public static readonly StepString sipVaccinationRouteBundle = new StepString( @"VaccinationRouteBundle" );

    /// <summary>
    /// Путь разрешения ссылки "Вакцина"
    /// </summary>
    public static readonly StepString sipVaccineLibrary = new StepString( @"VaccineLibrary" );
		#endregion

  }
}
