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
  /// Сущность 'Связка секции инструментального исследования с результатом исследования'
  /// </summary>
  [Serializable]
  public class INSTRRES_S1MBEGI1T7_LINK : AKUZDataObject
  {
    #region Названия полей сущности

    /// <summary>
    /// Системное имя поля &quot;InstrresS1MBEGI1T7LinkID&quot;: Идентификатор записи
    /// </summary>
    public const string aInstrresS1MBEGI1T7LinkID = "InstrresS1MBEGI1T7LinkID";

    /// <summary>
    /// Системное имя поля &quot;EhrRusS1MBEGI1T7&quot;: instrumental_research_mbegi1t7
    /// </summary>
    public const string pEhrRusS1MBEGI1T7 = "EhrRusS1MBEGI1T7";

    /// <summary>
    /// Системное имя поля &quot;CdaSectionInstrumentalResearchResinfoV3&quot;: result-information_instrumental-research_section_entity-v3
    /// </summary>
    public const string pCdaSectionInstrumentalResearchResinfoV3 = "CdaSectionInstrumentalResearchResinfoV3";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Псевдоним используемый для подключения к группе объектов к которой принадлежит сущность &quot;Связка секции инструментального исследования с результатом исследования&quot;
    /// </summary>
    public const string ObjectDescription = @"Связка секции инструментального исследования с патологией";

    /// <summary>
    /// Системное имя сущности &quot;Связка секции инструментального исследования с результатом исследования&quot;
    /// </summary>
    public const string _Entity = @"AKUZ.INSTRRES_S1MBEGI1T7_LINK";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор для работы с сущностью 'Связка секции инструментального исследования с результатом исследования' (GUID: 6d50c77c-f96a-46ac-9bea-4fd89772621e; MD5-message digest: 69612ebf1c741c0ee1db28ae10039b6b)
    /// </summary>
    public INSTRRES_S1MBEGI1T7_LINK()
      : base(_Entity)
    { }

    /// <summary>
    /// Конструктор используемый по умолчанию при создании сохраняемых объектов
    /// </summary>
    /// <param name="DataName"></param>
    protected INSTRRES_S1MBEGI1T7_LINK(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected INSTRRES_S1MBEGI1T7_LINK(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected INSTRRES_S1MBEGI1T7_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
      // Creates an object of this exact link class for the given description, apartment and key.
      // The base class uses it to create instances of the concrete type; everything else is left
      // to the base constructor.
      return new INSTRRES_S1MBEGI1T7_LINK(od, apartment, pkValue);
    }

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // Uses this object's DataName rather than _Entity, so the new object keeps the source's
      // entity name.
      return new INSTRRES_S1MBEGI1T7_LINK(DataName);
    }

    #endregion
    #region Свойства

    /// <summary>
    /// Поле &quot;InstrresS1MBEGI1T7LinkID&quot;: "Идентификатор записи" (GUID: aecf88a5-d9d3-420f-aa3d-75f8b038e52b; MD5-message digest: 86383cbe01936fb49258c1c5c4643594)
    /// </summary>
    public GuidField InstrresS1MBEGI1T7LinkID
    {
      // Returns the GuidField object, not the value, and has no setter. The record identifier is
      // handled through the returned field.
      get { return (GuidField)Fields[aInstrresS1MBEGI1T7LinkID]; }
    }

    /// <summary>
    /// Поле &quot;EhrRusS1MBEGI1T7&quot;: "instrumental_research_mbegi1t7" (GUID: f98928a3-72c3-450b-9788-57b734f295ca; MD5-message digest: a78f3a51cca2a0872a9598aed4ed6f54)
    /// </summary>
    public EHR.Entities.EHR_RUS_S1MBEGI1T7 EhrRusS1MBEGI1T7
    {
      // Casts the stored value to the reference-list type. A value of another type written through
      // Fields throws InvalidCastException here.
      get { return (EHR.Entities.EHR_RUS_S1MBEGI1T7)Fields[pEhrRusS1MBEGI1T7].Value; }
      set {
            // This sets one end of the link only. The section end is set separately.
            Fields[pEhrRusS1MBEGI1T7].Value = (object)value; 
          }
    }

    /// <summary>
    /// Поле &quot;CdaSectionInstrumentalResearchResinfoV3&quot;: "result-information_instrumental-research_section_entity-v3" (GUID: fab79611-752e-4c67-9a27-90e4957d35c5; MD5-message digest: fffcb0dbc831e8dceca7a53b44470d2d)
    /// </summary>
    public CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3 CdaSectionInstrumentalResearchResinfoV3
    {
      // Direct cast of the section value. A mismatched type stored through Fields fails the same
      // way as the other end.
      get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3)Fields[pCdaSectionInstrumentalResearchResinfoV3].Value; }
      set {
            // Stored as a plain object in the field; null and replacement handling belong to the
            // field.
            Fields[pCdaSectionInstrumentalResearchResinfoV3].Value = (object)value; 
          }
    }
    #endregion

    #region Получение экземпляра сущности

    /// <summary>
    /// Создает экземпляр класса &quot;Связка секции инструментального исследования с результатом исследования&quot; с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="isNew">Признак того, создается ли новый экземпляр сущности &quot;Связка секции инструментального исследования с результатом исследования&quot;, по умолчанию установлен <see langword="true"/></param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns></returns>
    public static INSTRRES_S1MBEGI1T7_LINK GetInstance(bool isNew=true, Apartment apartment = null)
    {
      // A null apartment falls back to the static BaseObject factory. GetInstance() with no
      // arguments resolves here and requests a new link. The cast throws if the factory returns
      // another type for _Entity.
      if (apartment == null)
        return (INSTRRES_S1MBEGI1T7_LINK)BaseObject.GetInstance(_Entity, isNew);
      else
        return (INSTRRES_S1MBEGI1T7_LINK)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создает экземпляр класса &quot;Связка секции инструментального исследования с результатом исследования&quot;, связанный с имеющимся в системе значением первичного ключа, с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns>Экземпляр класса &quot;Связка секции инструментального исследования с результатом исследования&quot;, связанный с имеющимся в системе значением первичного ключа</returns>
    public static INSTRRES_S1MBEGI1T7_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Null and object-typed arguments resolve to this overload, not the bool one.
      // GetInstance(null) therefore looks up a null primary key.
      if (apartment == null)
        return (INSTRRES_S1MBEGI1T7_LINK)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (INSTRRES_S1MBEGI1T7_LINK)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Шаги поименованных выражений

#pragma warning disable CS1591
    /// <summary>
    /// The steps are built once from their field name constants at type initialisation. Changing a
    /// constant changes its step name as well.
    /// </summary>
    public static readonly StepString siaInstrresS1MBEGI1T7LinkID = new StepString(aInstrresS1MBEGI1T7LinkID);
    public static readonly StepString sipEhrRusS1MBEGI1T7 = new StepString(pEhrRusS1MBEGI1T7);
    public static readonly StepString sipCdaSectionInstrumentalResearchResinfoV3 = new StepString(pCdaSectionInstrumentalResearchResinfoV3);
#pragma warning restore CS1591
    #endregion
  }
}
