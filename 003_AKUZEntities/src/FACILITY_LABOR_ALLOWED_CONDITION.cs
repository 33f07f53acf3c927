namespace AKUZ.Entities
{
  using System;
  using System.Runtime.Serialization;
  using PriteTra.Description;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Common.Collections;
  using AKUZ.Entities;

  /// <summary>
  ///   Связь с доступными условиями/видами труда
  /// </summary>
  [Serializable]
  public class FACILITY_LABOR_ALLOWED_CONDITION : FACILITY_LABOR_OBJECT_LINK
  {
    /// <summary>
    /// Костанта для имени связи IpraProfSections
    /// </summary>
    public const string pIpraProfSections = "IpraProfSections";
    /// <summary>
    /// Описание объекта Связь с доступными условиями/видами труда
    /// </summary>
    public const string ObjectDescription = "Связь с доступными условиями/видами труда";
    /// <summary>
    /// Строковая константа представления имени объекта FACILITY_LABOR_ALLOWED_CONDITION
    /// </summary>
    public const string _Entity = "AKUZ.FACILITY_LABOR_ALLOWED_CONDITION";
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_ALLOWED_CONDITION.
    /// Вызывается при создании нового экземпляра класса FACILITY_LABOR_ALLOWED_CONDITION функцией Instance.GetNew.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    public FACILITY_LABOR_ALLOWED_CONDITION() : base(@"AKUZ.FACILITY_LABOR_ALLOWED_CONDITION") { }
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_ALLOWED_CONDITION.
    /// Вызывается в KernelGetObject(od) при создании нового экземпляра класса FACILITY_LABOR_ALLOWED_CONDITION с отложенной инициализацией
    /// или ручном создании.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected FACILITY_LABOR_ALLOWED_CONDITION(string DataName) : base(DataName) { }
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_ALLOWED_CONDITION.
    /// Вызывается в KernelGetObject(apartment, pkValue) при создании нового экземпляра класса FACILITY_LABOR_ALLOWED_CONDITION под отслеживанием или вне контекста с отложенной инициализацией.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected FACILITY_LABOR_ALLOWED_CONDITION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_ALLOWED_CONDITION.
    /// Служит для десериализации. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    protected FACILITY_LABOR_ALLOWED_CONDITION(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// KernelGetObject(IObjectDescription)
    /// <summary>
    /// Реализация фабричного метода. Используется в методе PriteTra.Common.Factory.CreateObject(). Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Without this override, the inherited one from FACILITY_LABOR_OBJECT_LINK would build the
      // base link type. The casts to FACILITY_LABOR_ALLOWED_CONDITION below would then fail.
      return new FACILITY_LABOR_ALLOWED_CONDITION(od, apartment, pkValue);
    }
    /// KernelGetObject
    /// <summary>
    /// Реализация фабричного метода. Используется в методе Instance.GetNew. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Keeps this instance's DataName. For objects made by the public constructor, that is
      // "AKUZ.FACILITY_LABOR_ALLOWED_CONDITION".
      return new FACILITY_LABOR_ALLOWED_CONDITION(DataName);
    }

    /// IpraProfSections
    /// <summary>
    /// Ссылка на родительский объект IPRA_PROF_SECTIONS, которому принадлежит данный объект.
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public IPRA_PROF_SECTIONS IpraProfSections
    {
       // Same link name and parent type as FACILITY_LABOR_RESTRICTED_CONDITION. Allowed and
       // forbidden conditions differ only by entity type, not by this field.
       get { return (IPRA_PROF_SECTIONS)Fields[pIpraProfSections].Value; }
       // Accepts only IPRA_PROF_SECTIONS or null, as the property type enforces. Null is handed to
       // the field unchanged.
       set { Fields[pIpraProfSections].Value = value; }
    }

    /// GetInstance(bool)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности FACILITY_LABOR_ALLOWED_CONDITION.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) всегда создаётся новый экземпляр объектасущности FACILITY_LABOR_ALLOWED_CONDITION. 
    /// При значении параметра apartment = null объект выбирается/создаётся 
    /// исходя из текущих настроек BaseObject. А именно, если BaseObject.TrackContext == null, объект выбирается/создаётся вне отслеживания. 
    /// Напротив, если BaseObject.TrackContext &lt;&gt; null, объект выбирается/создаётся под отслеживанием в контексте BaseObject.TrackContext.
    /// Если же необходимо выбрать/создать объект под отслеживанием вне предыдущего контекста, необходимо использовать метод GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new FACILITY_LABOR_ALLOWED_CONDITION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Static, so it is not inherited polymorphically. This redeclaration is what makes it use
      // this class's _Entity. A null apartment falls back to the current BaseObject tracking
      // context.
      return (apartment == null) ? (FACILITY_LABOR_ALLOWED_CONDITION)BaseObject.GetInstance(_Entity, isNew) : (FACILITY_LABOR_ALLOWED_CONDITION)apartment.GetInstance(_Entity, isNew);
    }

    /// GetInstance(object)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности FACILITY_LABOR_ALLOWED_CONDITION.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) при значении параметра apartment = null возвращается уже существующий экземпляр объекта сущности FACILITY_LABOR_ALLOWED_CONDITION, если он уже создавался ранее в рамках BaseObject.TrackContext &lt;&gt; null. 
    /// Если же необходимо получить экземпляр объекта сущности FACILITY_LABOR_ALLOWED_CONDITION при BaseObject.TrackContext = null
    /// или вне предыдущего контекста BaseObject.TrackContext, нужно воспользоваться методом GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new FACILITY_LABOR_ALLOWED_CONDITION GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Looks up by key under the allowed-condition entity name. A key typed as object always
      // binds here, whatever it holds.
      return (apartment == null) ? (FACILITY_LABOR_ALLOWED_CONDITION)BaseObject.GetInstance(_Entity, primaryKey) : (FACILITY_LABOR_ALLOWED_CONDITION)apartment.GetInstance(_Entity, primaryKey);
    }
    #region siaGetMethods
    // для объекта нет элементов выражения
    #endregion siaGetMethods
    #region sipGetMethods
    /// sipIpraProfSections
    /// <summary>
    /// Статический элемент выражения для связи IpraProfSections
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipIpraProfSections = new PriteTra.Expression.StepString("IpraProfSections");
    #endregion sipGetMethods
  }

}
