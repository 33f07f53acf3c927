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
  /// История отправки события
  /// </summary>
  [Serializable]
  public class VACCINATION_SEND_INFO : AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Идентификатор истории отправки
    /// </summary>
    public const string aVaccinationSendInfoID = @"VaccinationSendInfoID";
    
    /// <summary>
    /// Ответное сообщение на отправку
    /// </summary>
    public const string aErrorMessage = @"ErrorMessage";
    
    /// <summary>
    /// Дата отправки
    /// </summary>
    public const string aSendDateTime = @"SendDateTime";
    
    /// <summary>
    /// Код отправки
    /// </summary>
    public const string aStatusCode = @"StatusCode";
    
    /// <summary>
    /// Пользователь, отправивший событие
    /// </summary>
    public const string pUsers = @"Users";
    
    /// <summary>
    /// Отправленное событие
    /// </summary>
    public const string pVaccinationEvent = @"VaccinationEvent";
    #endregion
    #region MetaData
    /// <summary>
    /// Описание объекта данных
    /// </summary>
		public const string ObjectDescription = @"Информация об отправке";
    /// <summary>
    /// Имя сущности, представленной классом.
    /// </summary>
    public const string _Entity = @"AKUZ.VACCINATION_SEND_INFO";
    #endregion

    #region Constructors
    /// <summary>
    /// Конструктор для создания нового объекта
    /// </summary>
    public VACCINATION_SEND_INFO() 
			: base(_Entity)
    {
    }
  
    /// <summary>
    /// Конструктор для создания нового объекта с широкими возможностями управления
    /// </summary>
    /// <param name="DataName">Название описания объекта</param>
    protected VACCINATION_SEND_INFO(string DataName)
    : base(DataName)
    {
    }

		/// <summary>
		/// Конструктор, формирующий объект с явным указанием описания, квартиры и ключа и читающий его из БД
		/// </summary>
		/// <param name="od">Описание объекта данных</param>
		/// <param name="apartment">Экземпляр, который будет владеть объектом</param>
		/// <param name="pkValue">Значение первичного ключа объекта, который требуется прочитать из БД</param>
		protected VACCINATION_SEND_INFO(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Сериализуемые данные</param>
    /// <param name="context">Контекст сериализации</param>
    protected VACCINATION_SEND_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
      return new VACCINATION_SEND_INFO(od, apartment, pkValue);
    }

    /// <summary>
    /// Обработчик создания экземпляра объекта.
    /// </summary>
    /// <returns>Вновьсоздаваемый объект</returns>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName, so a derived description's name is kept instead of being replaced by
      // _Entity.
      return new VACCINATION_SEND_INFO(DataName);
    }
    #endregion
    // Гибкие поля доступа к полям
		#region Attribute Fields
    /// <summary>
    /// Идентификатор истории отправки
    /// </summary>
    public GuidField VaccinationSendInfoID
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Primary key field, found by the metadata name held in aVaccinationSendInfoID.
        return (GuidField)Fields[ aVaccinationSendInfoID ];
      }
    }
    /// <summary>
    /// Ответное сообщение на отправку
    /// </summary>
    public StringField ErrorMessage
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Holds the reply message for a send. Despite the name, nothing in this class limits it to
        // failed sends.
        return (StringField)Fields[ aErrorMessage ];
      }
    }
    /// <summary>
    /// Дата отправки
    /// </summary>
    public DateTimeField SendDateTime
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Time of the send. This class sets no default, so it holds only what the caller stores.
        return (DateTimeField)Fields[ aSendDateTime ];
      }
    }
    /// <summary>
    /// Код отправки
    /// </summary>
    public StringField StatusCode
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // The status code is stored as a string, so compare it as text, not as a number.
        return (StringField)Fields[ aStatusCode ];
      }
    }
		#endregion

		// Свойства доступа к полям
		#region Fields
    /// <summary>
    /// Пользователь, отправивший событие
    /// </summary>
    public USERS Users
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // User who sent the event. This class itself does not require it to be set.
        return (USERS)Fields[ pUsers ].Value;
      }
      set
      {
        Fields[ pUsers ].Value = value;
      }
    }
    /// <summary>
    /// Отправленное событие
    /// </summary>
    public VACCINATION_EVENT VaccinationEvent
    {
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        // Sent event. Several send records may refer to the same event, and together they form its
        // send history.
        return (VACCINATION_EVENT)Fields[ pVaccinationEvent ].Value;
      }
      set
      {
        Fields[ pVaccinationEvent ].Value = value;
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
    public static VACCINATION_SEND_INFO GetInstance( bool isNew = true, Apartment apartment = null )
    {
      // Without an apartment the instance comes from BaseObject. With one, the apartment creates
      // and caches it. isNew chooses a new object.
      if( apartment == null )
      {
          return (VACCINATION_SEND_INFO)BaseObject.GetInstance( _Entity, isNew );    
      }
      return (VACCINATION_SEND_INFO)apartment.GetInstance( _Entity, isNew );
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
    public static VACCINATION_SEND_INFO GetInstance( object primaryKey, Apartment apartment = null )
    {
      // Same split for an existing object read by primaryKey.
      if( apartment == null )
      {
          return (VACCINATION_SEND_INFO)BaseObject.GetInstance( _Entity, primaryKey );    
      }
      return (VACCINATION_SEND_INFO)apartment.GetInstance( _Entity, primaryKey );
    }
    #endregion
		#region Steps
    /// <summary>
    /// Путь разрешения ссылки "Идентификатор истории отправки"
    /// </summary>
    public static readonly StepString siaVaccinationSendInfoID = new StepString( @"VaccinationSendInfoID" );

    /// <summary>
    /// Путь разрешения ссылки "Ответное сообщение на отправку"
    /// </summary>
    public static readonly StepString siaErrorMessage = new StepString( @"ErrorMessage" );

    /// <summary>
    /// Путь разрешения ссылки "Дата отправки"
    /// </summary>
    public static readonly StepString siaSendDateTime = new StepString( @"SendDateTime" );

    /// <summary>
    /// Путь разрешения ссылки "Код отправки"
    /// </summary>
    public static readonly StepString siaStatusCode = new StepString( @"StatusCode" );

    /// <summary>
    /// Путь разрешения ссылки "Пользователь, отправивший событие"
    /// </summary>
    public static readonly StepString sipUsers = new StepString( @"Users" );

    /// <summary>
    /// Путь разрешения ссылки "Отправленное событие"
    /// </summary>
    public static readonly StepString sipVaccinationEvent = new StepString( @"VaccinationEvent" );
		#endregion

  }
}
