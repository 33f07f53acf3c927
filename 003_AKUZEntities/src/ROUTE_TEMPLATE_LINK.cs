using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Template file for a route step's document. It carries the report format and the step
  /// dictionary entry it applies to, and it defaults where the file is saved.
  /// </summary>
  [Serializable]
  public class ROUTE_TEMPLATE_LINK : VCLib.Entities.FILE
  {
  //--------------------- Описательная часть класса - Начало ----------------------------
  //Сгенерировано автоматически - Пожалуйста, НЕ ИЗМЕНЯЙТЕ - следующую строку
  #region Описательная часть класса

    //Константы для обращения к полям
    public const string aShablonCode = "ShablonCode";
    //Константы для обращения к ссылочным полям
    public const string pReportFileFormat = "ReportFileFormat";
    public const string pRoutePointDictionary = "RoutePointDictionary";
    //Расширенное описание класса
    public const string ObjectDescription = @"Файл шаблона документа точки";
    /// <summary>
    /// Вспомогательные поля для доступа к полям при составлении запросов
    /// </summary>
    public static readonly StepString siaShablonCode = new StepString( aShablonCode );
    public static readonly StepString sipReportFileFormat = new StepString( pReportFileFormat );
    public static readonly StepString sipRoutePointDictionary = new StepString( pRoutePointDictionary );

    /// <summary>
    /// Must stay equal to the name passed to the base in the public constructor. Both GetInstance
    /// overloads rely on it to find this class.
    /// </summary>
    public const string _Entity = "AKUZ.ROUTE_TEMPLATE_LINK";

    public ROUTE_TEMPLATE_LINK() : base( "AKUZ.ROUTE_TEMPLATE_LINK" )
    {
    }

    protected ROUTE_TEMPLATE_LINK( string DataName ) : base( DataName )
    {
    }

    protected ROUTE_TEMPLATE_LINK( IObjectDescription od, Apartment apartment, object pkValue )
      : base( od, apartment, pkValue )
    {
    }

    protected ROUTE_TEMPLATE_LINK( SerializationInfo info, StreamingContext context )
      : base( info, context )
    {
    }

    /// <summary>
    /// Called by the framework when it loads by primary key. The returned type must be
    /// ROUTE_TEMPLATE_LINK for the casts in GetInstance to hold.
    /// </summary>
    protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
    {
      return new ROUTE_TEMPLATE_LINK( od, apartment, pkValue );
    }

    protected override BaseObject KernelGetObject( )
    {
      // Keeps the existing DataName instead of _Entity, so a derived entity name survives object
      // creation.
      return new ROUTE_TEMPLATE_LINK( base.DataName );
    }

  #endregion
  //--------------------- Описательная часть класса - Конец -----------------------------

  //--------------------- Полевые свойства --- Начало -----------------------------------
  //Сгенерировано автоматически - Пожалуйста, НЕ ИЗМЕНЯЙТЕ - следующие строки
  #region Полевые свойства
    public StringField ShablonCode 
    {
      get { return ( StringField ) Fields[ aShablonCode ]; }
    }
  #endregion
  //--------------------- Полевые свойства --- Конец ------------------------------------

  //--------------------- Ссылочные свойства --- Начало ---------------------------------
  #region  Ссылочные свойства
    public ReportFileFormat ReportFileFormat 
    {
      // An invalid cast throws if the field holds another type. An unset reference returns null.
      get { return ( ReportFileFormat ) Fields[ pReportFileFormat ].Value;}
      set { Fields[ pReportFileFormat ].Value = value; }
    }
    public ROUTE_POINT_DICTIONARY RoutePointDictionary 
    {
      get { return ( ROUTE_POINT_DICTIONARY ) Fields[ pRoutePointDictionary ].Value;}
      set { Fields[ pRoutePointDictionary ].Value = value; }
    }
  /// <summary>
  /// Метод предоставляет доступ к классу ROUTE_TEMPLATE_LINK, возвращая экземпляр запрошенного объекта
  /// </summary>
  /// <param name="isNew">Новый объект - для создания нового объекта, 
  /// существующий объект - для извлечения контролируемого документа по данному классу:</param>
  /// <param name="apartment">По умолчанию создается экземпляр объекта с текущим доступом к базе данных</param>
  /// <returns>Запрошенный экземпляр объекта класса ROUTE_TEMPLATE_LINK:</returns>
    public static ROUTE_TEMPLATE_LINK GetInstance( bool isNew = true, Apartment apartment = null )
    {
      // A null apartment falls back to the default database access. A supplied one creates or
      // loads within that apartment.
      if( apartment == null )
        return ( ROUTE_TEMPLATE_LINK ) BaseObject.GetInstance( _Entity, isNew );
      else
        return ( ROUTE_TEMPLATE_LINK ) apartment.GetInstance( _Entity, isNew );
    }

    /// <summary>
    /// Метод предоставляет доступ к контролируемому документу по данному классу
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа объекта класса ROUTE_TEMPLATE_LINK:</param>
    /// <param name="apartment">По умолчанию создается экземпляр объекта с текущим доступом к базе данных</param>
    /// <returns>Экземпляр объекта класса ROUTE_TEMPLATE_LINK с указанным первичным ключом:</returns>
    public static ROUTE_TEMPLATE_LINK GetInstance( object primaryKey, Apartment apartment = null )
    {
      // Looks up by primary key in the chosen context. The result is cast to this type, so a key
      // of another entity is not accepted here.
      if( apartment == null )
        return ( ROUTE_TEMPLATE_LINK ) BaseObject.GetInstance( _Entity, primaryKey );
      else
        return ( ROUTE_TEMPLATE_LINK ) apartment.GetInstance( _Entity, primaryKey );
    }
  #endregion
  //--------------------- Ссылочные свойства --- Конец -----------------------------------
		protected override void Initialize()
		{
			// Base initialization runs first so that SaveFileLocation exists and any base default
			// is then overwritten.
			base.Initialize();
			// Every new template link starts with save location 1, which replaces the base class
			// default.
			this.SaveFileLocation.Value = 1;
		}
  }
}
