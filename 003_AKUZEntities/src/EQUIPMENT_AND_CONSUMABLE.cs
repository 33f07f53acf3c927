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
  /// Сущность 'Оборудование и расходный материал'
  /// </summary>
  [Serializable]
  public class EQUIPMENT_AND_CONSUMABLE : AKUZDataObject
  {
    #region Названия полей сущности

    /// <summary>
    /// Системное имя поля &quot;EquipmentAndConsumableID&quot;: EquipmentAndConsumableID
    /// </summary>
    public const string aEquipmentAndConsumableID = "EquipmentAndConsumableID";

    /// <summary>
    /// Системное имя поля &quot;AnalyzerIdRoot&quot;: device-id-root
    /// </summary>
    public const string aAnalyzerIdRoot = "AnalyzerIdRoot";

    /// <summary>
    /// Системное имя поля &quot;AnalyzerIdExtension&quot;: device-id-extension
    /// </summary>
    public const string aAnalyzerIdExtension = "AnalyzerIdExtension";

    /// <summary>
    /// Системное имя поля &quot;AnalyzerName&quot;: device-name
    /// </summary>
    public const string aAnalyzerName = "AnalyzerName";

    /// <summary>
    /// Системное имя поля &quot;LaboratoryIndicatorReslab&quot;: Индикатор лабораторного исследования
    /// </summary>
    public const string pLaboratoryIndicatorReslab = "LaboratoryIndicatorReslab";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Псевдоним используемый для подключения к группе объектов к которой принадлежит сущность &quot;Оборудование и расходный материал&quot;
    /// </summary>
    public const string ObjectDescription = @"Оборудование и расходный материал";

    /// <summary>
    /// Системное имя сущности &quot;Оборудование и расходный материал&quot;
    /// </summary>
    public const string _Entity = @"AKUZ.EQUIPMENT_AND_CONSUMABLE";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор для работы с сущностью 'Оборудование и расходный материал' (GUID: 0b5e28e0-8d42-11eb-9f94-000c29795156; MD5-message digest: 06b413c5e2ca7a258d82e1fb20b23f99)
    /// </summary>
    public EQUIPMENT_AND_CONSUMABLE()
      : base(_Entity)
    {}

    /// <summary>
    /// Конструктор используемый по умолчанию при создании сохраняемых объектов
    /// </summary>
    /// <param name="DataName"></param>
    protected EQUIPMENT_AND_CONSUMABLE(string DataName)
      : base(DataName)
    {}

    /// <summary>
    /// Конструктор
    /// </summary>
    protected EQUIPMENT_AND_CONSUMABLE(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {}

    /// <summary>
    /// Конструктор
    /// </summary>
    protected EQUIPMENT_AND_CONSUMABLE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info,context)
    {}

    #endregion

    #region Copy Constructor

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Builds an object of this exact class for the given description, apartment and key. The
      // base class uses it to create instances without knowing the concrete type.
      return new EQUIPMENT_AND_CONSUMABLE(od, apartment, pkValue);
    }

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // Takes DataName from this object, not _Entity, so the new object keeps the source's entity
      // name.
      return new EQUIPMENT_AND_CONSUMABLE(DataName);
    }

    #endregion
    #region Свойства

    /// <summary>
    /// Поле &quot;EquipmentAndConsumableID&quot;: "EquipmentAndConsumableID" (GUID: f92d335e-8c40-11eb-9f94-000c29795156; MD5-message digest: f92d335e8c4011eb9f94000c29795156)
    /// </summary>
    public GuidField EquipmentAndConsumableID
    {
      // Returns the GuidField object, not the identifier value, and has no setter. Reads and
      // writes go through the returned field.
      get { return (GuidField)Fields[aEquipmentAndConsumableID]; }
    }

    /// <summary>
    /// Поле &quot;AnalyzerIdRoot&quot;: "device-id-root" (GUID: f92d3380-8c40-11eb-9f94-000c29795156; MD5-message digest: f92d33808c4011eb9f94000c29795156)
    /// </summary>
    public StringField AnalyzerIdRoot
    {
      // Like the two fields below, this returns the StringField itself with no setter. An empty or
      // null text value is whatever the field holds; this property does not check it.
      get { return (StringField)Fields[aAnalyzerIdRoot]; }
    }

    /// <summary>
    /// Поле &quot;AnalyzerIdExtension&quot;: "device-id-extension" (GUID: f92d3382-8c40-11eb-9f94-000c29795156; MD5-message digest: f92d33828c4011eb9f94000c29795156)
    /// </summary>
    public StringField AnalyzerIdExtension
    {
      // Returns the field object. Callers set the extension through it, as with the root.
      get { return (StringField)Fields[aAnalyzerIdExtension]; }
    }

    /// <summary>
    /// Поле &quot;AnalyzerName&quot;: "device-name" (GUID: f92d3384-8c40-11eb-9f94-000c29795156; MD5-message digest: f92d33848c4011eb9f94000c29795156)
    /// </summary>
    public StringField AnalyzerName
    {
      // The device name is exposed the same way, as the StringField object with no setter.
      get { return (StringField)Fields[aAnalyzerName]; }
    }

    /// <summary>
    /// Поле &quot;LaboratoryIndicatorReslab&quot;: "Индикатор лабораторного исследования" (GUID: 0b9d0be0-8d42-11eb-9f94-000c29795156; MD5-message digest: e850afab78aca4a474bfc7568fd817e5)
    /// </summary>
    public LABORATORY_INDICATOR_RESLAB LaboratoryIndicatorReslab
    {
      // Unlike the text fields above, this returns the field's Value cast to the indicator type. A
      // value of another type stored through Fields throws InvalidCastException.
      get { return (LABORATORY_INDICATOR_RESLAB)Fields[pLaboratoryIndicatorReslab].Value; }
      set {
            // Stored as a plain object. The field handles null and replacement.
            Fields[pLaboratoryIndicatorReslab].Value = (object)value; 
          }
    }
    #endregion

    #region Получение экземпляра сущности

    /// <summary>
    /// Создает экземпляр класса &quot;Оборудование и расходный материал&quot; с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="isNew">Признак того, создается ли новый экземпляр сущности &quot;Оборудование и расходный материал&quot;, по умолчанию установлен <see langword="true"/></param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns></returns>
    public static EQUIPMENT_AND_CONSUMABLE GetInstance(bool isNew=true, Apartment apartment = null)
    {
      // A null apartment falls back to the static BaseObject factory. GetInstance() with no
      // arguments resolves here with isNew true. A factory result of another type makes the cast
      // throw.
      if (apartment == null)
        return (EQUIPMENT_AND_CONSUMABLE)BaseObject.GetInstance(_Entity, isNew);
      else
        return (EQUIPMENT_AND_CONSUMABLE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создает экземпляр класса &quot;Оборудование и расходный материал&quot;, связанный с имеющимся в системе значением первичного ключа, с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns>Экземпляр класса &quot;Оборудование и расходный материал&quot;, связанный с имеющимся в системе значением первичного ключа</returns>
    public static EQUIPMENT_AND_CONSUMABLE GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Null and object-typed arguments bind to this overload, so GetInstance(null) looks up a
      // null primary key rather than creating a new object.
      if (apartment == null)
        return (EQUIPMENT_AND_CONSUMABLE)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (EQUIPMENT_AND_CONSUMABLE)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Шаги поименованных выражений

#pragma warning disable CS1591
    /// <summary>
    /// All five steps are built once from their field name constants when the type is initialised.
    /// A renamed constant renames its step.
    /// </summary>
    public static readonly StepString siaEquipmentAndConsumableID = new StepString(aEquipmentAndConsumableID);
    public static readonly StepString siaAnalyzerIdRoot = new StepString(aAnalyzerIdRoot);
    public static readonly StepString siaAnalyzerIdExtension = new StepString(aAnalyzerIdExtension);
    public static readonly StepString siaAnalyzerName = new StepString(aAnalyzerName);
    public static readonly StepString sipLaboratoryIndicatorReslab = new StepString(pLaboratoryIndicatorReslab);
#pragma warning restore CS1591
    #endregion
  }
}
