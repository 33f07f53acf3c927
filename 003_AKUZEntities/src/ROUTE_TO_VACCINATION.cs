  /*
   * Defines ROUTE_TO_VACCINATION, a ROUTE_RECORD subclass with an integer VaccinationType choice
   * and a child list RtvLinkVgs whose entries are read as RTV_LINK_VG objects. Initialize sets the
   * type to 0 before the base runs. GetRequiredAttributes asks for the path from each link through
   * its VaccineLibrary to the VaccineType. InternalValidate walks that same path to require at
   * least one link and to reject two links whose vaccine types share a primary key. A change to
   * that path in one method should be mirrored in the other.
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
      /// <summary>Направление на вакцинацию </summary>
      [Serializable]
      public class ROUTE_TO_VACCINATION : ROUTE_RECORD
      {
          /// <summary>
          /// Values 0 through 4 for the VaccinationType choice. Initialize uses 0 as the starting
          /// value.
          /// </summary>
          public static class _VaccinationType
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
          }
          
          /// <summary>
          /// Step handles named like the const strings below. sicRtvLinkVgs also keys the
          /// validation errors and begins the required-attribute path.
          /// </summary>
          public static readonly PriteTra.Expression.StepString sichVaccinationType = new PriteTra.Expression.StepString("VaccinationType");
          
          public static readonly PriteTra.Expression.StepString sicRtvLinkVgs = new PriteTra.Expression.StepString("RtvLinkVgs");
          
          public const string chVaccinationType = "VaccinationType";
          
          public const string cRtvLinkVgs = "RtvLinkVgs";
          
          public const string ObjectDescription = "Направление на вакцинацию ";
          
          /// <summary>
          /// Entity name used by both GetInstance overloads. It matches the string the public
          /// constructor passes to the base.
          /// </summary>
          public const string _Entity = "AKUZ.ROUTE_TO_VACCINATION";
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация </summary>
          public ROUTE_TO_VACCINATION() : 
                  base("AKUZ.ROUTE_TO_VACCINATION")
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация объекта </summary>
          /// <param name="DataName">Имя объекта данных для инстанцирования</param>
          protected ROUTE_TO_VACCINATION(System.String DataName) : 
                  base(DataName)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Конструктор без создания типа </summary>
          /// <param name="od">Описатель инстанцируемого объекта</param>
          /// <param name="apartment">Квартира объекта</param>
          /// <param name="pkValue">Первичный ключ</param>
          protected ROUTE_TO_VACCINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : 
                  base(od, apartment, pkValue)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Реализация механизма сериализации </summary>
          /// <param name="info">Информация о сериализации</param>
          /// <param name="context">Контекст сериализации</param>
          protected ROUTE_TO_VACCINATION(SerializationInfo info, StreamingContext context) : 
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
              // Constructing this class means framework-built instances run this class's
              // Initialize and validation.
              return new ROUTE_TO_VACCINATION(od, apartment, pkValue);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инстанцирование наследника </summary>
          /// <returns>Инстанцированный объект.</returns>
          protected override PriteTra.Common.BaseObject KernelGetObject()
          {
              // The new instance is built with the current DataName, not the _Entity constant.
              return new ROUTE_TO_VACCINATION(this.DataName);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Вид вакцинации"</summary>
          public ChoiceField VaccinationType
          {
              get
              {
                  // Returns the choice field itself; the selected number is its Value.
                  return (ChoiceField)(this.Fields["VaccinationType"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Дочерняя колекция "Назначения по вакцинации"</summary>
          public ChildList RtvLinkVgs
          {
              get
              {
                  // The cast returns the live child list. InternalValidate counts it and iterates
                  // it as RTV_LINK_VG.
                  return (ChildList)(this.Fields["RtvLinkVgs"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Список объектов данного типа</summary>
          public static ROUTE_TO_VACCINATION GetInstance(bool isNew = true, Apartment apartment = null)
          {
              if ((apartment == null))
              {
                  // A bool argument, or none, selects this overload. Creation goes through
                  // BaseObject unless an apartment is given.
                  return ((ROUTE_TO_VACCINATION)(BaseObject.GetInstance(_Entity, isNew)));
              }
              else
              {
                  return ((ROUTE_TO_VACCINATION)(apartment.GetInstance(_Entity, isNew)));
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Загрузка объекта по ключу</summary>
          /// <param name="primaryKey">Первичный ключ</param>
          /// <returns>Загруженный объект, либо null</returns>
          public static ROUTE_TO_VACCINATION GetInstance(object primaryKey, Apartment apartment = null)
          {
              if ((apartment == null))
              {
                  // Loads by key globally or in the apartment. A returned object of another type
                  // makes the cast throw.
                  return ((ROUTE_TO_VACCINATION)(BaseObject.GetInstance(_Entity, primaryKey)));
              }
              else
              {
                  return ((ROUTE_TO_VACCINATION)(apartment.GetInstance(_Entity, primaryKey)));
              }
          }
          
          ////////////////////////////////////////////////////////////////////
          /// <summary>Выполнить действия перед отображением атрибутов</summary>
          protected override void Initialize()
          {
              // The type is set to 0 before base.Initialize, so base initialization already sees
              // it, and anything the base later writes to this field takes precedence.
              this.VaccinationType.Value = 0;
              base.Initialize();
          }
          
          ///////////////////////////////////////////////////////////////////
          /// <summary>Описание всех необходимых измерений атрибутов для задачи</summary>
          public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
          {
              // Starts from the base list and appends only for validation; other contexts return
              // it unchanged.
              PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
              if ((context is PriteTra.ValidationContext))
              {
                  PriteTra.Expression.PathsCollection paths = new PriteTra.Expression.PathsCollection();
                  // One path runs from each child link through VaccineLibrary to VaccineType,
                  // which InternalValidate dereferences for every link.
                  paths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                  ROUTE_TO_VACCINATION.sicRtvLinkVgs, 
                                  RTV_LINK_VG.sipVaccineLibrary, 
                                  VACCINE_LIBRARY.sipVaccineType}));
                  requiredAttributes.Add(paths);
              }
              return requiredAttributes;
          }
          
          //////////////////////////////////////////////////////////////////////
          /// <summary> Внутренняя проверка записи на корректность</summary>
          /// <param name="context">Контекст проверки записи.</param>
          /// <returns>Описание ошибок проверки.</returns>
          protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
          {
              PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
              // An empty list is an error on the list itself. The duplicate check runs only when
              // at least one link exists.
              if ((this.RtvLinkVgs.Count == 0))
              {
                  errors[this, ROUTE_TO_VACCINATION.sicRtvLinkVgs] = "Добавьте назначение.";
              }
              else
              {
                  // A dictionary used as a set of vaccine-type keys. Values are always null, and
                  // the capacity equals the link count because at most that many keys are added.
                  System.Collections.Generic.Dictionary<object, object> codes = new System.Collections.Generic.Dictionary<object, object>(this.RtvLinkVgs.Count);
                  foreach (RTV_LINK_VG obj in this.RtvLinkVgs)
                  {
                      // A link with no VaccineLibrary or no VaccineType throws
                      // NullReferenceException here. A null PrimaryKey makes ContainsKey throw
                      // ArgumentNullException.
                      object key = obj.VaccineLibrary.VaccineType.PrimaryKey;
                      // For links with types A, B, A: A and B are added, and the third link finds
                      // A already present and sets the error.
                      if (codes.ContainsKey(key))
                      {
                          errors[this, ROUTE_TO_VACCINATION.sicRtvLinkVgs] = "Нельзя добавить более 1 назначения из одной группы вакцинопрофилактики.Удалите лишнее назначение.";
                          // Stopping at the first duplicate means the message is set once, however
                          // many duplicates exist.
                          break;
                      }
                      codes.Add(key, null);
                  }
              }
              // Base errors plus at most one error for this list are returned.
              return errors;
          }
      }
  }
