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
  /// Объект "XR_HSCHET_SLUCH_16"
  /// "Реестр услуг лучевой диагностики 16"
  /// </summary>
  [Serializable]
  public class XR_HSCHET_SLUCH_16 : XR_HSCHET_SLUCH
  {
    /// <summary>
    /// Идентификатор объекта
    /// </summary>
    public new const string ObjectDescription = "Реестр услуг лучевой диагностики 16";

    /// <summary>
    /// Имя объекта
    /// </summary>
    public new const string _Entity = "AKUZ.XR_HSCHET_SLUCH_16";

    /// <summary>
    /// Название атрибута NAMEOTD
    /// </summary>
    public const string aNAMEOTD = "NAMEOTD";

    /// <summary>
    /// Название атрибута FIN
    /// </summary>
    public const string aFIN = "FIN";

    /// <summary>
    /// Конструктор класса
    /// </summary>
    public XR_HSCHET_SLUCH_16() : base(_Entity)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта
    /// </summary>
    /// <param name="DataName">Имя объекта</param>
    protected XR_HSCHET_SLUCH_16(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected XR_HSCHET_SLUCH_16(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected XR_HSCHET_SLUCH_16(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Must build this class. The GetInstance overloads cast to XR_HSCHET_SLUCH_16, which a plain
      // XR_HSCHET_SLUCH instance would fail.
      return new XR_HSCHET_SLUCH_16(od, apartment, pkValue);
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // DataName keeps the copied object's entity name instead of forcing AKUZ.XR_HSCHET_SLUCH_16.
      return new XR_HSCHET_SLUCH_16(DataName);
    }

    /// <summary>
    /// Описание атрибута NAMEOTD
    /// </summary>
    public StringField NAMEOTD
    {
      get
      {
        // This variant adds a string field on top of the inherited ones, including XRayDiagnostic.
        // The cast assumes the description declares it a StringField.
        return (StringField)Fields[aNAMEOTD];
      }
    }


    /// <summary>
    /// Описание атрибута FIN
    /// </summary>
    public StringField FIN
    {
      get
      {
        // Also a plain string, not a link. This class adds no validation, so its content is not
        // checked here.
        return (StringField)Fields[aFIN];
      }
    }


    /// <summary>
    /// Создать экземпляр объекта
    /// </summary>
    /// <param name="isNew">Переключатель создания нового экземпляра</param>
    /// <param name="apartment">Раздел БД</param>
    public new static XR_HSCHET_SLUCH_16 GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Bound by the class named at the call: XR_HSCHET_SLUCH.GetInstance creates the parent
      // entity, not this variant. isNew defaults to true, and no apartment means the default
      // section.
      return apartment == null ? (XR_HSCHET_SLUCH_16)BaseObject.GetInstance(_Entity, isNew) : (XR_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр существующего объекта
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Раздел БД</param>
    public new static XR_HSCHET_SLUCH_16 GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Loads a stored record by key. The cast throws InvalidCastException if the returned object
      // is not this class.
      return apartment == null ? (XR_HSCHET_SLUCH_16)BaseObject.GetInstance(_Entity, primaryKey) : (XR_HSCHET_SLUCH_16)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Шаг NAMEOTD
    /// </summary>
    public static new readonly Expr.StepString siaNAMEOTD = new Expr.StepString(aNAMEOTD);
    /// <summary>
    /// Шаг FIN
    /// </summary>
    public static new readonly Expr.StepString siaFIN = new Expr.StepString(aFIN);
        
    #endregion Интерфейс
  }
}
