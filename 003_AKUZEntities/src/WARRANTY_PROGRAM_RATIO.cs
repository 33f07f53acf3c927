using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using Expr = PriteTra.Expression;

namespace AKUZ.Entities
{
  #region Интерфейс

  /// <summary>
  /// Объект "WARRANTY_PROGRAM_RATIO"
  /// "Коэффициенты программы"
  /// </summary>
  [Serializable]
  public class WARRANTY_PROGRAM_RATIO : AKUZDataObject
  {
    /// <summary>
    /// Идентификатор объекта
    /// </summary>
    public const string ObjectDescription = "Коэффициенты программы";

    /// <summary>
    /// Имя объекта
    /// </summary>
    public const string _Entity = "AKUZ.WARRANTY_PROGRAM_RATIO";

    /// <summary>
    /// Название атрибута WarrantyProgramRatioID
    /// </summary>
    public const string aWarrantyProgramRatioID = "WarrantyProgramRatioID";

    /// <summary>
    /// Название атрибута Ratio
    /// </summary>
    public const string aRatio = "Ratio";

    /// <summary>
    /// Название атрибута BeginDate
    /// </summary>
    public const string aBeginDate = "BeginDate";

    /// <summary>
    /// Идентификатор WARRANTY_PROGRAM
    /// Подразделение организации
    /// </summary>
    public const string pWarrantyProgram = "WarrantyProgram";

    /// <summary>
    /// Конструктор класса
    /// </summary>
    public WARRANTY_PROGRAM_RATIO() : base(_Entity)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта
    /// </summary>
    /// <param name="DataName">Имя объекта</param>
    protected WARRANTY_PROGRAM_RATIO(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected WARRANTY_PROGRAM_RATIO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected WARRANTY_PROGRAM_RATIO(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Must build this class. Both GetInstance overloads cast to WARRANTY_PROGRAM_RATIO, and that
      // cast throws InvalidCastException on a plain base instance.
      return new WARRANTY_PROGRAM_RATIO(od, apartment, pkValue);
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName on rather than _Entity, so a copy keeps the source object's entity name.
      return new WARRANTY_PROGRAM_RATIO(DataName);
    }

    /// <summary>
    /// Описание атрибута WarrantyProgramRatioID
    /// </summary>
    public GuidField WarrantyProgramRatioID
    {
      get
      {
        // The cast assumes the description declares this attribute a GuidField; any other type
        // throws on access.
        return (GuidField)Fields[aWarrantyProgramRatioID];
      }
    }


    /// <summary>
    /// Описание атрибута Ratio
    /// </summary>
    public DecimalField Ratio
    {
      get
      {
        // Ratio is a decimal, so a coefficient keeps its exact digits: 1.15 stays 1.15, and 100 ×
        // 1.15 gives exactly 115.
        return (DecimalField)Fields[aRatio];
      }
    }


    /// <summary>
    /// Описание атрибута BeginDate
    /// </summary>
    public DateTimeField BeginDate
    {
      get
      {
        // A ratio carries only a start date. This class holds no end date and no rule for choosing
        // among several ratios of one program by date.
        return (DateTimeField)Fields[aBeginDate];
      }
    }


    /// <summary>
    /// Подразделение организации
    /// </summary>
    public WARRANTY_PROGRAM WarrantyProgram
    {
      get
      {
        // Returns null, not an exception, when the link's Value is null.
        return (WARRANTY_PROGRAM)Fields[pWarrantyProgram].Value;
      }
      set
      {
        Fields[pWarrantyProgram].Value = value;
      }
    }

    /// <summary>
    /// Создать экземпляр объекта
    /// </summary>
    /// <param name="isNew">Переключатель создания нового экземпляра</param>
    /// <param name="apartment">Раздел БД</param>
    public static WARRANTY_PROGRAM_RATIO GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // No apartment means the default section, and isNew defaults to true. This class overrides
      // neither Initialize nor InternalValidate, so a new ratio gets only base defaults and base
      // checks.
      return apartment == null ? (WARRANTY_PROGRAM_RATIO)BaseObject.GetInstance(_Entity, isNew) : (WARRANTY_PROGRAM_RATIO)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр существующего объекта
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Раздел БД</param>
    public static WARRANTY_PROGRAM_RATIO GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A non-bool key binds here and loads the stored ratio, while a bool argument binds to the
      // overload above. The cast throws InvalidCastException if the returned object is not this
      // class.
      return apartment == null ? (WARRANTY_PROGRAM_RATIO)BaseObject.GetInstance(_Entity, primaryKey) : (WARRANTY_PROGRAM_RATIO)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Шаг WarrantyProgramRatioID
    /// </summary>
    public static readonly Expr.StepString siaWarrantyProgramRatioID = new Expr.StepString(aWarrantyProgramRatioID);
    /// <summary>
    /// Шаг Ratio
    /// </summary>
    public static readonly Expr.StepString siaRatio = new Expr.StepString(aRatio);
    /// <summary>
    /// Шаг BeginDate
    /// </summary>
    public static readonly Expr.StepString siaBeginDate = new Expr.StepString(aBeginDate);
    /// <summary>
    /// Шаг WarrantyProgram
    /// Подразделение организации
    /// </summary>
    public static readonly Expr.StepString sipWarrantyProgram = new Expr.StepString(pWarrantyProgram);
        
    #endregion Интерфейс
  }
}
