  /*
   * Defines SANATORIUM_TREATMENT, an AMBULANCE_CARD_RECORD subclass that adds two text attributes,
   * Mkb and Diagnosis, and two integer choice attributes, SanatoriumType and Zone. Its code
   * consists of constructors, KernelGetObject factories, property accessors and GetInstance
   * helpers. Each property casts the entry of the base Fields collection stored under the matching
   * name. The GetInstance overloads create or load instances either through BaseObject or through
   * a supplied Apartment. Validation, styling and initialization are not overridden here.
   */
  using System;
  using System.Runtime.Serialization;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Common.Collections;
  using PriteTra.Expression;
  using PriteTra.Description;
  
  
  namespace AKUZ.Entities
  {
      
      ////////////////////////////////////////////////////////////////
      /// <summary>Сведения о санаторно-курортном лечении</summary>
      [Serializable]
      public class SANATORIUM_TREATMENT : AMBULANCE_CARD_RECORD
      {
          /// <summary>
          /// Thirteen values, 0 through 12, for the SanatoriumType choice. Only the numbers are
          /// defined, with no labels attached in this class.
          /// </summary>
          public static class _SanatoriumType
          {
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _0 = 0;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _1 = 1;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _2 = 2;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _3 = 3;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _4 = 4;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _5 = 5;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _6 = 6;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _7 = 7;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _8 = 8;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _9 = 9;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _10 = 10;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _11 = 11;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _12 = 12;
          }
          
          /// <summary>
          /// Twenty-four values, 0 through 23, for the Zone choice. As with _SanatoriumType, this
          /// class names only the numbers, not their labels.
          /// </summary>
          public static class _Zone
          {
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _0 = 0;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _1 = 1;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _2 = 2;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _3 = 3;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _4 = 4;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _5 = 5;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _6 = 6;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _7 = 7;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _8 = 8;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _9 = 9;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _10 = 10;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _11 = 11;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _12 = 12;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _13 = 13;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _14 = 14;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _15 = 15;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _16 = 16;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _17 = 17;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _18 = 18;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _19 = 19;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _20 = 20;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _21 = 21;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _22 = 22;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _23 = 23;
          }
          
          /// <summary>
          /// Step handles whose names equal the const strings below and the keys used by the
          /// property getters. Renaming an attribute means changing all three.
          /// </summary>
          public static readonly PriteTra.Expression.StepString siaMkb = new PriteTra.Expression.StepString("Mkb");
          
          public static readonly PriteTra.Expression.StepString siaDiagnosis = new PriteTra.Expression.StepString("Diagnosis");
          
          public static readonly PriteTra.Expression.StepString sichSanatoriumType = new PriteTra.Expression.StepString("SanatoriumType");
          
          public static readonly PriteTra.Expression.StepString sichZone = new PriteTra.Expression.StepString("Zone");
          
          /// <summary>
          /// Plain const names of the same attributes. They can serve where C# requires a constant
          /// expression.
          /// </summary>
          public const string aMkb = "Mkb";
          
          public const string aDiagnosis = "Diagnosis";
          
          public const string chSanatoriumType = "SanatoriumType";
          
          public const string chZone = "Zone";
          
          public const string ObjectDescription = "Сведения о санаторно-курортном лечении";
          
          /// <summary>
          /// Entity name used by both GetInstance overloads. It is the same string the public
          /// constructor passes to the base.
          /// </summary>
          public const string _Entity = "AKUZ.SANATORIUM_TREATMENT";
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация </summary>
          public SANATORIUM_TREATMENT() : 
                  base("AKUZ.SANATORIUM_TREATMENT")
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация объекта </summary>
          /// <param name="DataName">Имя объекта данных для инстанцирования</param>
          protected SANATORIUM_TREATMENT(System.String DataName) : 
                  base(DataName)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Конструктор без создания типа </summary>
          /// <param name="od">Описатель инстанцируемого объекта</param>
          /// <param name="apartment">Квартира объекта</param>
          /// <param name="pkValue">Первичный ключ</param>
          protected SANATORIUM_TREATMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : 
                  base(od, apartment, pkValue)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Реализация механизма сериализации </summary>
          /// <param name="info">Информация о сериализации</param>
          /// <param name="context">Контекст сериализации</param>
          protected SANATORIUM_TREATMENT(SerializationInfo info, StreamingContext context) : 
                  base(info, context)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Инстанцирование наследника </summary>
          /// <param name="od">Описатель объекта</param>
          /// <param name="apartment">Квартира (если есть)</param>
          /// <param name="pkValue">Первичный ключ</param>
          /// <returns>Инстанцированный объект.</returns>
          protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
          {
              // Constructing this class means framework-built instances are SANATORIUM_TREATMENT
              // objects, so the typed properties below are usable on them.
              return new SANATORIUM_TREATMENT(od, apartment, pkValue);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инстанцирование наследника </summary>
          /// <returns>Инстанцированный объект.</returns>
          protected override PriteTra.Common.BaseObject KernelGetObject()
          {
              // The new instance receives the current DataName, not the _Entity constant.
              return new SANATORIUM_TREATMENT(this.DataName);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Код МКБ 10"</summary>
          public StringField Mkb
          {
              get
              {
                  // Returns the StringField itself; its text is read and written through Value. A
                  // field of another type under this name would throw InvalidCastException.
                  return (StringField)(this.Fields["Mkb"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Диагноз"</summary>
          public StringField Diagnosis
          {
              get
              {
                  // Like Mkb, this returns the field object, and the cast throws if the registered
                  // field is not a StringField.
                  return (StringField)(this.Fields["Diagnosis"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Профиль санатория"</summary>
          public ChoiceField SanatoriumType
          {
              get
              {
                  // Returns the choice field. The selected number is its Value, which corresponds
                  // to one of the _SanatoriumType constants.
                  return (ChoiceField)(this.Fields["SanatoriumType"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Зона"</summary>
          public ChoiceField Zone
          {
              get
              {
                  // Returns the choice field. Its Value is the selected number, matching one of
                  // the _Zone constants.
                  return (ChoiceField)(this.Fields["Zone"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Список объектов данного типа</summary>
          public static SANATORIUM_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
          {
              // A bool argument, or none, selects this overload. The instance comes from
              // BaseObject when no apartment is given and from the apartment otherwise.
              if ((apartment == null))
              {
                  return ((SANATORIUM_TREATMENT)(BaseObject.GetInstance(_Entity, isNew)));
              }
              else
              {
                  return ((SANATORIUM_TREATMENT)(apartment.GetInstance(_Entity, isNew)));
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Загрузка объекта по ключу</summary>
          /// <param name="primaryKey">Первичный ключ</param>
          /// <returns>Загруженный объект, либо null</returns>
          public static SANATORIUM_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
          {
              // Loads by key through the same two routes. A returned object of another type makes
              // the direct cast throw InvalidCastException.
              if ((apartment == null))
              {
                  return ((SANATORIUM_TREATMENT)(BaseObject.GetInstance(_Entity, primaryKey)));
              }
              else
              {
                  return ((SANATORIUM_TREATMENT)(apartment.GetInstance(_Entity, primaryKey)));
              }
          }
      }
  }
