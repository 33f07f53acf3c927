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
  ///   Связь с противопоказанными условиями/видами труда
  /// </summary>
  [Serializable]
  public class FACILITY_LABOR_RESTRICTED_CONDITION : FACILITY_LABOR_OBJECT_LINK
  {
    /// <summary>
    /// Костанта для имени связи IpraProfSections
    /// </summary>
    public const string pIpraProfSections = "IpraProfSections";
    /// <summary>
    /// Описание объекта Связь с противопоказанными условиями/видами труда
    /// </summary>
    public const string ObjectDescription = "Связь с противопоказанными условиями/видами труда";
    /// <summary>
    /// Строковая константа представления имени объекта FACILITY_LABOR_RESTRICTED_CONDITION
    /// </summary>
    public const string _Entity = "AKUZ.FACILITY_LABOR_RESTRICTED_CONDITION";
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_RESTRICTED_CONDITION.
    /// Вызывается при создании нового экземпляра класса FACILITY_LABOR_RESTRICTED_CONDITION функцией Instance.GetNew.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    public FACILITY_LABOR_RESTRICTED_CONDITION() : base(@"AKUZ.FACILITY_LABOR_RESTRICTED_CONDITION") { }
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_RESTRICTED_CONDITION.
    /// Вызывается в KernelGetObject(od) при создании нового экземпляра класса FACILITY_LABOR_RESTRICTED_CONDITION с отложенной инициализацией
    /// или ручном создании.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected FACILITY_LABOR_RESTRICTED_CONDITION(string DataName) : base(DataName) { }
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_RESTRICTED_CONDITION.
    /// Вызывается в KernelGetObject(apartment, pkValue) при создании нового экземпляра класса FACILITY_LABOR_RESTRICTED_CONDITION под отслеживанием или вне контекста с отложенной инициализацией.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected FACILITY_LABOR_RESTRICTED_CONDITION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_RESTRICTED_CONDITION.
    /// Служит для десериализации. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    protected FACILITY_LABOR_RESTRICTED_CONDITION(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// KernelGetObject(IObjectDescription)
    /// <summary>
    /// Реализация фабричного метода. Используется в методе PriteTra.Common.Factory.CreateObject(). Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Returns this subclass, not FACILITY_LABOR_OBJECT_LINK. Without this override, the
      // inherited one would build the base type, and the casts in GetInstance would fail.
      return new FACILITY_LABOR_RESTRICTED_CONDITION(od, apartment, pkValue);
    }
    /// KernelGetObject
    /// <summary>
    /// Реализация фабричного метода. Используется в методе Instance.GetNew. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Uses this instance's DataName. From the public constructor, that is
      // "AKUZ.FACILITY_LABOR_RESTRICTED_CONDITION".
      return new FACILITY_LABOR_RESTRICTED_CONDITION(DataName);
    }

    /// IpraProfSections
    /// <summary>
    /// Ссылка на родительский объект IPRA_PROF_SECTIONS, которому принадлежит данный объект.
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public IPRA_PROF_SECTIONS IpraProfSections
    {
       // Same link name and parent type as the allowed-condition link. Which list a record belongs
       // to is decided by its entity type alone.
       get { return (IPRA_PROF_SECTIONS)Fields[pIpraProfSections].Value; }
       // Restricted by the property type to IPRA_PROF_SECTIONS or null. No further check is made
       // before the field is set.
       set { Fields[pIpraProfSections].Value = value; }
    }

    /// GetInstance(bool)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности FACILITY_LABOR_RESTRICTED_CONDITION.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) всегда создаётся новый экземпляр объектасущности FACILITY_LABOR_RESTRICTED_CONDITION. 
    /// При значении параметра apartment = null объект выбирается/создаётся 
    /// исходя из текущих настроек BaseObject. А именно, если BaseObject.TrackContext == null, объект выбирается/создаётся вне отслеживания. 
    /// Напротив, если BaseObject.TrackContext &lt;&gt; null, объект выбирается/создаётся под отслеживанием в контексте BaseObject.TrackContext.
    /// Если же необходимо выбрать/создать объект под отслеживанием вне предыдущего контекста, необходимо использовать метод GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new FACILITY_LABOR_RESTRICTED_CONDITION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Declared new so the call uses this class's _Entity and return type.
      // FACILITY_LABOR_OBJECT_LINK.GetInstance would create the base type instead. A null
      // apartment uses the current tracking context.
      return (apartment == null) ? (FACILITY_LABOR_RESTRICTED_CONDITION)BaseObject.GetInstance(_Entity, isNew) : (FACILITY_LABOR_RESTRICTED_CONDITION)apartment.GetInstance(_Entity, isNew);
    }

    /// GetInstance(object)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности FACILITY_LABOR_RESTRICTED_CONDITION.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) при значении параметра apartment = null возвращается уже существующий экземпляр объекта сущности FACILITY_LABOR_RESTRICTED_CONDITION, если он уже создавался ранее в рамках BaseObject.TrackContext &lt;&gt; null. 
    /// Если же необходимо получить экземпляр объекта сущности FACILITY_LABOR_RESTRICTED_CONDITION при BaseObject.TrackContext = null
    /// или вне предыдущего контекста BaseObject.TrackContext, нужно воспользоваться методом GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new FACILITY_LABOR_RESTRICTED_CONDITION GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Looks up by key under the restricted-condition entity name. The cast throws
      // InvalidCastException if the instance found is of another type.
      return (apartment == null) ? (FACILITY_LABOR_RESTRICTED_CONDITION)BaseObject.GetInstance(_Entity, primaryKey) : (FACILITY_LABOR_RESTRICTED_CONDITION)apartment.GetInstance(_Entity, primaryKey);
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
