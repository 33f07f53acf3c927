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
  /// Вакцины связки со случаем вакцинации
  /// </summary>
  [Serializable]
  public class VACCINATION_EVENT_LINK_VACCINE : AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Название атрибута "Идентификатор вакцины связки"
    /// </summary>
    public const string aVaccinationEventLinkVaccineID = @"VaccinationEventLinkVaccineID";
    
    /// <summary>
    /// Название связи "Связка"
    /// </summary>
    public const string pVaccinationEventLink = @"VaccinationEventLink";
    
    /// <summary>
    /// Название связи "Вакцина"
    /// </summary>
    public const string pVaccineLibrary = @"VaccineLibrary";
    #endregion
    #region MetaData
    /// <summary>
    /// Описание объекта данных
    /// </summary>
		public const string ObjectDescription = @"Вакцины связки со случаем вакцинации";
    /// <summary>
    /// Имя сущности, представленной классом.
    /// </summary>
    public const string _Entity = @"AKUZ.VACCINATION_EVENT_LINK_VACCINE";
    #endregion

    #region Constructors
    /// <summary>
    /// Конструктор для создания нового объекта
    /// </summary>
    public VACCINATION_EVENT_LINK_VACCINE() 
			: base(_Entity)
    {
    }
  
    /// <summary>
    /// Конструктор для создания нового объекта с широкими возможностями управления
    /// </summary>
    /// <param name="DataName">Название описания объекта</param>
    protected VACCINATION_EVENT_LINK_VACCINE(string DataName)
    : base(DataName)
    {
    }

		/// <summary>
		/// Конструктор, формирующий объект с явным указанием описания, квартиры и ключа и читающий его из БД
		/// </summary>
		/// <param name="od">Описание объекта данных</param>
		/// <param name="apartment">Экземпляр, который будет владеть объектом</param>
		/// <param name="pkValue">Значение первичного ключа объекта, который требуется прочитать из БД</param>
		protected VACCINATION_EVENT_LINK_VACCINE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Сериализуемые данные</param>
    /// <param name="context">Контекст сериализации</param>
    protected VACCINATION_EVENT_LINK_VACCINE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
      return new VACCINATION_EVENT_LINK_VACCINE(od, apartment, pkValue);
    }

    /// <summary>
    /// Обработчик создания экземпляра объекта.
    /// </summary>
    /// <returns>Вновьсоздаваемый объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName, so a derived description's name is kept instead of being replaced by
      // _Entity.
      return new VACCINATION_EVENT_LINK_VACCINE(DataName);
    }
    #endregion
    // Гибкие поля доступа к полям
		#region Attribute Fields
    /// <summary>
    /// Первичный ключ
    /// </summary>
    public GuidField VaccinationEventLinkVaccineID
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Primary key field, found by the metadata name held in aVaccinationEventLinkVaccineID. A
        // mismatch makes the lookup or the GuidField cast fail.
        return (GuidField)Fields[ aVaccinationEventLinkVaccineID ];
      }
    }
		#endregion

		// Свойства доступа к полям
    #region Fields
    /// <summary>
    /// Связка
    /// </summary>
    public VACCINATION_EVENT_LINK VaccinationEventLink
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Owning link. This object is enumerated as an item of that link's
        // VaccinationEventLinkVaccines collection.
        return ( VACCINATION_EVENT_LINK )Fields[ pVaccinationEventLink ].Value;
      }
      set
      {
        Fields[ pVaccinationEventLink ].Value = value;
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
        // VACCINATION_EVENT_LINK compares this value by Equals against route vaccines to find its
        // route and status, so changing it can change both. VACCINATION_ROUTE_TYPE also uses this
        // class's "VaccineLibrary" step in paths through VACCINATION_ROUTE_LIBRARY_LINK, so the
        // step text must stay the same in both classes.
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
    public static VACCINATION_EVENT_LINK_VACCINE GetInstance( bool isNew = true, Apartment apartment = null )
    {
      // Without an apartment the instance comes from BaseObject. With one, the apartment creates
      // and caches it. isNew chooses a new object.
      if( apartment == null )
      {
          return (VACCINATION_EVENT_LINK_VACCINE)BaseObject.GetInstance( _Entity, isNew );    
      }
      return (VACCINATION_EVENT_LINK_VACCINE)apartment.GetInstance( _Entity, isNew );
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
    public static VACCINATION_EVENT_LINK_VACCINE GetInstance( object primaryKey, Apartment apartment = null )
    {
      // Same split for an existing object read by primaryKey.
      if( apartment == null )
      {
          return (VACCINATION_EVENT_LINK_VACCINE)BaseObject.GetInstance( _Entity, primaryKey );    
      }
      return (VACCINATION_EVENT_LINK_VACCINE)apartment.GetInstance( _Entity, primaryKey );
    }
    #endregion
		#region Steps

    /// <summary>
    /// Путь разрешения ссылки "Первичный ключ"
    /// </summary>
    public static readonly StepString siaVaccinationEventLinkVaccineID = new StepString( @"VaccinationEventLinkVaccineID" );

    /// <summary>
    /// Путь разрешения ссылки "Связка"
    /// </summary>
    public static readonly StepString sipVaccinationEventLink = new StepString( @"VaccinationEventLink" );

    /// <summary>
    /// Путь разрешения ссылки "Вакцина"
    /// </summary>
    public static readonly StepString sipVaccineLibrary = new StepString( @"VaccineLibrary" );
    #endregion

  }
}
