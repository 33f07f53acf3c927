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
  /// Объект "XR_SCHET_SLUCH_73"
  /// "Реестр услуг лучевой диагностики 73"
  /// </summary>
  [Serializable]
  public class XR_SCHET_SLUCH_73 : XR_SCHET_SLUCH
  {
    /// <summary>
    /// Идентификатор объекта
    /// </summary>
    public new const string ObjectDescription = "Реестр услуг лучевой диагностики 73";

    /// <summary>
    /// Имя объекта
    /// </summary>
    public new const string _Entity = "AKUZ.XR_SCHET_SLUCH_73";

    /// <summary>
    /// Конструктор класса
    /// </summary>
    public XR_SCHET_SLUCH_73() : base(_Entity)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта
    /// </summary>
    /// <param name="DataName">Имя объекта</param>
    protected XR_SCHET_SLUCH_73(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected XR_SCHET_SLUCH_73(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Конструктор копирования объекта.(Вызывается автоматически)
    /// </summary>
    protected XR_SCHET_SLUCH_73(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // This variant adds no fields and differs from XR_SCHET_SLUCH only by entity name. It must
      // still build this exact class, since GetInstance casts to it.
      return new XR_SCHET_SLUCH_73(od, apartment, pkValue);
    }

    /// <summary>
    /// Получить экземпляр объекта.(Вызывается автоматически)
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // DataName keeps the copied object's entity name rather than forcing this one.
      return new XR_SCHET_SLUCH_73(DataName);
    }

    /// <summary>
    /// Создать экземпляр объекта
    /// </summary>
    /// <param name="isNew">Переключатель создания нового экземпляра</param>
    /// <param name="apartment">Раздел БД</param>
    public new static XR_SCHET_SLUCH_73 GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A call through XR_SCHET_SLUCH.GetInstance creates the parent entity instead. This method
      // uses AKUZ.XR_SCHET_SLUCH_73.
      return apartment == null ? (XR_SCHET_SLUCH_73)BaseObject.GetInstance(_Entity, isNew) : (XR_SCHET_SLUCH_73)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр существующего объекта
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Раздел БД</param>
    public new static XR_SCHET_SLUCH_73 GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Loads by key. The cast throws InvalidCastException if the returned object is not this
      // class.
      return apartment == null ? (XR_SCHET_SLUCH_73)BaseObject.GetInstance(_Entity, primaryKey) : (XR_SCHET_SLUCH_73)apartment.GetInstance(_Entity, primaryKey);
    }

        
    #endregion Интерфейс
  }
}
