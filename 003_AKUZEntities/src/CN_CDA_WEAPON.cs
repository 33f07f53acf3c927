using System;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Сущность 'Печатная форма свид-ва о разрешении ношения,хранения оружия'
  /// </summary>
  [Serializable]
  public class CN_CDA_WEAPON : CARD_NOTE
  {
    #region Названия полей сущности

    /// <summary>
    /// Системное имя поля &quot;CdaDocument&quot;: Документ
    /// </summary>
    public const string lCdaDocument = "CdaDocument";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Псевдоним используемый для подключения к группе объектов к которой принадлежит сущность &quot;Печатная форма свид-ва о разрешении ношения,хранения оружия&quot;
    /// </summary>
    public const string ObjectDescription = @"Медицинская документация";

    /// <summary>
    /// Системное имя сущности &quot;Печатная форма свид-ва о разрешении ношения,хранения оружия&quot;
    /// </summary>
    public const string _Entity = @"AKUZ.CN_CDA_WEAPON";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор для работы с сущностью 'Печатная форма свид-ва о разрешении ношения,хранения оружия' (GUID: 2e306760-96be-11ec-a0c2-54bf6480aeca; MD5-message digest: 8af20c302bb53626a0d76aca88be14db)
    /// </summary>
    public CN_CDA_WEAPON()
      : base(_Entity)
    { }

    /// <summary>
    /// Конструктор используемый по умолчанию при создании сохраняемых объектов
    /// </summary>
    /// <param name="DataName"></param>
    protected CN_CDA_WEAPON(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CN_CDA_WEAPON(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected CN_CDA_WEAPON(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info,context)
    { }

    #endregion

    #region Copy Constructor

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Returns a new object of this class bound to the given description, apartment and primary
      // key. The base class relies on this to create instances of the concrete type.
      return new CN_CDA_WEAPON(od, apartment, pkValue);
    }

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // Keeps this object's DataName, which may differ from _Entity when a derived class passed
      // its own name.
      return new CN_CDA_WEAPON(DataName);
    }

    #endregion

    #region Свойства

    /// <summary>
    /// Поле &quot;CdaDocument&quot;: "Документ" (GUID: 2e306765-96be-11ec-a0c2-54bf6480aeca; MD5-message digest: 043b7a247d792ce503c537dd6d85cef7)
    /// </summary>
    public CDA_WEAPON CdaDocument
    {
      // Casts the stored value to the document type. A value of another type stored through Fields
      // throws InvalidCastException here.
      get { return (CDA_WEAPON)Fields[lCdaDocument].Value; }
      set {
            // No checks are made before the value reaches the field.
            Fields[lCdaDocument].Value = (object)value; 
          }
    }
    #endregion

    #region Получение экземпляра сущности

    /// <summary>
    /// Создает экземпляр класса &quot;Печатная форма свид-ва о разрешении ношения,хранения оружия&quot; с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="isNew">Признак того, создается ли новый экземпляр сущности &quot;Печатная форма свид-ва о разрешении ношения,хранения оружия&quot;, по умолчанию установлен <see langword="true"/></param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns></returns>
    public static CN_CDA_WEAPON GetInstance(bool isNew=true, Apartment apartment = null)
    {
      // A null apartment uses the static BaseObject factory. GetInstance() with no arguments
      // resolves here and requests a new instance. A factory result of another type makes the cast
      // throw.
      if (apartment == null)
        return (CN_CDA_WEAPON)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CN_CDA_WEAPON)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создает экземпляр класса &quot;Печатная форма свид-ва о разрешении ношения,хранения оружия&quot;, связанный с имеющимся в системе значением первичного ключа, с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns>Экземпляр класса &quot;Печатная форма свид-ва о разрешении ношения,хранения оружия&quot;, связанный с имеющимся в системе значением первичного ключа</returns>
    public static CN_CDA_WEAPON GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Null and object-typed arguments bind to this overload, so GetInstance(null) looks up a
      // null key instead of creating a new object.
      if (apartment == null)
        return (CN_CDA_WEAPON)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CN_CDA_WEAPON)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Шаги поименованных выражений

#pragma warning disable CS1591
    /// <summary>
    /// Derived from lCdaDocument at type initialisation, so the step name follows any change to
    /// that constant.
    /// </summary>
    public static readonly StepString silCdaDocument = new StepString(lCdaDocument);
#pragma warning restore CS1591
    #endregion
  }
}
