using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Stored document produced at a route step. It inherits its file storage from FILE and adds a
  /// template code plus links to its step and its route.
  /// </summary>
  [Serializable]
  public class ROUTE_POINT_DOCUMENT : VCLib.Entities.FILE
  {
  //--------------------- Описательная часть класса - Начало ----------------------------
  //Сгенерировано автоматически - Пожалуйста, НЕ ИЗМЕНЯЙТЕ - следующую строку
  #region Описательная часть класса

    //Константы для обращения к полям
    public const string aShablonCode = "ShablonCode";
    //Константы для обращения к ссылочным полям
    public const string pBaseRoutePoint = "BaseRoutePoint";
    public const string pBaseControledRoute = "BaseControledRoute";
    //Расширенное описание класса
    public const string ObjectDescription = @"Сформированный документ";
    /// <summary>
    /// Вспомогательные поля для доступа к полям при составлении запросов
    /// </summary>
    public static readonly StepString siaShablonCode = new StepString( aShablonCode );
    public static readonly StepString sipBaseRoutePoint = new StepString( pBaseRoutePoint );
    public static readonly StepString sipBaseControledRoute = new StepString( pBaseControledRoute );

    /// <summary>
    /// Entity name used by both GetInstance overloads. It must match the string passed to the base
    /// in the public constructor, or lookups and new objects resolve to different entities.
    /// </summary>
    public const string _Entity = "AKUZ.ROUTE_POINT_DOCUMENT";

    /// <summary>
    /// A parameterless instance is bound to this entity name directly. Copies made by the framework
    /// instead keep whatever DataName the source had.
    /// </summary>
    public ROUTE_POINT_DOCUMENT() : base( "AKUZ.ROUTE_POINT_DOCUMENT" )
    {
    }

    protected ROUTE_POINT_DOCUMENT( string DataName ) : base( DataName )
    {
    }

    protected ROUTE_POINT_DOCUMENT( IObjectDescription od, Apartment apartment, object pkValue )
      : base( od, apartment, pkValue )
    {
    }

    protected ROUTE_POINT_DOCUMENT( SerializationInfo info, StreamingContext context )
      : base( info, context )
    {
    }

    /// <summary>
    /// Override used when the framework loads an existing object by key. It must return this type,
    /// or the casts in GetInstance and in the reference getters fail.
    /// </summary>
    protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
    {
      return new ROUTE_POINT_DOCUMENT( od, apartment, pkValue );
    }

    protected override BaseObject KernelGetObject( )
    {
      // Reuses the current DataName rather than the constant, so copies of a subtype keep their
      // own entity name.
      return new ROUTE_POINT_DOCUMENT( base.DataName );
    }

  #endregion
  //--------------------- Описательная часть класса - Конец -----------------------------

  //--------------------- Полевые свойства --- Начало -----------------------------------
  //Сгенерировано автоматически - Пожалуйста, НЕ ИЗМЕНЯЙТЕ - следующие строки
  #region Полевые свойства
    public StringField ShablonCode 
    {
      // Returns the field object itself, not its value; callers read and write through it.
      get { return ( StringField ) Fields[ aShablonCode ]; }
    }
  #endregion
  //--------------------- Полевые свойства --- Конец ------------------------------------

  //--------------------- Ссылочные свойства --- Начало ---------------------------------
  #region  Ссылочные свойства
    public BASE_ROUTE_POINT BaseRoutePoint 
    {
      // The cast throws if the stored reference holds an object of another type. A missing link
      // comes back as null.
      get { return ( BASE_ROUTE_POINT ) Fields[ pBaseRoutePoint ].Value;}
      set { Fields[ pBaseRoutePoint ].Value = value; }
    }
    public BASE_CONTROLED_ROUTE BaseControledRoute 
    {
      get { return ( BASE_CONTROLED_ROUTE ) Fields[ pBaseControledRoute ].Value;}
      set { Fields[ pBaseControledRoute ].Value = value; }
    }
  /// <summary>
  /// Метод предоставляет доступ к классу ROUTE_POINT_DOCUMENT, возвращая экземпляр запрошенного объекта
  /// </summary>
  /// <param name="isNew">Новый объект - для создания нового объекта, 
  /// существующий объект - для извлечения контролируемого документа по данному классу:</param>
  /// <param name="apartment">По умолчанию создается экземпляр объекта с текущим доступом к базе данных</param>
  /// <returns>Запрошенный экземпляр объекта класса ROUTE_POINT_DOCUMENT:</returns>
    public static ROUTE_POINT_DOCUMENT GetInstance( bool isNew = true, Apartment apartment = null )
    {
      // With no apartment, the default database access is used. Otherwise the object belongs to
      // the given apartment's context.
      if( apartment == null )
        return ( ROUTE_POINT_DOCUMENT ) BaseObject.GetInstance( _Entity, isNew );
      else
        return ( ROUTE_POINT_DOCUMENT ) apartment.GetInstance( _Entity, isNew );
    }

    /// <summary>
    /// Метод предоставляет доступ к контролируемому документу по данному классу
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа объекта класса ROUTE_POINT_DOCUMENT:</param>
    /// <param name="apartment">По умолчанию создается экземпляр объекта с текущим доступом к базе данных</param>
    /// <returns>Экземпляр объекта класса ROUTE_POINT_DOCUMENT с указанным первичным ключом:</returns>
    public static ROUTE_POINT_DOCUMENT GetInstance( object primaryKey, Apartment apartment = null )
    {
      if( apartment == null )
        return ( ROUTE_POINT_DOCUMENT ) BaseObject.GetInstance( _Entity, primaryKey );
      else
        return ( ROUTE_POINT_DOCUMENT ) apartment.GetInstance( _Entity, primaryKey );
    }
  #endregion
  //--------------------- Ссылочные свойства --- Конец -----------------------------------

  }
}
