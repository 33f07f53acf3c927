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
  ///   Связь со значением справочника
  /// </summary>
  [Serializable]
  public class DIC_RECORD_OBJECT_LINK : AKUZDataObject
  {
    /// <summary>
    /// Костанта для имени атрибута DicRecordObjectLinkID
    /// </summary>
    public const string aDicRecordObjectLinkID = "DicRecordObjectLinkID";
    /// <summary>
    /// Костанта для имени атрибута ObjectId
    /// </summary>
    public const string aObjectId = "ObjectId";
    /// <summary>
    /// Костанта для имени связи IpraDicRecord
    /// </summary>
    public const string pIpraDicRecord = "IpraDicRecord";
    /// <summary>
    /// Описание объекта Связь со значением справочника
    /// </summary>
    public const string ObjectDescription = "Связь со значением справочника";
    /// <summary>
    /// Строковая константа представления имени объекта DIC_RECORD_OBJECT_LINK
    /// </summary>
    public const string _Entity = "AKUZ.DIC_RECORD_OBJECT_LINK";
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_OBJECT_LINK.
    /// Вызывается при создании нового экземпляра класса DIC_RECORD_OBJECT_LINK функцией Instance.GetNew.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    public DIC_RECORD_OBJECT_LINK() : base(@"AKUZ.DIC_RECORD_OBJECT_LINK") { }
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_OBJECT_LINK.
    /// Вызывается в KernelGetObject(od) при создании нового экземпляра класса DIC_RECORD_OBJECT_LINK с отложенной инициализацией
    /// или ручном создании.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected DIC_RECORD_OBJECT_LINK(string DataName) : base(DataName) { }
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_OBJECT_LINK.
    /// Вызывается в KernelGetObject(apartment, pkValue) при создании нового экземпляра класса DIC_RECORD_OBJECT_LINK под отслеживанием или вне контекста с отложенной инициализацией.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected DIC_RECORD_OBJECT_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_OBJECT_LINK.
    /// Служит для десериализации. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    protected DIC_RECORD_OBJECT_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// KernelGetObject(IObjectDescription)
    /// <summary>
    /// Реализация фабричного метода. Используется в методе PriteTra.Common.Factory.CreateObject(). Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Builds the base link type itself. Every subclass must override this again, or the factory
      // would return a DIC_RECORD_OBJECT_LINK for the subclass entity too.
      return new DIC_RECORD_OBJECT_LINK(od, apartment, pkValue);
    }
    /// KernelGetObject
    /// <summary>
    /// Реализация фабричного метода. Используется в методе Instance.GetNew. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Passes on this instance's DataName. A subclass constructed through its own public
      // constructor carries the subclass name here. Calling this inherited method on that subclass
      // would therefore build a base-typed object under the subclass's name.
      return new DIC_RECORD_OBJECT_LINK(DataName);
    }

    /// <summary>
    /// Поле DicRecordObjectLinkID объекта DIC_RECORD_OBJECT_LINK.
    /// </summary>
    public GuidField DicRecordObjectLinkID { get { return (GuidField)Fields[aDicRecordObjectLinkID]; } }
    /// <summary>
    /// Поле ObjectId объекта DIC_RECORD_OBJECT_LINK.
    /// </summary>
    public GuidField ObjectId { get { return (GuidField)Fields[aObjectId]; } }

    /// IpraDicRecord
    /// <summary>
    /// Ссылка на родительский объект IPRA_DIC_RECORD, которому принадлежит данный объект.
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public IPRA_DIC_RECORD IpraDicRecord
    {
       // Shared by every subclass, such as the prognosis-result and psycho-section links. A stored
       // null casts to null. A stored value of another type throws InvalidCastException.
       get { return (IPRA_DIC_RECORD)Fields[pIpraDicRecord].Value; }
       // The property type accepts only IPRA_DIC_RECORD or null. Null goes to the field unchanged.
       set { Fields[pIpraDicRecord].Value = value; }
    }

    /// GetInstance(bool)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности DIC_RECORD_OBJECT_LINK.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) всегда создаётся новый экземпляр объектасущности DIC_RECORD_OBJECT_LINK. 
    /// При значении параметра apartment = null объект выбирается/создаётся 
    /// исходя из текущих настроек BaseObject. А именно, если BaseObject.TrackContext == null, объект выбирается/создаётся вне отслеживания. 
    /// Напротив, если BaseObject.TrackContext &lt;&gt; null, объект выбирается/создаётся под отслеживанием в контексте BaseObject.TrackContext.
    /// Если же необходимо выбрать/создать объект под отслеживанием вне предыдущего контекста, необходимо использовать метод GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new DIC_RECORD_OBJECT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Always uses "AKUZ.DIC_RECORD_OBJECT_LINK", even when reached through a subclass name that
      // does not redeclare it, because _Entity here binds statically. Without an apartment, the
      // current BaseObject tracking context decides tracking.
      return (apartment == null) ? (DIC_RECORD_OBJECT_LINK)BaseObject.GetInstance(_Entity, isNew) : (DIC_RECORD_OBJECT_LINK)apartment.GetInstance(_Entity, isNew);
    }

    /// GetInstance(object)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности DIC_RECORD_OBJECT_LINK.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) при значении параметра apartment = null возвращается уже существующий экземпляр объекта сущности DIC_RECORD_OBJECT_LINK, если он уже создавался ранее в рамках BaseObject.TrackContext &lt;&gt; null. 
    /// Если же необходимо получить экземпляр объекта сущности DIC_RECORD_OBJECT_LINK при BaseObject.TrackContext = null
    /// или вне предыдущего контекста BaseObject.TrackContext, нужно воспользоваться методом GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new DIC_RECORD_OBJECT_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A key for a subclass instance may resolve to an object of that subclass. That passes this
      // cast, since subclasses derive from this type. An unrelated type throws.
      return (apartment == null) ? (DIC_RECORD_OBJECT_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (DIC_RECORD_OBJECT_LINK)apartment.GetInstance(_Entity, primaryKey);
    }
    #region siaGetMethods
    /// siaDicRecordObjectLinkID
    /// <summary>
    /// Статический элемент выражения для атрибута DicRecordObjectLinkID
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDicRecordObjectLinkID = new PriteTra.Expression.StepString(@"DicRecordObjectLinkID");
    /// siaObjectId
    /// <summary>
    /// Статический элемент выражения для атрибута ObjectId
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaObjectId = new PriteTra.Expression.StepString(@"ObjectId");
    #endregion siaGetMethods
    #region sipGetMethods
    /// sipIpraDicRecord
    /// <summary>
    /// Статический элемент выражения для связи IpraDicRecord
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipIpraDicRecord = new PriteTra.Expression.StepString("IpraDicRecord");
    #endregion sipGetMethods
  }

}
