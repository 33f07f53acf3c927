namespace AKUZ.Entities
{
  using System;
  using System.Runtime.Serialization;
  using PriteTra.Description;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Common.Collections;

  /// <summary>
  ///   Списание товаров на складе на пациента
  /// </summary>
  [Serializable]
  public class WRITE_OFF_ON_PATIENT : AKUZDataObject
  {
    /// <summary>
    /// Костанта для имени атрибута WriteOffOnPatientID
    /// </summary>
    public const string aWriteOffOnPatientID = "WriteOffOnPatientID";
    /// <summary>
    /// Костанта для имени атрибута Date
    /// </summary>
    public const string aDate = "Date";
    /// <summary>
    /// Костанта для имени связи AmbulanceEvent
    /// </summary>
    public const string pAmbulanceEvent = "AmbulanceEvent";
    /// <summary>
    /// Костанта для имени связи Post
    /// </summary>
    public const string pPost = "Post";
    /// <summary>
    /// Константа для имени коллекции экземпляров PATIENT_APPOINTMENT_EXECUTION
    /// </summary>
    public const string cPatientAppointmentExecutions = "PatientAppointmentExecutions";
    /// <summary>
    /// Описание объекта Списание товаров на складе на пациента
    /// </summary>
    public const string ObjectDescription = "Списание товаров на складе на пациента";
    /// <summary>
    /// Строковая константа представления имени объекта WRITE_OFF_ON_PATIENT
    /// </summary>
    public const string _Entity = "AKUZ.WRITE_OFF_ON_PATIENT";
    /// <summary>
    /// Конструктор экземпляра класса WRITE_OFF_ON_PATIENT.
    /// Вызывается при создании нового экземпляра класса WRITE_OFF_ON_PATIENT функцией Instance.GetNew.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    public WRITE_OFF_ON_PATIENT() : base(@"AKUZ.WRITE_OFF_ON_PATIENT") { }
    /// <summary>
    /// Конструктор экземпляра класса WRITE_OFF_ON_PATIENT.
    /// Вызывается в KernelGetObject(od) при создании нового экземпляра класса WRITE_OFF_ON_PATIENT с отложенной инициализацией
    /// или ручном создании.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected WRITE_OFF_ON_PATIENT(string DataName) : base(DataName) { }
    /// <summary>
    /// Конструктор экземпляра класса WRITE_OFF_ON_PATIENT.
    /// Вызывается в KernelGetObject(apartment, pkValue) при создании нового экземпляра класса WRITE_OFF_ON_PATIENT под отслеживанием или вне контекста с отложенной инициализацией.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected WRITE_OFF_ON_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// Конструктор экземпляра класса WRITE_OFF_ON_PATIENT.
    /// Служит для десериализации. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов конструктора и т.д.) не допускается.
    /// </summary>
    protected WRITE_OFF_ON_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

    /// KernelGetObject(IObjectDescription)
    /// <summary>
    /// Реализация фабричного метода. Используется в методе PriteTra.Common.Factory.CreateObject(). Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Builds an instance of this exact class from the description, apartment and key the factory
      // passes in. All three are handed on unchanged, so the object belongs to the apartment the
      // factory was asked about.
      return new WRITE_OFF_ON_PATIENT(od, apartment, pkValue);
    }
    /// KernelGetObject
    /// <summary>
    /// Реализация фабричного метода. Используется в методе Instance.GetNew. Не используется в приложении.
    /// Генерируется. Использование других способов (прямой вызов) не допускается.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      // Reuses this instance's DataName, so the new object is bound to the same entity name. For
      // an object built with the public constructor, that name is "AKUZ.WRITE_OFF_ON_PATIENT", the
      // same as _Entity.
      return new WRITE_OFF_ON_PATIENT(DataName);
    }

    /// <summary>
    /// Поле WriteOffOnPatientID объекта WRITE_OFF_ON_PATIENT.
    /// </summary>
    public GuidField WriteOffOnPatientID { get { return (GuidField)Fields[aWriteOffOnPatientID]; } }
    /// <summary>
    /// Поле Date объекта WRITE_OFF_ON_PATIENT.
    /// </summary>
    public DateTimeField Date { get { return (DateTimeField)Fields[aDate]; } }

    /// AmbulanceEvent
    /// <summary>
    /// Ссылка на родительский объект AMBULANCE_EVENT, которому принадлежит данный объект.
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public AMBULANCE_EVENT AmbulanceEvent
    {
       // A stored null casts to null, so a write-off not yet tied to an event reads as null here.
       // A value of any other type stored directly under pAmbulanceEvent fails this cast with
       // InvalidCastException.
       get { return (AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value; }
       // The property type limits what can be assigned here to an AMBULANCE_EVENT or null. Code
       // that writes Fields[pAmbulanceEvent] directly bypasses that limit.
       set { Fields[pAmbulanceEvent].Value = value; }
    }

    /// Post
    /// <summary>
    /// Ссылка на родительский объект POST, которому принадлежит данный объект.
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public POST Post
    {
       // Reads back the post set by Initialize on new objects, or the stored one on loaded
       // objects. A stored null casts to null.
       get { return (POST)Fields[pPost].Value; }
       // Assigning null passes null straight to the field. Nothing here checks that a post is
       // present.
       set { Fields[pPost].Value = value; }
    }

    /// PatientAppointmentExecutions
    /// <summary>
    /// Коллекция PatientAppointmentExecutions (дочерних объектов PATIENT_APPOINTMENT_EXECUTION).
    /// Генерируется. Использование других способов не допускается.
    /// </summary>
    public ChildList PatientAppointmentExecutions { get { return (ChildList)Fields[cPatientAppointmentExecutions]; } }

    /// GetInstance(bool)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности WRITE_OFF_ON_PATIENT.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) всегда создаётся новый экземпляр объектасущности WRITE_OFF_ON_PATIENT. 
    /// При значении параметра apartment = null объект выбирается/создаётся 
    /// исходя из текущих настроек BaseObject. А именно, если BaseObject.TrackContext == null, объект выбирается/создаётся вне отслеживания. 
    /// Напротив, если BaseObject.TrackContext &lt;&gt; null, объект выбирается/создаётся под отслеживанием в контексте BaseObject.TrackContext.
    /// Если же необходимо выбрать/создать объект под отслеживанием вне предыдущего контекста, необходимо использовать метод GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static WRITE_OFF_ON_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment, the object comes from BaseObject, so the result depends on the tracking
      // context current at the moment of the call. Pass an apartment to pin it to a specific one.
      // GetInstance() with no arguments binds to this overload, because the key overload has no
      // default for primaryKey.
      return (apartment == null) ? (WRITE_OFF_ON_PATIENT)BaseObject.GetInstance(_Entity, isNew) : (WRITE_OFF_ON_PATIENT)apartment.GetInstance(_Entity, isNew);
    }

    /// GetInstance(object)
    /// <summary>
    /// Создание или выборка экземпляра объекта сущности WRITE_OFF_ON_PATIENT.
    /// При вызове метода с параметром isNew равным true (параметр с таким значением передавать необязательно,
    /// оно применяется по умолчанию) при значении параметра apartment = null возвращается уже существующий экземпляр объекта сущности WRITE_OFF_ON_PATIENT, если он уже создавался ранее в рамках BaseObject.TrackContext &lt;&gt; null. 
    /// Если же необходимо получить экземпляр объекта сущности WRITE_OFF_ON_PATIENT при BaseObject.TrackContext = null
    /// или вне предыдущего контекста BaseObject.TrackContext, нужно воспользоваться методом GetInstance(isNew, apartment),
    /// который принимает параметр apartment.
    /// </summary>
    public static WRITE_OFF_ON_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
    {
      // The overload is picked at compile time from the argument's static type. A Guid or an
      // object-typed key comes here, while a bool literal goes to the creation overload. The cast
      // throws if the instance found is not a WRITE_OFF_ON_PATIENT.
      return (apartment == null) ? (WRITE_OFF_ON_PATIENT)BaseObject.GetInstance(_Entity, primaryKey) : (WRITE_OFF_ON_PATIENT)apartment.GetInstance(_Entity, primaryKey);
    }

    /// Initialize
    /// <summary>
    /// Инициализация БО. Вызывается только после создания нового экземпляра. 
    /// </summary>
    protected override void Initialize()
    {
      // Base initialization runs first, so the Post assigned below is the value the new object
      // starts with.
      base.Initialize();
      // Only new write-offs take the current post from local configuration, because Initialize
      // runs only after creation. Loaded write-offs keep their stored post. If CurrentPost is
      // null, the object starts with no post.
      Post = LocalConfiguration.CurrentPost;
    }

    #region siaGetMethods
    /// siaWriteOffOnPatientID
    /// <summary>
    /// Статический элемент выражения для атрибута WriteOffOnPatientID
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaWriteOffOnPatientID = new PriteTra.Expression.StepString(@"WriteOffOnPatientID");
    /// siaDate
    /// <summary>
    /// Статический элемент выражения для атрибута Date
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDate = new PriteTra.Expression.StepString(@"Date");
    #endregion siaGetMethods
    #region sipGetMethods
    /// sipAmbulanceEvent
    /// <summary>
    /// Статический элемент выражения для связи AmbulanceEvent
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipAmbulanceEvent = new PriteTra.Expression.StepString("AmbulanceEvent");
    /// sipPost
    /// <summary>
    /// Статический элемент выражения для связи Post
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
    #endregion sipGetMethods
    #region sicGetMethods
    /// sicPatientAppointmentExecutions
    /// <summary>
    /// Статический элемент выражения для коллекции PatientAppointmentExecutions
    /// </summary>
    public static readonly PriteTra.Expression.StepString sicPatientAppointmentExecutions = new PriteTra.Expression.StepString("PatientAppointmentExecutions");
    #endregion sicGetMethods
  }

}
