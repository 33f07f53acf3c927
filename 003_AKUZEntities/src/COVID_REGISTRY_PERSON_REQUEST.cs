using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


using VCLib.SDProcessing;

namespace AKUZ.Entities
{
  /// <summary>
  /// A request to update one person's data. Everything except the person reference comes from
  /// COVID_REGISTRY_BASE_REQUEST.
  /// </summary>
  [Serializable]
  public class COVID_REGISTRY_PERSON_REQUEST : COVID_REGISTRY_BASE_REQUEST
  {
    /// <summary>
    /// Must match the attribute name, because the property below reads Fields by this text.
    /// </summary>
    public const string pCovidRegistryPerson = "CovidRegistryPerson";

    public const string ObjectDescription = "Запрос обновления данных физического лица";
    /// <summary>
    /// Used by the constructors and GetInstance. Changing it points this type at another entity.
    /// </summary>
    public const string _Entity = "AKUZ.COVID_REGISTRY_PERSON_REQUEST";

    #region Конструкторы
    #region Конструкторы для GetObject()

    //Конструктор для вызова GetInstance
    public COVID_REGISTRY_PERSON_REQUEST() : base(_Entity) { }

    #endregion Конструкторы для GetObject()

    #region Конструкторы для наследования

    //Конструктор, доступный только для наследования
    protected COVID_REGISTRY_PERSON_REQUEST(string DataName) : base(DataName) { }


    #endregion Конструкторы для наследования

    #region Внутренние конструкторы

    //Конструктор, доступный только для внутреннего использования
    protected COVID_REGISTRY_PERSON_REQUEST(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    //Конструктор, доступный только для внутреннего использования
    protected COVID_REGISTRY_PERSON_REQUEST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    #endregion Внутренние конструкторы
    #endregion Конструкторы

    #region Методы, обязательные  для переопределения

    //Метод, обязательный для переопределения, вызывается при инициализации объекта из БД (при первом обращении к объекту).
    //Переопределение должно вызывать конструктор, доступный только для внутреннего использования. 
    //Данный метод необходимо переопределить и указать конструктор с параметрами (od, apartment, pkValue). 
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // A subclass that does not override this again would be built as
      // COVID_REGISTRY_PERSON_REQUEST.
      return new COVID_REGISTRY_PERSON_REQUEST(od, apartment, pkValue);
    }

    //Метод, обязательный для переопределения, вызывается при создании экземпляра данного типа.
    //В переопределении необходимо указать конструктор, вызывающий конструктор базового класса.
    protected override BaseObject KernelGetObject()
    {
      // Keeps the current DataName, so a subclass created under its own name is not switched to
      // _Entity.
      return new COVID_REGISTRY_PERSON_REQUEST(DataName);
    }
    #endregion Методы, обязательные  для переопределения

    #region Атрибуты объекта



    /// <summary>
    /// Path for the person reference, kept equal to pCovidRegistryPerson.
    /// </summary>
    public static readonly StepString 
		sipCovidRegistryPerson = new StepString("CovidRegistryPerson");

    #endregion Атрибуты объекта

    #region Partner Objects


    /// <summary>
    /// Returns null while no person is set. This type adds no validation of its own, so only the
    /// base request checks apply.
    /// </summary>
    public COVID_REGISTRY_PERSON CovidRegistryPerson { get { return (COVID_REGISTRY_PERSON)Fields[pCovidRegistryPerson].Value; } set { Fields[pCovidRegistryPerson].Value = value; } }


    #endregion Partner Objects

    #region Статические методы для получения ссылки на сервер

    /// <summary>
    /// Возвращает новый объект, если IsNew == true или ссылку на текущий, если IsNew == false
    /// <para>
    /// Apartment не рекомендуется использовать
    /// </para>
    /// </summary>
    public static COVID_REGISTRY_PERSON_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the default one is used. Otherwise the instance is obtained through the
      // given apartment.
      if (apartment == null)
        return (COVID_REGISTRY_PERSON_REQUEST)BaseObject.GetInstance(_Entity, isNew);
      else
        return (COVID_REGISTRY_PERSON_REQUEST)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Возвращает существующий объект, если он находится на сервере, или ссылку на текущий, если не находится
    /// <para>
    /// primaryKey - значение первичного ключа или коллекция первичных ключей. Apartment не рекомендуется использовать
    /// </para>
    /// </summary>
    public static COVID_REGISTRY_PERSON_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
    {
      // The key may be a single value or a collection of keys, as the base GetInstance accepts
      // either.
      if (apartment == null)
        return (COVID_REGISTRY_PERSON_REQUEST)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (COVID_REGISTRY_PERSON_REQUEST)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические методы для получения ссылки на сервер

    #region Other

    #endregion Other
  }
}
