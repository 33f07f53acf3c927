  /*
   * Defines RTV_LINK_VG, a data object that joins one ROUTE_TO_VACCINATION to one VACCINE_LIBRARY
   * entry under a Guid key. ROUTE_TO_VACCINATION iterates its RtvLinkVgs list as objects of this
   * type. During validation it follows VaccineLibrary to VaccineType to reject two links of the
   * same type on one route, so VaccineLibrary must be set before that route is validated.
   * Instances are created or loaded through the static GetInstance overloads, either globally or
   * inside an Apartment.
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
      /// <summary>Связка направления со справочником вакцинаций</summary>
      [Serializable]
      public class RTV_LINK_VG : AKUZDataObject
      {
          
          /// <summary>
          /// Step handles named like the const strings below. sipVaccineLibrary is also the middle
          /// step of the path ROUTE_TO_VACCINATION requests for validation.
          /// </summary>
          public static readonly PriteTra.Expression.StepString siaRtvLinkVgID = new PriteTra.Expression.StepString("RtvLinkVgID");
          
          public static readonly PriteTra.Expression.StepString sipVaccineLibrary = new PriteTra.Expression.StepString("VaccineLibrary");
          
          public static readonly PriteTra.Expression.StepString sipRouteToVaccination = new PriteTra.Expression.StepString("RouteToVaccination");
          
          public const string aRtvLinkVgID = "RtvLinkVgID";
          
          public const string pVaccineLibrary = "VaccineLibrary";
          
          public const string pRouteToVaccination = "RouteToVaccination";
          
          public const string ObjectDescription = "Связка направления со справочником вакцинаций";
          
          /// <summary>
          /// Entity name used by both GetInstance overloads. It matches the string passed to the
          /// base by the public constructor.
          /// </summary>
          public const string _Entity = "AKUZ.RTV_LINK_VG";
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация </summary>
          public RTV_LINK_VG() : 
                  base("AKUZ.RTV_LINK_VG")
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация объекта </summary>
          /// <param name="DataName">Имя объекта данных для инстанцирования</param>
          protected RTV_LINK_VG(System.String DataName) : 
                  base(DataName)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Конструктор без создания типа </summary>
          /// <param name="od">Описатель инстанцируемого объекта</param>
          /// <param name="apartment">Квартира объекта</param>
          /// <param name="pkValue">Первичный ключ</param>
          protected RTV_LINK_VG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : 
                  base(od, apartment, pkValue)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Реализация механизма сериализации </summary>
          /// <param name="info">Информация о сериализации</param>
          /// <param name="context">Контекст сериализации</param>
          protected RTV_LINK_VG(SerializationInfo info, StreamingContext context) : 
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
              // Constructing this class is what lets ROUTE_TO_VACCINATION cast its child entries
              // to RTV_LINK_VG.
              return new RTV_LINK_VG(od, apartment, pkValue);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инстанцирование наследника </summary>
          /// <returns>Инстанцированный объект.</returns>
          protected override PriteTra.Common.BaseObject KernelGetObject()
          {
              // The new instance is built with the current DataName, not the _Entity constant.
              return new RTV_LINK_VG(this.DataName);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Кода слогана"</summary>
          public GuidField RtvLinkVgID
          {
              get
              {
                  // This is a direct cast: a field of another type under this name throws
                  // InvalidCastException.
                  return (GuidField)(this.Fields["RtvLinkVgID"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле связи "Вакцина"</summary>
          public VACCINE_LIBRARY VaccineLibrary
          {
              get
              {
                  // Returns null when nothing is linked. Route validation reads VaccineType from
                  // this object for each link.
                  return (VACCINE_LIBRARY)this.Fields["VaccineLibrary"].Value;
              }
              set
              {
                  // Only a VACCINE_LIBRARY or null can be assigned here; it is stored as the
                  // field's Value.
                  this.Fields["VaccineLibrary"].Value = value;
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле связи "Направление (вакцинация)"</summary>
          public ROUTE_TO_VACCINATION RouteToVaccination
          {
              get
              {
                  // Reference back to the route, read from the field's Value; it is null when
                  // unset.
                  return (ROUTE_TO_VACCINATION)this.Fields["RouteToVaccination"].Value;
              }
              set
              {
                  // Only a ROUTE_TO_VACCINATION or null can be assigned through this setter.
                  this.Fields["RouteToVaccination"].Value = value;
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Список объектов данного типа</summary>
          public static RTV_LINK_VG GetInstance(bool isNew = true, Apartment apartment = null)
          {
              // A bool argument, or none, selects this overload; the apartment, when given,
              // creates the instance instead of BaseObject.
              if ((apartment == null))
              {
                  return ((RTV_LINK_VG)(BaseObject.GetInstance(_Entity, isNew)));
              }
              else
              {
                  return ((RTV_LINK_VG)(apartment.GetInstance(_Entity, isNew)));
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Загрузка объекта по ключу</summary>
          /// <param name="primaryKey">Первичный ключ</param>
          /// <returns>Загруженный объект, либо null</returns>
          public static RTV_LINK_VG GetInstance(object primaryKey, Apartment apartment = null)
          {
              // Loads by key globally or in the apartment. A returned object of another type makes
              // the cast throw.
              if ((apartment == null))
              {
                  return ((RTV_LINK_VG)(BaseObject.GetInstance(_Entity, primaryKey)));
              }
              else
              {
                  return ((RTV_LINK_VG)(apartment.GetInstance(_Entity, primaryKey)));
              }
          }
      }
  }
