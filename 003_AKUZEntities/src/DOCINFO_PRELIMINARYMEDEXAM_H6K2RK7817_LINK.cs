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
  /// Сущность 'Связка сведения о документе - социальные группы населения'
  /// </summary>
  [Serializable]
  public class DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK : AKUZDataObject
  {
    #region Названия полей сущности

    /// <summary>
    /// Системное имя поля &quot;DocinfoPreliminarymedexamH6K2RK7817LinkID&quot;: Идентификатор записи
    /// </summary>
    public const string aDocinfoPreliminarymedexamH6K2RK7817LinkID = "DocinfoPreliminarymedexamH6K2RK7817LinkID";

    /// <summary>
    /// Системное имя поля &quot;EhrRusH6K2RK7817&quot;: social_group_h6k2rk7817
    /// </summary>
    public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";

    /// <summary>
    /// Системное имя поля &quot;CdaSectionDocinfoProtocolextract&quot;: protocol-extract_information-document-section_entity
    /// </summary>
    public const string pCdaSectionDocinfoProtocolextract = "CdaSectionDocinfoProtocolextract";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Псевдоним используемый для подключения к группе объектов к которой принадлежит сущность &quot;Связка сведения о документе - социальные группы населения&quot;
    /// </summary>
    public const string ObjectDescription = @"Связка сведения о документе - социальные группы населения";

    /// <summary>
    /// Системное имя сущности &quot;Связка сведения о документе - социальные группы населения&quot;
    /// </summary>
    public const string _Entity = @"AKUZ.DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор для работы с сущностью 'Связка сведения о документе - социальные группы населения' (GUID: 0b265340-3f59-4001-8a36-8f0b21b9f715; MD5-message digest: a0fa8c973b3f193e557381e45590f5b5)
    /// </summary>
    public DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK()
      : base(_Entity)
    { }

    /// <summary>
    /// Конструктор используемый по умолчанию при создании сохраняемых объектов
    /// </summary>
    /// <param name="DataName"></param>
    protected DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
      // Creates an object of this exact link class for the given description, apartment and
      // primary key. This lets the base class build instances of the concrete type; loading is
      // left to the base constructor.
      return new DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK(od, apartment, pkValue);
    }

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // Uses this object's DataName rather than _Entity, so the new object keeps the same entity
      // name.
      return new DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK(DataName);
    }

    #endregion
    #region Свойства

    /// <summary>
    /// Поле &quot;DocinfoPreliminarymedexamH6K2RK7817LinkID&quot;: "Идентификатор записи" (GUID: a8b0e6c9-95c8-4841-952e-7050d85f7b0e; MD5-message digest: 2a4d2d42f8e6b1e7efc388e151e60a35)
    /// </summary>
    public GuidField DocinfoPreliminarymedexamH6K2RK7817LinkID
    {
      // Returns the GuidField object itself, not its value, and there is no setter. The record
      // identifier is read or changed through the returned field.
      get { return (GuidField)Fields[aDocinfoPreliminarymedexamH6K2RK7817LinkID]; }
    }

    /// <summary>
    /// Поле &quot;EhrRusH6K2RK7817&quot;: "social_group_h6k2rk7817" (GUID: b73f53d0-4f3a-41ee-851d-2900643232b4; MD5-message digest: c4b8da8e2044e44ee67794cd31f6af16)
    /// </summary>
    public EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
    {
      // Casts the stored value to the reference-list type. A value of another type placed through
      // Fields throws InvalidCastException here.
      get { return (EHR.Entities.EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; }
      set {
            // The link end is stored as a plain object in the field, so null or replacement
            // handling belongs to the field.
            Fields[pEhrRusH6K2RK7817].Value = (object)value; 
          }
    }

    /// <summary>
    /// Поле &quot;CdaSectionDocinfoProtocolextract&quot;: "protocol-extract_information-document-section_entity" (GUID: 94e66b60-9497-41d4-9012-6a9ddc7a579d; MD5-message digest: 36a55c947d225f4a62d11a0b6aecbfe7)
    /// </summary>
    public CDA_SECTION_DOCINFO_PROTOCOLEXTRACT CdaSectionDocinfoProtocolextract
    {
      // Direct cast of the section value. The same InvalidCastException rule as the other link end
      // applies.
      get { return (CDA_SECTION_DOCINFO_PROTOCOLEXTRACT)Fields[pCdaSectionDocinfoProtocolextract].Value; }
      set {
            // Writing this end leaves the other end untouched. Each end of the link is set on its
            // own.
            Fields[pCdaSectionDocinfoProtocolextract].Value = (object)value; 
          }
    }
    #endregion

    #region Получение экземпляра сущности

    /// <summary>
    /// Создает экземпляр класса &quot;Связка сведения о документе - социальные группы населения&quot; с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="isNew">Признак того, создается ли новый экземпляр сущности &quot;Связка сведения о документе - социальные группы населения&quot;, по умолчанию установлен <see langword="true"/></param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns></returns>
    public static DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK GetInstance(bool isNew=true, Apartment apartment = null)
    {
      // Without an apartment the static BaseObject factory is used. GetInstance() with no
      // arguments resolves here and asks for a new link. A different type returned for _Entity
      // makes the cast throw.
      if (apartment == null)
        return (DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK)BaseObject.GetInstance(_Entity, isNew);
      else
        return (DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создает экземпляр класса &quot;Связка сведения о документе - социальные группы населения&quot;, связанный с имеющимся в системе значением первичного ключа, с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns>Экземпляр класса &quot;Связка сведения о документе - социальные группы населения&quot;, связанный с имеющимся в системе значением первичного ключа</returns>
    public static DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      // GetInstance(null) and any object-typed argument bind to this overload rather than the bool
      // one, so they look up a primary key, possibly null.
      if (apartment == null)
        return (DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (DOCINFO_PRELIMINARYMEDEXAM_H6K2RK7817_LINK)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Шаги поименованных выражений

#pragma warning disable CS1591
    /// <summary>
    /// Each step is built from its field name constant once, at type initialisation. Renaming a
    /// constant renames its step too.
    /// </summary>
    public static readonly StepString siaDocinfoPreliminarymedexamH6K2RK7817LinkID = new StepString(aDocinfoPreliminarymedexamH6K2RK7817LinkID);
    public static readonly StepString sipEhrRusH6K2RK7817 = new StepString(pEhrRusH6K2RK7817);
    public static readonly StepString sipCdaSectionDocinfoProtocolextract = new StepString(pCdaSectionDocinfoProtocolextract);
#pragma warning restore CS1591
    #endregion
  }
}
