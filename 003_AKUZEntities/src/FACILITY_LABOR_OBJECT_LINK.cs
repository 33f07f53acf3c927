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
  ///   Связь с условием/видом труда
  /// </summary>
  [Serializable]
  public class FACILITY_LABOR_OBJECT_LINK : AKUZDataObject
  {
    /// <summary>
    /// Костанта для имени атрибута FacilityLaborObjectLinkID
    /// </summary>
    public const string aFacilityLaborObjectLinkID = "FacilityLaborObjectLinkID";
    /// <summary>
    /// Костанта для имени атрибута ObjectId
    /// </summary>
    public const string aObjectId = "ObjectId";
    /// <summary>
    /// Костанта для имени связи IpraFacilitiyTypeLabor
    /// </summary>
    public const string pIpraFacilitiyTypeLabor = "IpraFacilitiyTypeLabor";
    /// <summary>
    /// Описание объекта Связь с условием/видом труда
    /// </summary>
    public const string ObjectDescription = "Связь с условием/видом труда";
    /// <summary>
    /// Строковая константа представления имени объекта FACILITY_LABOR_OBJECT_LINK
    /// </summary>
    public const string _Entity = "AKUZ.FACILITY_LABOR_OBJECT_LINK";
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_OBJECT_LINK.
    /// Вызывается при создании нового экземпляра класса FACILITY_LABOR_OBJECT_LINK функцией Instance.GetNew.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    public FACILITY_LABOR_OBJECT_LINK() : base(@"AKUZ.FACILITY_LABOR_OBJECT_LINK") { }
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_OBJECT_LINK.
    /// Вызывается в KernelGetObject(od) при создании нового экземпляра класса FACILITY_LABOR_OBJECT_LINK с отложенной инициализацией
    /// или ручном создании.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected FACILITY_LABOR_OBJECT_LINK(string DataName) : base(DataName) { }
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_OBJECT_LINK.
    /// Вызывается в KernelGetObject(apartment, pkValue) при создании нового экземпляра класса FACILITY_LABOR_OBJECT_LINK под отслеживанием или вне контекста с отложенной инициализацией.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected FACILITY_LABOR_OBJECT_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Конструктор экземпляра класса FACILITY_LABOR_OBJECT_LINK.
    /// Служит для десериализации. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    protected FACILITY_LABOR_OBJECT_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// KernelGetObject(IObjectDescription)
    /// <summary>
    /// Реализация фабричного метода. Используется в методе PriteTra.Common.Factory.CreateObject(). Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Builds the base link type. Each subclass must override this again to get an object of its
      // own type from the factory.
      return new FACILITY_LABOR_OBJECT_LINK(od, apartment, pkValue);
    }
    /// KernelGetObject
    /// <summary>
    /// Реализация фабричного метода. Используется в методе Instance.GetNew. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Passes on this instance's DataName. A subclass object carries its own name there, so only
      // an override in the subclass keeps the built type and the name in step.
      return new FACILITY_LABOR_OBJECT_LINK(DataName);
    }

    /// <summary>
    /// Поле FacilityLaborObjectLinkID объекта FACILITY_LABOR_OBJECT_LINK.
    /// </summary>
    public GuidField FacilityLaborObjectLinkID { get { return (GuidField)Fields[aFacilityLaborObjectLinkID]; } }
    /// <summary>
    /// Поле ObjectId объекта FACILITY_LABOR_OBJECT_LINK.
    /// </summary>
    public GuidField ObjectId { get { return (GuidField)Fields[aObjectId]; } }

    /// IpraFacilitiyTypeLabor
    /// <summary>
    /// Ссылка на родительский объект IPRA_FACILITIY_TYPE_LABOR, которому принадлежит данный объект.
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public IPRA_FACILITIY_TYPE_LABOR IpraFacilitiyTypeLabor
    {
       // Shared by both condition subclasses. The property name keeps the spelling
       // IpraFacilitiyTypeLabor, which must match the string in pIpraFacilitiyTypeLabor. A stored
       // null reads as null.
       get { return (IPRA_FACILITIY_TYPE_LABOR)Fields[pIpraFacilitiyTypeLabor].Value; }
       // The property type limits values to IPRA_FACILITIY_TYPE_LABOR or null. Null passes to the
       // field unchanged.
       set { Fields[pIpraFacilitiyTypeLabor].Value = value; }
    }

    /// GetInstance(bool)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности FACILITY_LABOR_OBJECT_LINK.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) всегда создаётся новый экземпляр объектасущности FACILITY_LABOR_OBJECT_LINK. 
    /// При значении параметра apartment = null объект выбирается/создаётся 
    /// исходя из текущих настроек BaseObject. А именно, если BaseObject.TrackContext == null, объект выбирается/создаётся вне отслеживания. 
    /// Напротив, если BaseObject.TrackContext &lt;&gt; null, объект выбирается/создаётся под отслеживанием в контексте BaseObject.TrackContext.
    /// Если же необходимо выбрать/создать объект под отслеживанием вне предыдущего контекста, необходимо использовать метод GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new FACILITY_LABOR_OBJECT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Binds statically to "AKUZ.FACILITY_LABOR_OBJECT_LINK". Subclasses redeclare it with new to
      // use their own entity names. No arguments selects this overload.
      return (apartment == null) ? (FACILITY_LABOR_OBJECT_LINK)BaseObject.GetInstance(_Entity, isNew) : (FACILITY_LABOR_OBJECT_LINK)apartment.GetInstance(_Entity, isNew);
    }

    /// GetInstance(object)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности FACILITY_LABOR_OBJECT_LINK.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) при значении параметра apartment = null возвращается уже существующий экземпляр объекта сущности FACILITY_LABOR_OBJECT_LINK, если он уже создавался ранее в рамках BaseObject.TrackContext &lt;&gt; null. 
    /// Если же необходимо получить экземпляр объекта сущности FACILITY_LABOR_OBJECT_LINK при BaseObject.TrackContext = null
    /// или вне предыдущего контекста BaseObject.TrackContext, нужно воспользоваться методом GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new FACILITY_LABOR_OBJECT_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A key for an allowed or restricted condition may come back as that subclass, which passes
      // this cast because both derive from this type. An unrelated type throws.
      return (apartment == null) ? (FACILITY_LABOR_OBJECT_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (FACILITY_LABOR_OBJECT_LINK)apartment.GetInstance(_Entity, primaryKey);
    }
    #region siaGetMethods
    /// siaFacilityLaborObjectLinkID
    /// <summary>
    /// Статический элемент выражения для атрибута FacilityLaborObjectLinkID
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFacilityLaborObjectLinkID = new PriteTra.Expression.StepString(@"FacilityLaborObjectLinkID");
    /// siaObjectId
    /// <summary>
    /// Статический элемент выражения для атрибута ObjectId
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaObjectId = new PriteTra.Expression.StepString(@"ObjectId");
    #endregion siaGetMethods
    #region sipGetMethods
    /// sipIpraFacilitiyTypeLabor
    /// <summary>
    /// Статический элемент выражения для связи IpraFacilitiyTypeLabor
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipIpraFacilitiyTypeLabor = new PriteTra.Expression.StepString("IpraFacilitiyTypeLabor");
    #endregion sipGetMethods
  }

}
