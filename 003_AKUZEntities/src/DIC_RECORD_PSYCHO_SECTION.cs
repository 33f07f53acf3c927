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
  ///   Связь значения справочника с результатом психолого-педагогической реабилитации
  /// </summary>
  [Serializable]
  public class DIC_RECORD_PSYCHO_SECTION : DIC_RECORD_OBJECT_LINK
  {
    /// <summary>
    /// Костанта для имени связи IpraPsychoPedagogSections
    /// </summary>
    public const string pIpraPsychoPedagogSections = "IpraPsychoPedagogSections";
    /// <summary>
    /// Описание объекта Связь значения справочника с результатом психолого-педагогической реабилитации
    /// </summary>
    public const string ObjectDescription = "Связь значения справочника с результатом психолого-педагогической реабилитации";
    /// <summary>
    /// Строковая константа представления имени объекта DIC_RECORD_PSYCHO_SECTION
    /// </summary>
    public const string _Entity = "AKUZ.DIC_RECORD_PSYCHO_SECTION";
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_PSYCHO_SECTION.
    /// Вызывается при создании нового экземпляра класса DIC_RECORD_PSYCHO_SECTION функцией Instance.GetNew.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    public DIC_RECORD_PSYCHO_SECTION() : base(@"AKUZ.DIC_RECORD_PSYCHO_SECTION") { }
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_PSYCHO_SECTION.
    /// Вызывается в KernelGetObject(od) при создании нового экземпляра класса DIC_RECORD_PSYCHO_SECTION с отложенной инициализацией
    /// или ручном создании.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected DIC_RECORD_PSYCHO_SECTION(string DataName) : base(DataName) { }
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_PSYCHO_SECTION.
    /// Вызывается в KernelGetObject(apartment, pkValue) при создании нового экземпляра класса DIC_RECORD_PSYCHO_SECTION под отслеживанием или вне контекста с отложенной инициализацией.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected DIC_RECORD_PSYCHO_SECTION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Конструктор экземпляра класса DIC_RECORD_PSYCHO_SECTION.
    /// Служит для десериализации. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    protected DIC_RECORD_PSYCHO_SECTION(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// KernelGetObject(IObjectDescription)
    /// <summary>
    /// Реализация фабричного метода. Используется в методе PriteTra.Common.Factory.CreateObject(). Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Returns this subclass rather than DIC_RECORD_OBJECT_LINK. Dropping the override would
      // leave the inherited one building the base type, and the GetInstance casts here would fail.
      return new DIC_RECORD_PSYCHO_SECTION(od, apartment, pkValue);
    }
    /// KernelGetObject
    /// <summary>
    /// Реализация фабричного метода. Используется в методе Instance.GetNew. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Uses this instance's DataName. From the public constructor, that is
      // "AKUZ.DIC_RECORD_PSYCHO_SECTION".
      return new DIC_RECORD_PSYCHO_SECTION(DataName);
    }

    /// IpraPsychoPedagogSections
    /// <summary>
    /// Ссылка на родительский объект IPRA_PSYCHO_PEDAGOG_SECTIONS, которому принадлежит данный объект.
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public IPRA_PSYCHO_PEDAGOG_SECTIONS IpraPsychoPedagogSections
    {
       // The only link this subclass adds. ObjectId and IpraDicRecord are inherited. A stored null
       // reads as null.
       get { return (IPRA_PSYCHO_PEDAGOG_SECTIONS)Fields[pIpraPsychoPedagogSections].Value; }
       // Restricted by the property type to IPRA_PSYCHO_PEDAGOG_SECTIONS or null. The value goes
       // to the field without further checks.
       set { Fields[pIpraPsychoPedagogSections].Value = value; }
    }

    /// GetInstance(bool)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности DIC_RECORD_PSYCHO_SECTION.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) всегда создаётся новый экземпляр объектасущности DIC_RECORD_PSYCHO_SECTION. 
    /// При значении параметра apartment = null объект выбирается/создаётся 
    /// исходя из текущих настроек BaseObject. А именно, если BaseObject.TrackContext == null, объект выбирается/создаётся вне отслеживания. 
    /// Напротив, если BaseObject.TrackContext &lt;&gt; null, объект выбирается/создаётся под отслеживанием в контексте BaseObject.TrackContext.
    /// Если же необходимо выбрать/создать объект под отслеживанием вне предыдущего контекста, необходимо использовать метод GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new DIC_RECORD_PSYCHO_SECTION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Declared new so that the call binds to this class's _Entity and return type. The base
      // class's GetInstance still yields DIC_RECORD_OBJECT_LINK. Calling with no arguments selects
      // this overload.
      return (apartment == null) ? (DIC_RECORD_PSYCHO_SECTION)BaseObject.GetInstance(_Entity, isNew) : (DIC_RECORD_PSYCHO_SECTION)apartment.GetInstance(_Entity, isNew);
    }

    /// GetInstance(object)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности DIC_RECORD_PSYCHO_SECTION.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) при значении параметра apartment = null возвращается уже существующий экземпляр объекта сущности DIC_RECORD_PSYCHO_SECTION, если он уже создавался ранее в рамках BaseObject.TrackContext &lt;&gt; null. 
    /// Если же необходимо получить экземпляр объекта сущности DIC_RECORD_PSYCHO_SECTION при BaseObject.TrackContext = null
    /// или вне предыдущего контекста BaseObject.TrackContext, нужно воспользоваться методом GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static new DIC_RECORD_PSYCHO_SECTION GetInstance(object primaryKey, Apartment apartment = null)
    {
      // The lookup is by key under the subclass entity name. The cast throws InvalidCastException
      // if the instance returned is of another type.
      return (apartment == null) ? (DIC_RECORD_PSYCHO_SECTION)BaseObject.GetInstance(_Entity, primaryKey) : (DIC_RECORD_PSYCHO_SECTION)apartment.GetInstance(_Entity, primaryKey);
    }
    #region siaGetMethods
    // для объекта нет элементов выражения
    #endregion siaGetMethods
    #region sipGetMethods
    /// sipIpraPsychoPedagogSections
    /// <summary>
    /// Статический элемент выражения для связи IpraPsychoPedagogSections
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipIpraPsychoPedagogSections = new PriteTra.Expression.StepString("IpraPsychoPedagogSections");
    #endregion sipGetMethods
  }

}
