using System;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// Класс - Гормоноиммунотерапевтическое лечение
  /// </summary>
  [Serializable]
  public class ONK_HORMONIMMUNTHERAPIE : ONK_CONDITION_TREAT
  {
    #region Public_constants

    /// <summary> 
    /// Препарат гормонального лечения
    /// </summary>
    public const string pHormonimmuntherapieDrug = @"HormonimmuntherapieDrug";

    /// <summary> 
    /// Направление (тип) гормонального лечения
    /// </summary>
    public const string pHormonimmuntherapieType = @"HormonimmuntherapieType";

    /// <summary>
    /// Human-readable name of this treatment entity. _Entity below is the identifier used for
    /// lookups.
    /// </summary>
    public const String ObjectDescription = @"Гормоноиммунотерапевтическое лечение";

    /// <summary>
    /// Глобальный идентификатор
    /// </summary> 
    /// <remarks>
    /// Определен с средствах генератора! 
    /// При модификации полный контроль не осуществляется.
    /// </remarks> 
    public const String _Entity = @"AKUZ.ONK_HORMONIMMUNTHERAPIE";
    #endregion

    #region Constructors

    /// <summary>
    /// Конструкор по умолчанию
    /// </summary>
    public ONK_HORMONIMMUNTHERAPIE()
      : base("AKUZ.ONK_HORMONIMMUNTHERAPIE")
    {
    }

    /// <summary>
    /// Конструкор защищенный
    /// </summary>
    protected ONK_HORMONIMMUNTHERAPIE(String DataName)
      : base(DataName)
    {
    }

    /// <summary>
    /// Конструкор защищенный
    /// </summary>
    protected ONK_HORMONIMMUNTHERAPIE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }
    /// <summary>
    /// Конструктор для Serializer
    /// </summary>
    protected ONK_HORMONIMMUNTHERAPIE(System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Фабричный метод
    /// </summary> 
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Аппартамент</param>
    /// <param name="pkValue">Значение первичного ключа</param>
    /// <returns>Новый объект класса</returns>
    /// <remarks>Для внутреннего использования в ядре</remarks> 
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      // The kernel calls this to build objects, so it must return this exact class. The
      // GetInstance methods cast its result to ONK_HORMONIMMUNTHERAPIE, and that cast throws for
      // any other type.
      return new ONK_HORMONIMMUNTHERAPIE(od, apartment, pkValue);
    }

    /// <summary>
    /// Фабричный метод для шаблона
    /// </summary>
    /// <returns>Новый объект класса</returns>   
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      // DataName carries the template's entity name forward instead of the hard-coded one from the
      // public constructor.
      return new ONK_HORMONIMMUNTHERAPIE(DataName);
    }
    #endregion

    #region Public_properties

    /// <summary>
    /// Препарат гормонального лечения
    /// </summary> 
    public EHR_RUS_NK0337 HormonimmuntherapieDrug
    {
      get
      {
        // An unset drug reference reads as null. The cast throws only if the field holds an object
        // of another type.
        return (EHR_RUS_NK0337)Fields[pHormonimmuntherapieDrug].Value;
      }
      set
      {
        Fields[pHormonimmuntherapieDrug].Value = value;
      }
    }

    /// <summary>
    /// Направление (тип) гормонального лечения
    /// </summary> 
    public EHR_RUS_NK0365 HormonimmuntherapieType
    {
      get
      {
        return (EHR_RUS_NK0365)Fields[pHormonimmuntherapieType].Value;
      }
      set
      {
        Fields[pHormonimmuntherapieType].Value = value;
      }
    }

    #endregion

    #region Static_instance_methods

    /// <summary>
    /// Фабричный метод
    /// </summary>
    /// <returns>Новый объект класса</returns>
    public new static ONK_HORMONIMMUNTHERAPIE GetInstance(bool isNew = true,
      PriteTra.Common.Apartment apartment = null)
    {
      // Without an apartment the static BaseObject.GetInstance is used; otherwise the object comes
      // from the given apartment. "new" hides the base method so callers get the typed object.
      if (apartment == null)
        return (ONK_HORMONIMMUNTHERAPIE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      return (ONK_HORMONIMMUNTHERAPIE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Фабричный метод
    /// </summary>
    /// <param name="primaryKey">Кортеж первичного ключа объекта</param>
    /// <param name="apartment">Апартамент, в котором надо искать</param>
    /// <returns>Новый объект класса</returns>
    public new static ONK_HORMONIMMUNTHERAPIE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // Finds an existing object by primary key, searching the given apartment when one is passed.
      if (apartment == null)
        return (ONK_HORMONIMMUNTHERAPIE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
      return (ONK_HORMONIMMUNTHERAPIE)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Static_properties_Step

    /// <summary>
    /// Шаг для ссылки Препарат гормонального лечения
    /// </summary>
    public static readonly StepString sipHormonimmuntherapieDrug = new StepString(pHormonimmuntherapieDrug);

    /// <summary>
    /// Шаг для ссылки Направление (тип) гормонального лечения
    /// </summary>
    public static readonly StepString sipHormonimmuntherapieType = new StepString(pHormonimmuntherapieType);
    #endregion
  }
}
