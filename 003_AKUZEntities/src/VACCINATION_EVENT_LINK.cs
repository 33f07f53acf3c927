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
  /// Связка назначений случая с справочником направлений
  /// </summary>
  [Serializable]
  public class VACCINATION_EVENT_LINK : AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Название атрибута "Идентификатор связки случая вакцинации с вакцинацией"
    /// </summary>
    public const string aVaccinationEventLinkID = @"VaccinationEventLinkID";
    
    /// <summary>
    /// Название атрибута "Дата выполнения"
    /// </summary>
    public const string aExecutionDate = @"ExecutionDate";
    
    /// <summary>
    /// Название связи "Случай вакцинации"
    /// </summary>
    public const string pVaccinationEvent = @"VaccinationEvent";
    
    /// <summary>
    /// Название коллекции "Вакцины связки с вакцинацией"
    /// </summary>
    public const string cVaccinationEventLinkVaccines = @"VaccinationEventLinkVaccines";
    
    /// <summary>
    /// Название атрибута "Состояние"
    /// </summary>
    public const string chStatus = @"Status";
    
    /// <summary>
    /// Название вычислимого атрибута "Полный путь "
    /// </summary>
    public const string pcRouteToVaccination = @"cRouteToVaccination";
    #endregion
    #region MetaData
    /// <summary>
    /// Описание объекта данных
    /// </summary>
		public const string ObjectDescription = @"Связка назначений случая с справочником направлений";
    /// <summary>
    /// Имя сущности, представленной классом.
    /// </summary>
    public const string _Entity = @"AKUZ.VACCINATION_EVENT_LINK";
    #endregion

    #region Constructors
    /// <summary>
    /// Конструктор для создания нового объекта
    /// </summary>
    public VACCINATION_EVENT_LINK() 
			: base(_Entity)
    {
    }
  
    /// <summary>
    /// Конструктор для создания нового объекта с широкими возможностями управления
    /// </summary>
    /// <param name="DataName">Название описания объекта</param>
    protected VACCINATION_EVENT_LINK(string DataName)
    : base(DataName)
    {
    }

		/// <summary>
		/// Конструктор, формирующий объект с явным указанием описания, квартиры и ключа и читающий его из БД
		/// </summary>
		/// <param name="od">Описание объекта данных</param>
		/// <param name="apartment">Экземпляр, который будет владеть объектом</param>
		/// <param name="pkValue">Значение первичного ключа объекта, который требуется прочитать из БД</param>
		protected VACCINATION_EVENT_LINK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Сериализуемые данные</param>
    /// <param name="context">Контекст сериализации</param>
    protected VACCINATION_EVENT_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
      // exact type, or the casts in GetInstance fail.
      return new VACCINATION_EVENT_LINK(od, apartment, pkValue);
    }

    /// <summary>
    /// Обработчик создания экземпляра объекта.
    /// </summary>
    /// <returns>Вновьсоздаваемый объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName rather than _Entity, so an object built from a derived description keeps
      // that description's name.
      return new VACCINATION_EVENT_LINK(DataName);
    }
    #endregion
    // Гибкие поля доступа к полям
		#region Attribute Fields
    /// <summary>
    /// Идентификатор связки
    /// </summary>
    public GuidField VaccinationEventLinkID
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // The field is looked up by the metadata name held in aVaccinationEventLinkID. The
        // constant and the metadata must stay equal, or the lookup or the GuidField cast fails.
        return (GuidField)Fields[ aVaccinationEventLinkID ];
      }
    }
    /// <summary>
    /// Дата выполнения
    /// </summary>
    public DateTimeField ExecutionDate
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return (DateTimeField)Fields[ aExecutionDate ];
      }
    }
		#endregion

		// Свойства доступа к полям
		#region Fields
    /// <summary>
    /// Случай вакцинации
    /// </summary>
    public VACCINATION_EVENT VaccinationEvent
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Returns null when no event is set. Both derived attributes in CalculateAttribute read
        // AmbulanceRecords through this property, so they need it set.
        return (VACCINATION_EVENT)Fields[ pVaccinationEvent ].Value;
      }
      set
      {
        Fields[ pVaccinationEvent ].Value = value;
      }
    }
    /// <summary>
    /// Вакцины связки с вакцинацией
    /// </summary>
    public ChildList VaccinationEventLinkVaccines
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Items are enumerated as VACCINATION_EVENT_LINK_VACCINE in the route computation. An item
        // of any other type there throws InvalidCastException.
        return ( ChildList )Fields[ cVaccinationEventLinkVaccines ];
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
    public static VACCINATION_EVENT_LINK GetInstance( bool isNew = true, Apartment apartment = null )
    {
      // Without an apartment the instance comes from BaseObject. With one, the apartment creates
      // and caches it. isNew chooses a new object.
      if( apartment == null )
      {
          return (VACCINATION_EVENT_LINK)BaseObject.GetInstance( _Entity, isNew );    
      }
      return (VACCINATION_EVENT_LINK)apartment.GetInstance( _Entity, isNew );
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
    public static VACCINATION_EVENT_LINK GetInstance( object primaryKey, Apartment apartment = null )
    {
      // Same split for an existing object read by primaryKey.
      if( apartment == null )
      {
          return (VACCINATION_EVENT_LINK)BaseObject.GetInstance( _Entity, primaryKey );    
      }
      return (VACCINATION_EVENT_LINK)apartment.GetInstance( _Entity, primaryKey );
    }
    #endregion
		#region Steps
    /// <summary>
    /// Путь разрешения ссылки "Идентификатор связки случая вакцинации с вакцинацией"
    /// </summary>
    public static readonly StepString siaVaccinationEventLinkID = new StepString( @"VaccinationEventLinkID" );

    /// <summary>
    /// Путь разрешения ссылки "Дата выполнения"
    /// </summary>
    public static readonly StepString siaExecutionDate = new StepString( @"ExecutionDate" );

    /// <summary>
    /// Путь разрешения ссылки "Случай вакцинации"
    /// </summary>
    public static readonly StepString sipVaccinationEvent = new StepString( @"VaccinationEvent" );

    /// <summary>
    /// Путь разрешения ссылки "Вакцины связки с вакцинацией"
    /// </summary>
    public static readonly StepString sicVaccinationEventLinkVaccines = new StepString( @"VaccinationEventLinkVaccines" );

    /// <summary>
    /// Путь разрешения ссылки "Состояние"
    /// </summary>
    public static readonly StepString sichStatus = new StepString( @"Status" );
		#endregion
    #region Reflection attribute handler

    /// <summary>
    /// Путь разрешения ссылки "Полный путь "
    /// </summary>
    public static readonly StepString sipcRouteToVaccination = new StepString( @"cRouteToVaccination" );
    #region ProfileStep

    /// <summary>
    /// Первый шаг в разрешении пути "Полный путь "
    /// </summary>
    public ROUTE_TO_VACCINATION cRouteToVaccination
    {
      get
      {
        // The value comes from the pcRouteToVaccination case of CalculateAttribute, because the
        // step text equals that constant.
        return ( ROUTE_TO_VACCINATION )GetAttribute( sipcRouteToVaccination );
      }
    }

    #endregion
    /// <summary>
    /// Класс хранит константы названий состояний объекта
    /// </summary>
    public static class _Status
    {
      ///<summary>
      /// Состояние хранит константу 'Новый'
      ///</summary>
      public const int _0 = 0;
      ///<summary>
      /// Состояние хранит константу 'Введено'
      ///</summary>
      public const int _1 = 1;
      ///<summary>
      /// Состояние хранит константу 'Отменено'
      ///</summary>
      public const int _2 = 2;
    }

    /// <summary>
    /// Обработчик пересчета атрибутов
    /// </summary>
    /// <param name="attribute">Атрибут, значение которого должно быть вычислено</param>
    /// <param name="step">Шаг, содержащий имя атрибута</param>
    protected override void CalculateAttribute( IObjectField of, StepString step )
    {
      // Dispatch is by description name, so the case labels must equal the metadata attribute
      // names exactly.
      string name = of.Description.Name;

      switch ( name )
      {
        case chStatus:
          #region Status
          // Status starts as New (0). It stays New if no route is found, or if no accept or cancel
          // record refers to the route.
          of.Value = _Status._0;
          // Reading this property runs the route computation below, so Status always follows the
          // current route.
          var rtv = cRouteToVaccination;
          if ( rtv == null )
            return;
          // Records are walked in AmbulanceRecords order and the walk never stops early, so the
          // last matching accept or cancel record wins. For example, accept then cancel gives 2,
          // while cancel then accept gives 1.
          foreach ( var item in VaccinationEvent.AmbulanceRecords )
          {
            var vaccAccept = item as VACCINATION_ACCEPT;
            if ( vaccAccept != null )
            {
              foreach ( var rel in vaccAccept.Relationships )
              {
                // Every relationship is cast to MEDICAL_RECORD_RELATIONSHIP. A record matches when
                // its linked medical record equals this route.
                if ( ( ( MEDICAL_RECORD_RELATIONSHIP )rel ).MedicalRecordLink.Equals( rtv ) )
                {
                  of.Value = _Status._1;
                  // This leaves only the relationship loop, so later records can still change the
                  // status.
                  break;
                }
              }
            }
            else
            {
              // Records that are neither accept nor cancel leave the status unchanged.
              var vaccCancel = item as VACCINATION_CANCEL;
              if ( vaccCancel != null )
              {
                foreach ( var rel in vaccCancel.Relationships )
                {
                  if ( ( ( MEDICAL_RECORD_RELATIONSHIP )rel ).MedicalRecordLink.Equals( rtv ) )
                  {
                    of.Value = _Status._2;
                    break;
                  }
                }
              }
            }
          }
          #endregion
          break;
        case pcRouteToVaccination:
          // The value stays null when no route record shares a vaccine with this link, and Status
          // then stays New.
          of.Value = null;
          foreach ( var item in VaccinationEvent.AmbulanceRecords )
          {
            var rtv_ = item as ROUTE_TO_VACCINATION;
            if ( rtv_ != null )
            {
              // A route matches when any vaccine of this link equals a vaccine in its RtvLinkVgs.
              // An empty vaccine list on either side never matches.
              foreach ( VACCINATION_EVENT_LINK_VACCINE veLinkVaccine in VaccinationEventLinkVaccines )
              {
                bool isVal = true;
                foreach ( RTV_LINK_VG rtvl in rtv_.RtvLinkVgs )
                {
                  if ( veLinkVaccine.VaccineLibrary.Equals( rtvl.VaccineLibrary ) )
                  {
                    // isVal set to false marks that a shared vaccine was found.
                    isVal = false;
                    break;
                  }
                }
                if ( !isVal )
                {
                  of.Value = rtv_;
                  // This leaves only the vaccine loop and the outer walk goes on, so the last
                  // matching route record wins. For example, routes R1 then R2, both sharing a
                  // vaccine, give R2.
                  break;
                }
              }
            }
          }
          break;
        default:
          // Any other calculated attribute is left to the base class.
          base.CalculateAttribute( of, step );
          break;
      }
    }
    #endregion
  }
}
