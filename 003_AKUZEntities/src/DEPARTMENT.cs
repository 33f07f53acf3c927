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
  ///   Управление
  /// </summary>
  [Serializable]
  public class DEPARTMENT : AKUZDataObject
  {
    /// <summary>
    /// Костанта для имени атрибута DepartmentID
    /// </summary>
    public const string aDepartmentID = "DepartmentID";
    /// <summary>
    /// Костанта для имени атрибута ShortName
    /// </summary>
    public const string aShortName = "ShortName";
    /// <summary>
    /// Костанта для имени атрибута FullName
    /// </summary>
    public const string aFullName = "FullName";
    /// <summary>
    /// Костанта для имени атрибута Code
    /// </summary>
    public const string aCode = "Code";
    /// <summary>
    /// Костанта для имени связи IpraPrgOiv
    /// </summary>
    public const string pIpraPrgOiv = "IpraPrgOiv";
    /// <summary>
    /// Описание объекта Управление
    /// </summary>
    public const string ObjectDescription = "Управление";
    /// <summary>
    /// Строковая константа представления имени объекта DEPARTMENT
    /// </summary>
    public const string _Entity = "AKUZ.DEPARTMENT";
    /// <summary>
    /// Конструктор экземпляра класса DEPARTMENT.
    /// Вызывается при создании нового экземпляра класса DEPARTMENT функцией Instance.GetNew.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    public DEPARTMENT() : base(@"AKUZ.DEPARTMENT") { }
    /// <summary>
    /// Конструктор экземпляра класса DEPARTMENT.
    /// Вызывается в KernelGetObject(od) при создании нового экземпляра класса DEPARTMENT с отложенной инициализацией
    /// или ручном создании.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected DEPARTMENT(string DataName) : base(DataName) { }
    /// <summary>
    /// Конструктор экземпляра класса DEPARTMENT.
    /// Вызывается в KernelGetObject(apartment, pkValue) при создании нового экземпляра класса DEPARTMENT под отслеживанием или вне контекста с отложенной инициализацией.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected DEPARTMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Конструктор экземпляра класса DEPARTMENT.
    /// Служит для десериализации. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    protected DEPARTMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// KernelGetObject(IObjectDescription)
    /// <summary>
    /// Реализация фабричного метода. Используется в методе PriteTra.Common.Factory.CreateObject(). Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Builds a DEPARTMENT, not the base type, so the casts in GetInstance succeed for objects
      // made by the factory. The description, apartment and key pass through unchanged.
      return new DEPARTMENT(od, apartment, pkValue);
    }
    /// KernelGetObject
    /// <summary>
    /// Реализация фабричного метода. Используется в методе Instance.GetNew. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // The new object takes this instance's DataName. Made from the public constructor, that is
      // "AKUZ.DEPARTMENT", matching _Entity.
      return new DEPARTMENT(DataName);
    }

    /// <summary>
    /// Поле DepartmentID объекта DEPARTMENT.
    /// </summary>
    public GuidField DepartmentID { get { return (GuidField)Fields[aDepartmentID]; } }
    /// <summary>
    /// Поле ShortName объекта DEPARTMENT.
    /// </summary>
    public StringField ShortName { get { return (StringField)Fields[aShortName]; } }
    /// <summary>
    /// Поле FullName объекта DEPARTMENT.
    /// </summary>
    public StringField FullName { get { return (StringField)Fields[aFullName]; } }
    /// <summary>
    /// Поле Code объекта DEPARTMENT.
    /// </summary>
    public StringField Code { get { return (StringField)Fields[aCode]; } }

    /// IpraPrgOiv
    /// <summary>
    /// Ссылка на родительский объект IPRA_PRG_OIV, которому принадлежит данный объект.
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public IPRA_PRG_OIV IpraPrgOiv
    {
       // The link is looked up by the string in pIpraPrgOiv. If that string stops matching the
       // name in the object description, the compiler cannot catch it. A stored null reads back as
       // null.
       get { return (IPRA_PRG_OIV)Fields[pIpraPrgOiv].Value; }
       // The property type restricts assignments to an IPRA_PRG_OIV or null. Null is passed to the
       // field as is.
       set { Fields[pIpraPrgOiv].Value = value; }
    }

    /// GetInstance(bool)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности DEPARTMENT.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) всегда создаётся новый экземпляр объектасущности DEPARTMENT. 
    /// При значении параметра apartment = null объект выбирается/создаётся 
    /// исходя из текущих настроек BaseObject. А именно, если BaseObject.TrackContext == null, объект выбирается/создаётся вне отслеживания. 
    /// Напротив, если BaseObject.TrackContext &lt;&gt; null, объект выбирается/создаётся под отслеживанием в контексте BaseObject.TrackContext.
    /// Если же необходимо выбрать/создать объект под отслеживанием вне предыдущего контекста, необходимо использовать метод GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static DEPARTMENT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment routes through BaseObject and its current tracking context. A given
      // apartment creates or selects the object in that apartment instead. A call with no
      // arguments lands here, since primaryKey has no default.
      return (apartment == null) ? (DEPARTMENT)BaseObject.GetInstance(_Entity, isNew) : (DEPARTMENT)apartment.GetInstance(_Entity, isNew);
    }

    /// GetInstance(object)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности DEPARTMENT.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) при значении параметра apartment = null возвращается уже существующий экземпляр объекта сущности DEPARTMENT, если он уже создавался ранее в рамках BaseObject.TrackContext &lt;&gt; null. 
    /// Если же необходимо получить экземпляр объекта сущности DEPARTMENT при BaseObject.TrackContext = null
    /// или вне предыдущего контекста BaseObject.TrackContext, нужно воспользоваться методом GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static DEPARTMENT GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Looks up by key under "AKUZ.DEPARTMENT". An object-typed key always binds here, even when
      // it holds a bool, because overloads are chosen from static types.
      return (apartment == null) ? (DEPARTMENT)BaseObject.GetInstance(_Entity, primaryKey) : (DEPARTMENT)apartment.GetInstance(_Entity, primaryKey);
    }
    #region siaGetMethods
    /// siaDepartmentID
    /// <summary>
    /// Статический элемент выражения для атрибута DepartmentID
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDepartmentID = new PriteTra.Expression.StepString(@"DepartmentID");
    /// siaShortName
    /// <summary>
    /// Статический элемент выражения для атрибута ShortName
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaShortName = new PriteTra.Expression.StepString(@"ShortName");
    /// siaFullName
    /// <summary>
    /// Статический элемент выражения для атрибута FullName
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFullName = new PriteTra.Expression.StepString(@"FullName");
    /// siaCode
    /// <summary>
    /// Статический элемент выражения для атрибута Code
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString(@"Code");
    #endregion siaGetMethods
    #region sipGetMethods
    /// sipIpraPrgOiv
    /// <summary>
    /// Статический элемент выражения для связи IpraPrgOiv
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipIpraPrgOiv = new PriteTra.Expression.StepString("IpraPrgOiv");
    #endregion sipGetMethods
  }

}
