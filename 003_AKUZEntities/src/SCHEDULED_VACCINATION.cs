  /*
   * Defines SCHEDULED_VACCINATION, a data object holding a planned date, a Guid key, a
   * VACCINE_LIBRARY reference and an AMBULANCE_CARD reference. Its only logic beyond accessors is
   * GetStyle, which colours the record by comparing the calendar day of ScheduledDate with today's
   * date from LocalConfiguration. A later day gives GRAY and an earlier day gives RED; the same
   * day, or any other style request, goes to the base style. Instances come from the GetInstance
   * overloads, globally or inside an Apartment.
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
      /// <summary>Запланированная вакцинация</summary>
      [Serializable]
      public class SCHEDULED_VACCINATION : AKUZDataObject
      {
          
          /// <summary>
          /// Step handles named like the const strings below. siaScheduledDate is also the path
          /// GetStyle reads.
          /// </summary>
          public static readonly PriteTra.Expression.StepString siaScheduledDate = new PriteTra.Expression.StepString("ScheduledDate");
          
          public static readonly PriteTra.Expression.StepString siaScheduledVaccinationID = new PriteTra.Expression.StepString("ScheduledVaccinationID");
          
          public static readonly PriteTra.Expression.StepString sipVaccineLibrary = new PriteTra.Expression.StepString("VaccineLibrary");
          
          public static readonly PriteTra.Expression.StepString sipAmbulanceCard = new PriteTra.Expression.StepString("AmbulanceCard");
          
          public const string aScheduledDate = "ScheduledDate";
          
          public const string aScheduledVaccinationID = "ScheduledVaccinationID";
          
          public const string pVaccineLibrary = "VaccineLibrary";
          
          public const string pAmbulanceCard = "AmbulanceCard";
          
          public const string ObjectDescription = "Запланированная вакцинация";
          
          /// <summary>
          /// Entity name used by both GetInstance overloads. It matches the string the public
          /// constructor passes to the base.
          /// </summary>
          public const string _Entity = "AKUZ.SCHEDULED_VACCINATION";
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация </summary>
          public SCHEDULED_VACCINATION() : 
                  base("AKUZ.SCHEDULED_VACCINATION")
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация объекта </summary>
          /// <param name="DataName">Имя объекта данных для инстанцирования</param>
          protected SCHEDULED_VACCINATION(System.String DataName) : 
                  base(DataName)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Конструктор без создания типа </summary>
          /// <param name="od">Описатель инстанцируемого объекта</param>
          /// <param name="apartment">Квартира объекта</param>
          /// <param name="pkValue">Первичный ключ</param>
          protected SCHEDULED_VACCINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : 
                  base(od, apartment, pkValue)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Реализация механизма сериализации </summary>
          /// <param name="info">Информация о сериализации</param>
          /// <param name="context">Контекст сериализации</param>
          protected SCHEDULED_VACCINATION(SerializationInfo info, StreamingContext context) : 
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
              // Constructing this class means framework-built instances use this class's GetStyle.
              return new SCHEDULED_VACCINATION(od, apartment, pkValue);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инстанцирование наследника </summary>
          /// <returns>Инстанцированный объект.</returns>
          protected override PriteTra.Common.BaseObject KernelGetObject()
          {
              // The new instance is built with the current DataName, not the _Entity constant.
              return new SCHEDULED_VACCINATION(this.DataName);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Запланированная дата"</summary>
          public DateTimeField ScheduledDate
          {
              get
              {
                  // Returns the DateTimeField itself. GetStyle reads the same attribute through
                  // GetAttribute by path rather than through this property.
                  return (DateTimeField)(this.Fields["ScheduledDate"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "ИД вакцинации"</summary>
          public GuidField ScheduledVaccinationID
          {
              get
              {
                  // This is a direct cast: a field of another type under this name throws
                  // InvalidCastException.
                  return (GuidField)(this.Fields["ScheduledVaccinationID"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле связи "Вакцина"</summary>
          public VACCINE_LIBRARY VaccineLibrary
          {
              get
              {
                  // Returns null when no vaccine is referenced; a value of another type makes the
                  // cast throw.
                  return (VACCINE_LIBRARY)this.Fields["VaccineLibrary"].Value;
              }
              set
              {
                  // Only a VACCINE_LIBRARY or null can be assigned here.
                  this.Fields["VaccineLibrary"].Value = value;
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле связи "Карта вызова СМП"</summary>
          public AMBULANCE_CARD AmbulanceCard
          {
              get
              {
                  // Returns null when no card is referenced; the setter below accepts only an
                  // AMBULANCE_CARD or null.
                  return (AMBULANCE_CARD)this.Fields["AmbulanceCard"].Value;
              }
              set
              {
                  this.Fields["AmbulanceCard"].Value = value;
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Список объектов данного типа</summary>
          public static SCHEDULED_VACCINATION GetInstance(bool isNew = true, Apartment apartment = null)
          {
              // A bool argument, or none, selects this overload. Creation goes through BaseObject
              // unless an apartment is supplied.
              if ((apartment == null))
              {
                  return ((SCHEDULED_VACCINATION)(BaseObject.GetInstance(_Entity, isNew)));
              }
              else
              {
                  return ((SCHEDULED_VACCINATION)(apartment.GetInstance(_Entity, isNew)));
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Загрузка объекта по ключу</summary>
          /// <param name="primaryKey">Первичный ключ</param>
          /// <returns>Загруженный объект, либо null</returns>
          public static SCHEDULED_VACCINATION GetInstance(object primaryKey, Apartment apartment = null)
          {
              // Loads by key globally or in the apartment. A returned object of another type makes
              // the cast throw.
              if ((apartment == null))
              {
                  return ((SCHEDULED_VACCINATION)(BaseObject.GetInstance(_Entity, primaryKey)));
              }
              else
              {
                  return ((SCHEDULED_VACCINATION)(apartment.GetInstance(_Entity, primaryKey)));
              }
          }
          
          ////////////////////////////////////////////////////////////////////
          /// <summary> Предоставить значения стилей.</summary>
          /// <param name="styleType">Наименование стиля</param>
          /// <param name="context">Контекст для построения стиля.</param>
          /// <returns>Описание стилей объекта.</returns>
          public override string GetStyle(string styleType, string context)
          {
              // Only the COLOR_TYPE style in the States context is computed here.
              if (((styleType == "COLOR_TYPE") 
                          && (context == "States")))
              {
                  // Taking .Date drops the time of day, so the comparison is by calendar date
                  // only.
                  System.DateTime curDate = LocalConfiguration.GetDateTime().Date;
                  // This is an unboxing cast: if the attribute comes back null, it throws
                  // NullReferenceException rather than giving a default date.
                  System.DateTime sceduledDate = ((System.DateTime)(this.GetAttribute(new PriteTra.Expression.Path(SCHEDULED_VACCINATION.siaScheduledDate))));
                  // With today the 10th, a date on the 12th gives GRAY, the 8th gives RED, and the
                  // 10th at any hour falls through to the base style.
                  if ((sceduledDate.Date > curDate))
                  {
                      return "GRAY";
                  }
                  else
                  {
                      if ((sceduledDate.Date < curDate))
                      {
                          return "RED";
                      }
                  }
              }
              // Reached for a scheduled date equal to today and for every other style type or
              // context.
              return base.GetStyle(styleType, context);
          }
      }
  }
