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
  /// Объект "XR_SCHET_SLUCH"
  /// "Реестр услуг лучевой диагностики"
  /// </summary>
  [Serializable]
  public class XR_SCHET_SLUCH : SCHET_SLUCH
  {
    /// <summary>
    /// Идентификатор объекта
    /// </summary>
    public new const string ObjectDescription = "Реестр услуг лучевой диагностики";

    /// <summary>
    /// Имя объекта
    /// </summary>
    public new const string _Entity = "AKUZ.XR_SCHET_SLUCH";

    /// <summary>
    /// Название атрибута XRayDiagnostic
    /// </summary>
    public const string aXRayDiagnostic = "XRayDiagnostic";

    /// <summary>
    /// Конструктор класса
    /// </summary>
    public XR_SCHET_SLUCH() : base(_Entity)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта
    /// </summary>
    /// <param name="DataName">Имя объекта</param>
    protected XR_SCHET_SLUCH(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected XR_SCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected XR_SCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Must build this class. The GetInstance overloads here cast to XR_SCHET_SLUCH, and a plain
      // SCHET_SLUCH instance fails that cast.
      return new XR_SCHET_SLUCH(od, apartment, pkValue);
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Passing DataName keeps the copied object's entity name. The _16 and _73 subclasses hand
      // their own names down this constructor chain the same way.
      return new XR_SCHET_SLUCH(DataName);
    }

    /// <summary>
    /// Описание атрибута XRayDiagnostic
    /// </summary>
    public GuidField XRayDiagnostic
    {
      get
      {
        // Holds only an identifier, with no typed link property, so the related record is not
        // reachable from this object directly.
        return (GuidField)Fields[aXRayDiagnostic];
      }
    }


    /// <summary>
    /// Создать экземпляр объекта
    /// </summary>
    /// <param name="isNew">Переключатель создания нового экземпляра</param>
    /// <param name="apartment">Раздел БД</param>
    public new static XR_SCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Declared new static, so the class named at the call decides the entity:
      // SCHET_SLUCH.GetInstance would not create this one. With no apartment the default section
      // is used.
      return apartment == null ? (XR_SCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew) : (XR_SCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр существующего объекта
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Раздел БД</param>
    public new static XR_SCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Any non-bool key binds here. The cast throws InvalidCastException if the returned object
      // is not this class or a subclass.
      return apartment == null ? (XR_SCHET_SLUCH)BaseObject.GetInstance(_Entity, primaryKey) : (XR_SCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Шаг XRayDiagnostic
    /// </summary>
    public static new readonly Expr.StepString siaXRayDiagnostic = new Expr.StepString(aXRayDiagnostic);
        
    #endregion Интерфейс
  }
}
