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
  ///   Связь значения справочника с результатом проф. реабилитации
  /// </summary>
  [Serializable]
  public class DIC_RECORD_FACILITY_PROGNOZ_REZULT : DIC_RECORD_OBJECT_LINK
  {
    /// <summary>
    /// Костанта для имени связи IpraProfSections
    /// </summary>
    public const string pIpraProfSections = "IpraProfSections";
    /// <summary>
    /// Описание объекта Связь значения справочника с результатом проф. реабилитации
    /// </summary>
    public const string ObjectDescription = "Связь значения справочника с результатом проф. реабилитации";
    /// <summary>
    /// Строковая константа представления имени объекта DIC_RECORD_FACILITY_PROGNOZ_REZULT
    /// </summary>
    public const string _Entity = "AKUZ.DIC_RECORD_FACILITY_PROGNOZ_REZULT";
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_FACILITY_PROGNOZ_REZULT.
    /// Вызывается при создании нового экземпляра класса DIC_RECORD_FACILITY_PROGNOZ_REZULT функцией Instance.GetNew.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    public DIC_RECORD_FACILITY_PROGNOZ_REZULT() : base(@"AKUZ.DIC_RECORD_FACILITY_PROGNOZ_REZULT") { }
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_FACILITY_PROGNOZ_REZULT.
    /// Вызывается в KernelGetObject(od) при создании нового экземпляра класса DIC_RECORD_FACILITY_PROGNOZ_REZULT с отложенной инициализацией
    /// или ручном создании.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected DIC_RECORD_FACILITY_PROGNOZ_REZULT(string DataName) : base(DataName) { }
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_FACILITY_PROGNOZ_REZULT.
    /// Вызывается в KernelGetObject(apartment, pkValue) при создании нового экземпляра класса DIC_RECORD_FACILITY_PROGNOZ_REZULT под отслеживанием или вне контекста с отложенной инициализацией.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected DIC_RECORD_FACILITY_PROGNOZ_REZULT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_FACILITY_PROGNOZ_REZULT.
    /// Служит для десериализации. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    protected DIC_RECORD_FACILITY_PROGNOZ_REZULT(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// KernelGetObject(IObjectDescription)
    /// <summary>
    /// Реализация фабричного метода. Используется в методе PriteTra.Common.Factory.CreateObject(). Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Without this override, the inherited one from DIC_RECORD_OBJECT_LINK would build the base
      // link type under this entity's name. The cast to DIC_RECORD_FACILITY_PROGNOZ_REZULT in
      // GetInstance would then fail.
      return new DIC_RECORD_FACILITY_PROGNOZ_REZULT(od, apartment, pkValue);
    }
    /// KernelGetObject
    /// <summary>
    /// Реализация фабричного метода. Используется в методе Instance.GetNew. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Keeps this instance's DataName. For objects from the public constructor, that is
      // "AKUZ.DIC_RECORD_FACILITY_PROGNOZ_REZULT", not the base class name.
      return new DIC_RECORD_FACILITY_PROGNOZ_REZULT(DataName);
    }

    /// IpraProfSections
    /// <summary>
    /// Ссылка на родительский объект IPRA_PROF_SECTIONS, которому принадлежит данный объект.
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public IPRA_PROF_SECTIONS IpraProfSections
    {
       // This parent link exists only on this subclass. ObjectId and IpraDicRecord come from
       // DIC_RECORD_OBJECT_LINK. A stored null reads as null.
       get { return (IPRA_PROF_SECTIONS)Fields[pIpraProfSections].Value; }
       // Accepts only IPRA_PROF_SECTIONS or null, as the property type enforces.
       // FACILITY_LABOR_ALLOWED_CONDITION and FACILITY_LABOR_RESTRICTED_CONDITION use the same
       // link name and parent type.
       set { Fields[pIpraProfSections].Value = value; }
    }

    /// GetInstance(bool)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности DIC_RECORD_FACILITY_PROGNOZ_REZULT.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) всегда создаётся новый экземпляр объектасущности DIC_RECORD_FACILITY_PROGNOZ_REZULT. 
    /// При значении параметра apartment = null объект выбирается/создаётся 
    /// исходя из текущих настроек BaseObject. А именно, если BaseObject.TrackContext == null, объект выбирается/создаётся вне отслеживания. 
    /// Напротив, если BaseObject.TrackContext &lt;&gt; null, объект выбирается/создаётся под отслеживанием в контексте BaseObject.TrackContext.
    /// Если же необходимо выбрать/создать объект под отслеживанием вне предыдущего контекста, необходимо использовать метод GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new DIC_RECORD_FACILITY_PROGNOZ_REZULT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Static methods do not dispatch virtually. Redeclaring this with new is what makes the call
      // use this class's _Entity; DIC_RECORD_OBJECT_LINK.GetInstance still creates the base type.
      // No arguments selects this overload.
      return (apartment == null) ? (DIC_RECORD_FACILITY_PROGNOZ_REZULT)BaseObject.GetInstance(_Entity, isNew) : (DIC_RECORD_FACILITY_PROGNOZ_REZULT)apartment.GetInstance(_Entity, isNew);
    }

    /// GetInstance(object)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности DIC_RECORD_FACILITY_PROGNOZ_REZULT.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) при значении параметра apartment = null возвращается уже существующий экземпляр объекта сущности DIC_RECORD_FACILITY_PROGNOZ_REZULT, если он уже создавался ранее в рамках BaseObject.TrackContext &lt;&gt; null. 
    /// Если же необходимо получить экземпляр объекта сущности DIC_RECORD_FACILITY_PROGNOZ_REZULT при BaseObject.TrackContext = null
    /// или вне предыдущего контекста BaseObject.TrackContext, нужно воспользоваться методом GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new DIC_RECORD_FACILITY_PROGNOZ_REZULT GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Looks up by key under this subclass's entity name. The cast throws if the key resolves to
      // an instance of another type.
      return (apartment == null) ? (DIC_RECORD_FACILITY_PROGNOZ_REZULT)BaseObject.GetInstance(_Entity, primaryKey) : (DIC_RECORD_FACILITY_PROGNOZ_REZULT)apartment.GetInstance(_Entity, primaryKey);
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
