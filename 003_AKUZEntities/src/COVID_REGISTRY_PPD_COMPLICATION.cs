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
  /// One complication code for the main diagnosis, tied to a preliminary post-mortem diagnosis
  /// stage. It has the same shape as COVID_REGISTRY_PPD_ACCOMPANY.
  /// </summary>
  [Serializable]
  public class COVID_REGISTRY_PPD_COMPLICATION : AKUZDataObject
  {
    public const string aCovidRegistryPpdComplicationID = "CovidRegistryPpdComplicationID";
    /// <summary>
    /// Must match the attribute name, because MKBCode reads Fields by this text.
    /// </summary>
    public const string aMKBCode = "MKBCode";

    /// <summary>
    /// Name of the reference to the owning diagnosis stage.
    /// </summary>
    public const string pCovidRegistryStagePpd = "CovidRegistryStagePpd";

    public const string ObjectDescription = "Диагноз осложнения основного диагноза";
    /// <summary>
    /// Used by the constructors and GetInstance. Changing it points this type at another entity.
    /// </summary>
    public const string _Entity = "AKUZ.COVID_REGISTRY_PPD_COMPLICATION";

    #region Конструкторы
    #region Конструкторы для GetObject()

    //Конструктор для вызова GetInstance
    public COVID_REGISTRY_PPD_COMPLICATION() : base(_Entity) { }

    #endregion Конструкторы для GetObject()

    #region Конструкторы для наследования

    //Конструктор, доступный только для наследования
    protected COVID_REGISTRY_PPD_COMPLICATION(string DataName) : base(DataName) { }


    #endregion Конструкторы для наследования

    #region Внутренние конструкторы

    //Конструктор, доступный только для внутреннего использования
    protected COVID_REGISTRY_PPD_COMPLICATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    //Конструктор, доступный только для внутреннего использования
    protected COVID_REGISTRY_PPD_COMPLICATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    #endregion Внутренние конструкторы
    #endregion Конструкторы

    #region Методы, обязательные  для переопределения

    //Метод, обязательный для переопределения, вызывается при инициализации объекта из БД (при первом обращении к объекту).
    //Переопределение должно вызывать конструктор, доступный только для внутреннего использования. 
    //Данный метод необходимо переопределить и указать конструктор с параметрами (od, apartment, pkValue). 
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // A subclass that does not override this again would be built as
      // COVID_REGISTRY_PPD_COMPLICATION.
      return new COVID_REGISTRY_PPD_COMPLICATION(od, apartment, pkValue);
    }

    //Метод, обязательный для переопределения, вызывается при создании экземпляра данного типа.
    //В переопределении необходимо указать конструктор, вызывающий конструктор базового класса.
    protected override BaseObject KernelGetObject()
    {
      // Keeps the current DataName, so a subclass created under its own name keeps it.
      return new COVID_REGISTRY_PPD_COMPLICATION(DataName);
    }
    #endregion Методы, обязательные  для переопределения

    #region Атрибуты объекта


    public GuidField CovidRegistryPpdComplicationID { get { return (GuidField)Fields[aCovidRegistryPpdComplicationID]; } }
    /// <summary>
    /// Stored as given. This type adds no format check or required rule for the code.
    /// </summary>
    public StringField MKBCode { get { return (StringField)Fields[aMKBCode]; } }

    /// <summary>
    /// Paths kept equal to the constants above. They are used as keys in validation results.
    /// </summary>
    public static readonly StepString 
		siaCovidRegistryPpdComplicationID = new StepString("CovidRegistryPpdComplicationID"),
		siaMKBCode = new StepString("MKBCode"),
		sipCovidRegistryStagePpd = new StepString("CovidRegistryStagePpd");

    #endregion Атрибуты объекта

    #region Partner Objects


    /// <summary>
    /// Returns null while no stage is set. Nothing here requires one to be set.
    /// </summary>
    public COVID_REGISTRY_STAGE_PPD CovidRegistryStagePpd { get { return (COVID_REGISTRY_STAGE_PPD)Fields[pCovidRegistryStagePpd].Value; } set { Fields[pCovidRegistryStagePpd].Value = value; } }


    #endregion Partner Objects

    #region Статические методы для получения ссылки на сервер

    /// <summary>
    /// Возвращает новый объект, если IsNew == true или ссылку на текущий, если IsNew == false
    /// <para>
    /// Apartment не рекомендуется использовать
    /// </para>
    /// </summary>
    public static COVID_REGISTRY_PPD_COMPLICATION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the default one is used. Otherwise the instance is obtained through the
      // given apartment.
      if (apartment == null)
        return (COVID_REGISTRY_PPD_COMPLICATION)BaseObject.GetInstance(_Entity, isNew);
      else
        return (COVID_REGISTRY_PPD_COMPLICATION)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Возвращает существующий объект, если он находится на сервере, или ссылку на текущий, если не находится
    /// <para>
    /// primaryKey - значение первичного ключа или коллекция первичных ключей. Apartment не рекомендуется использовать
    /// </para>
    /// </summary>
    public static COVID_REGISTRY_PPD_COMPLICATION GetInstance(object primaryKey, Apartment apartment = null)
    {
      // The key may be a single value or a collection of keys.
      if (apartment == null)
        return (COVID_REGISTRY_PPD_COMPLICATION)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (COVID_REGISTRY_PPD_COMPLICATION)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические методы для получения ссылки на сервер

    #region Other

    #endregion Other
  }
}
