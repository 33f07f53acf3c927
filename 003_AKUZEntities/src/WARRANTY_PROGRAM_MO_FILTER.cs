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
  /// Объект "WARRANTY_PROGRAM_MO_FILTER"
  /// "Дополнительный фильтр МО для программы страхования"
  /// </summary>
  [Serializable]
  public class WARRANTY_PROGRAM_MO_FILTER : AKUZDataObject
  {
    /// <summary>
    /// Идентификатор объекта
    /// </summary>
    public const string ObjectDescription = "Дополнительный фильтр МО для программы страхования";

    /// <summary>
    /// Имя объекта
    /// </summary>
    public const string _Entity = "AKUZ.WARRANTY_PROGRAM_MO_FILTER";

    /// <summary>
    /// Название атрибута WarrantyProgramMoFilterID
    /// </summary>
    public const string aWarrantyProgramMoFilterID = "WarrantyProgramMoFilterID";

    /// <summary>
    /// Название атрибута Name
    /// </summary>
    public const string aName = "Name";

    /// <summary>
    /// Название атрибута IsActive
    /// </summary>
    public const string aIsActive = "IsActive";

    /// <summary>
    /// Идентификатор LPU_MAIN
    /// Подчиненный справочник МО
    /// </summary>
    public const string pLpuMain = "LpuMain";

    /// <summary>
    /// Идентификатор WARRANTY_PROGRAM
    /// Подразделение организации
    /// </summary>
    public const string pWarrantyProgram = "WarrantyProgram";

    /// <summary>
    /// Идентификатор WarrantyProgramGroupFilters
    /// Связанные РМО в программе страхования
    /// </summary>
    public const string cWarrantyProgramGroupFilters = "WarrantyProgramGroupFilters";

    /// <summary>
    /// Конструктор класса
    /// </summary>
    public WARRANTY_PROGRAM_MO_FILTER() : base(_Entity)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта
    /// </summary>
    /// <param name="DataName">Имя объекта</param>
    protected WARRANTY_PROGRAM_MO_FILTER(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected WARRANTY_PROGRAM_MO_FILTER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected WARRANTY_PROGRAM_MO_FILTER(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Must build this class rather than a base one. Both GetInstance overloads cast their result
      // to WARRANTY_PROGRAM_MO_FILTER, and that cast throws InvalidCastException on a plain base
      // instance.
      return new WARRANTY_PROGRAM_MO_FILTER(od, apartment, pkValue);
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Passes DataName on instead of _Entity, so a copy keeps the entity name the source object
      // was created with.
      return new WARRANTY_PROGRAM_MO_FILTER(DataName);
    }

    /// <summary>
    /// Описание атрибута WarrantyProgramMoFilterID
    /// </summary>
    public GuidField WarrantyProgramMoFilterID
    {
      get
      {
        // The cast assumes the description declares this attribute a GuidField. Any other field
        // type throws InvalidCastException here on first access.
        return (GuidField)Fields[aWarrantyProgramMoFilterID];
      }
    }


    /// <summary>
    /// Описание атрибута Name
    /// </summary>
    public StringField Name
    {
      get
      {
        return (StringField)Fields[aName];
      }
    }


    /// <summary>
    /// Описание атрибута IsActive
    /// </summary>
    public BoolField IsActive
    {
      get
      {
        return (BoolField)Fields[aIsActive];
      }
    }


    /// <summary>
    /// Подчиненный справочник МО
    /// </summary>
    public LPU_MAIN LpuMain
    {
      get
      {
        // If the link's Value is null, this returns null rather than throwing, so callers must
        // check before use.
        return (LPU_MAIN)Fields[pLpuMain].Value;
      }
      set
      {
        Fields[pLpuMain].Value = value;
      }
    }

    /// <summary>
    /// Подразделение организации
    /// </summary>
    public WARRANTY_PROGRAM WarrantyProgram
    {
      get
      {
        return (WARRANTY_PROGRAM)Fields[pWarrantyProgram].Value;
      }
      set
      {
        Fields[pWarrantyProgram].Value = value;
      }
    }

    /// <summary>
    /// Связанные РМО в программе страхования
    /// </summary>
    public ChildList WarrantyProgramGroupFilters
    {
      get
      {
        // InternalValidate walks this child list through sicWarrantyProgramGroupFilters, so errors
        // in its items are reported on the filter itself.
        return (ChildList)Fields[cWarrantyProgramGroupFilters];
      }
    }


    /// <summary>
    /// Создать экземпляр объекта
    /// </summary>
    /// <param name="isNew">Переключатель создания нового экземпляра</param>
    /// <param name="apartment">Раздел БД</param>
    public static WARRANTY_PROGRAM_MO_FILTER GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the default section is used; otherwise the object belongs to the given
      // section. GetInstance() passes isNew = true, and any bool argument binds to this overload,
      // never to the primaryKey one.
      return apartment == null ? (WARRANTY_PROGRAM_MO_FILTER)BaseObject.GetInstance(_Entity, isNew) : (WARRANTY_PROGRAM_MO_FILTER)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр существующего объекта
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Раздел БД</param>
    public static WARRANTY_PROGRAM_MO_FILTER GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A non-bool key, such as a Guid, binds here and loads the stored object. The cast throws
      // InvalidCastException if the returned object is not this class.
      return apartment == null ? (WARRANTY_PROGRAM_MO_FILTER)BaseObject.GetInstance(_Entity, primaryKey) : (WARRANTY_PROGRAM_MO_FILTER)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Инициализация объекта
    /// </summary>
    protected override void Initialize()
    {
      // Base defaults are applied first, so the IsActive default below is the last write.
      base.Initialize();
      // A new filter starts active, so a disabled one needs IsActive cleared explicitly.
      IsActive.Value = true;
    }

    /// <summary>
    /// Проверка объекта
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      // Base rules fill the collection first. Child errors are then added to the same collection,
      // so the result holds both.
      ValidateErrorsCollection errors = base.InternalValidate(context);
      // The step is built from cWarrantyProgramGroupFilters, so renaming that constant changes
      // which child list is validated.
      Validate(context, sicWarrantyProgramGroupFilters, errors);
      return errors;
    }

    /// <summary>
    /// Шаг WarrantyProgramMoFilterID
    /// </summary>
    public static readonly Expr.StepString siaWarrantyProgramMoFilterID = new Expr.StepString(aWarrantyProgramMoFilterID);
    /// <summary>
    /// Шаг Name
    /// </summary>
    public static readonly Expr.StepString siaName = new Expr.StepString(aName);
    /// <summary>
    /// Шаг IsActive
    /// </summary>
    public static readonly Expr.StepString siaIsActive = new Expr.StepString(aIsActive);
    /// <summary>
    /// Шаг LpuMain
    /// Подчиненный справочник МО
    /// </summary>
    public static readonly Expr.StepString sipLpuMain = new Expr.StepString(pLpuMain);
    /// <summary>
    /// Шаг WarrantyProgram
    /// Подразделение организации
    /// </summary>
    public static readonly Expr.StepString sipWarrantyProgram = new Expr.StepString(pWarrantyProgram);
    /// <summary>
    /// Шаг WarrantyProgramGroupFilters
    /// Связанные РМО в программе страхования
    /// </summary>
    public static readonly Expr.StepString sicWarrantyProgramGroupFilters = new Expr.StepString(cWarrantyProgramGroupFilters);
        
    #endregion Интерфейс
  }
}
