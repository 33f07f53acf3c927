using System;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.DataAccess;
using PriteTra.Expression;
using VCLib.Expressions;


namespace AKUZ.Entities
{
  /// <summary>
  /// Локальное удаленное направление
  /// </summary>
  [System.SerializableAttribute]
  public class LOCAL_REMOTE_DIRECTION : AKUZDataObject
  {
    /// <summary>
    /// Идентификатор
    /// </summary>
    public  const string aLocalRemoteDirectionID = "LocalRemoteDirectionID";
    /// <summary>
    /// Номер документа
    /// </summary>
    public  const string aNumber = "Number";
    /// <summary>
    /// Дата выписки
    /// </summary>
    public  const string aDate = "Date";
    /// <summary>
    /// Код врача, выдавшего направление
    /// </summary>
    public  const string aDirectorCode = "DirectorCode";
    /// <summary>
    /// Доктор
    /// </summary>
    public  const string aDirector = "Director";
    /// <summary>
    /// Код цели направления
    /// </summary>
    public  const string aPerposeCode = "PerposeCode";
    /// <summary>
    /// Цель
    /// </summary>
    public  const string aPerpose = "Perpose";
    /// <summary>
    /// ФИО
    /// </summary>
    public  const string aFIO = "FIO";
    /// <summary>
    /// Объединение серии и номера полиса
    /// </summary>
    public  const string aPolicy = "Policy";
    /// <summary>
    /// Объединение "серия и номер" и "вид"
    /// </summary>
    public  const string aDocument = "Document";
    /// <summary>
    /// Дата рождения
    /// </summary>
    public  const string aBirthday = "Birthday";
    /// <summary>
    /// Код занятости
    /// </summary>
    public  const string aEmploymentCode = "EmploymentCode";
    /// <summary>
    /// Кем занят
    /// </summary>
    public  const string aEmployment = "Employment";
    /// <summary>
    /// Код соц. статуса
    /// </summary>
    public  const string aSocialStatusCode = "SocialStatusCode";
    /// <summary>
    /// Соц. статус
    /// </summary>
    public  const string aSocialStatus = "SocialStatus";
    /// <summary>
    /// Код пола
    /// </summary>
    public  const string aSexCode = "SexCode";
    /// <summary>
    /// Пол
    /// </summary>
    public  const string aSex = "Sex";
    /// <summary>
    /// Код документа
    /// </summary>
    public  const string aDocCode = "DocCode";
    /// <summary>
    /// Серия документа
    /// </summary>
    public  const string aDocSeries = "DocSeries";
    /// <summary>
    /// Номер документа
    /// </summary>
    public  const string aDocNumber = "DocNumber";
    /// <summary>
    /// Серия полиса
    /// </summary>
    public  const string aPolicySeries = "PolicySeries";
    /// <summary>
    /// Номер полиса
    /// </summary>
    public  const string aPolicyNumber = "PolicyNumber";
    /// <summary>
    /// Дата документа "полис"
    /// </summary>
    public  const string aPolicyDate = "PolicyDate";
    /// <summary>
    /// Имя
    /// </summary>
    public  const string aFirstName = "FirstName";
    /// <summary>
    /// Фамилия
    /// </summary>
    public  const string aLastName = "LastName";
    /// <summary>
    /// Отчество
    /// </summary>
    public  const string aFatherName = "FatherName";
    /// <summary>
    /// №/код СМО
    /// </summary>
    public  const string aSMOCode = "SMOCode";
    /// <summary>
    /// Наименование СМО
    /// </summary>
    public  const string aSMO = "SMO";
    /// <summary>
    /// Предприятие
    /// </summary>
    public  const string aWorkPlace = "WorkPlace";
    /// <summary>
    /// Строка адреса
    /// </summary>
    public  const string aAddressStr = "AddressStr";
    /// <summary>
    /// Код вида страхового документа
    /// </summary>
    public  const string aPolicyFormCode = "PolicyFormCode";
    /// <summary>
    /// Вид полиса
    /// </summary>
    public  const string aPolicyForm = "PolicyForm";
    /// <summary>
    /// Телефон
    /// </summary>
    public  const string aPhoneNumber = "PhoneNumber";
    /// <summary>
    /// Код СМО по справочнику из ТФОМС
    /// </summary>
    public  const string aInsurerSmoCode = "InsurerSmoCode";
    /// <summary>
    /// Врач, выдавший направление
    /// </summary>
    public  const string aDirectionDoctor = "DirectionDoctor";
    /// <summary>
    /// Код врача, выдавшего направление
    /// </summary>
    public  const string aDirectionDoctorCode = "DirectionDoctorCode";
    /// <summary>
    /// Место выдачи
    /// </summary>
    public  const string aEntryPlace = "EntryPlace";
    /// <summary>
    /// Маршрут
    /// </summary>
    public  const string aRouteCDA = "RouteCDA";
    /// <summary>
    /// Идентификатор связанного направления
    /// </summary>
    public  const string aInitialDirectionID = "InitialDirectionID";
    /// <summary>
    /// СНИЛС
    /// </summary>
    public  const string aSnils = "Snils";
    /// <summary>
    /// Пациент
    /// </summary>
    public  const string aPatient = "Patient";
    /// <summary>
    /// Диагноз
    /// </summary>
    public  const string aDiagnosis = "Diagnosis";
    /// <summary>
    /// Код диагноза по МКБ
    /// </summary>
    public  const string aMkb = "Mkb";
    /// <summary>
    /// 0 - Локальное направление
    /// </summary>
    public  const string chDirectionType = "DirectionType";
    /// <summary>
    /// Указывает на объект 'Локальные направления', в состав которого входит данный объект
    /// </summary>
    public  const string pLocalDirections = "LocalDirections";
    /// <summary>
    /// Указывает на объект 'Амбулаторная карта', в состав которого входит данный объект
    /// </summary>
    public  const string pAmbulanceCard = "AmbulanceCard";
    /// <summary>
    /// Указывает на объект 'Маршрутизация на прием к врачу', в состав которого входит данный объект
    /// </summary>
    public  const string pPatientAddress = "PatientAddress";
    /// <summary>
    /// Указывает на объект 'Направление к врачу', в состав которого входит данный объект
    /// </summary>
    public  const string pRouteToDoctorInspection = "RouteToDoctorInspection";
    /// <summary>
    /// Указывает на объект 'Отобрация', в состав которого входит данный объект
    /// </summary>
    public  const string pReferral = "Referral";
    /// <summary>
    /// Указывает на объект 'Специальность', в состав которого входит данный объект
    /// </summary>
    public  const string pSpeciality = "Speciality";
    /// <summary>
    /// Коллекция указывающая на дочерние объекты объекта 'Локальное удаленное направление'
    /// </summary>
    public  const string cLocalRemoteEntrys = "LocalRemoteEntrys";

    /// <summary>
    /// Описание объекта
    /// </summary>
    public new const string ObjectDescription = "Локальное удаленное направление";
    /// <summary>
    /// Имя объекта (Как описано в базе)
    /// </summary>
    public new const string _Entity = "AKUZ.LOCAL_REMOTE_DIRECTION";

    /// <summary>
    /// Uses this class's _Entity, so a referral built directly is bound to
    /// "AKUZ.LOCAL_REMOTE_DIRECTION".
    /// </summary>
    public LOCAL_REMOTE_DIRECTION() : base(_Entity) { }

    /// <summary>
    /// Keeps the caller's data name. KernelGetObject() passes this.DataName here, so a blank copy
    /// keeps the source's name.
    /// </summary>
    protected LOCAL_REMOTE_DIRECTION(string DataName) : base(DataName) { }

    /// <summary>
    /// Binds the object to a description, an apartment and a primary key value. It is reached only
    /// through KernelGetObject.
    /// </summary>
    protected LOCAL_REMOTE_DIRECTION(PriteTra.Description.IObjectDescription Od, PriteTra.Common.Apartment Apartment, object PkValue) : base(Od, Apartment, PkValue) { }

#pragma warning disable 1591,1570,1573

    /// <summary>
    /// Конструктор. Используется при десериализации (то есть при копировании объекта, когда объект пишется в поток и считывается из него). Этот конструктор используется, когда требуется быстрая сериализация. Когда сериализация выполняется стандартным способом, используется конструктор без параметров. Этот конструктор не вызывается в случае сериализации с использованием интерфейса ISerializable.
    /// </summary>
    /// <param name="Info"> реализует интерфейс SerializationInfo, содержащий данные, относящиеся к десериализуемому объекту.</param>
    /// <param name="Context">есть объект StreamingContext, содержащий контекст источника или приемника этих данных.</param>
    protected LOCAL_REMOTE_DIRECTION(System.Runtime.Serialization.SerializationInfo Info, System.Runtime.Serialization.StreamingContext Context) : base(Info, Context) { }
#pragma warning restore 1591,1570,1573

    protected override BaseObject KernelGetObject(IObjectDescription Od, PriteTra.Common.Apartment Apartment, object PkValue)
    {
      // Returning this class lets GetInstance cast the looked-up object to LOCAL_REMOTE_DIRECTION
      // without an InvalidCastException.
      return new LOCAL_REMOTE_DIRECTION(Od, Apartment, PkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // Makes an empty referral under the same data name. No field values, links or child entries
      // are carried over here.
      return new LOCAL_REMOTE_DIRECTION(this.DataName);
    }

    /// <summary>
    /// Поле содержит Идентификатор
    /// </summary>
    public GuidField LocalRemoteDirectionID { get { return (GuidField)this.Fields[aLocalRemoteDirectionID]; } }

    /// <summary>
    /// Поле содержит Номер документа
    /// </summary>
    public IntField Number { get { return (IntField)this.Fields[aNumber]; } }

    /// <summary>
    /// Поле содержит Дата выписки
    /// </summary>
    public DateTimeField Date { get { return (DateTimeField)this.Fields[aDate]; } }

    /// <summary>
    /// Поле содержит Код врача, выдавшего направление
    /// </summary>
    public IntField DirectorCode { get { return (IntField)this.Fields[aDirectorCode]; } }

    /// <summary>
    /// Поле содержит Доктор
    /// </summary>
    public StringField Director { get { return (StringField)this.Fields[aDirector]; } }

    /// <summary>
    /// Поле содержит Код цели направления
    /// </summary>
    public IntField PerposeCode { get { return (IntField)this.Fields[aPerposeCode]; } }

    /// <summary>
    /// Поле содержит Цель
    /// </summary>
    public StringField Perpose { get { return (StringField)this.Fields[aPerpose]; } }

    /// <summary>
    /// Поле содержит ФИО
    /// </summary>
    public StringField FIO { get { return (StringField)this.Fields[aFIO]; } }

    /// <summary>
    /// Поле содержит Объединение серии и номера полиса
    /// </summary>
    public StringField Policy { get { return (StringField)this.Fields[aPolicy]; } }

    /// <summary>
    /// Поле содержит Объединение "серия и номер" и "вид"
    /// </summary>
    public StringField Document { get { return (StringField)this.Fields[aDocument]; } }

    /// <summary>
    /// Поле содержит Дата рождения
    /// </summary>
    public DateTimeField Birthday { get { return (DateTimeField)this.Fields[aBirthday]; } }

    /// <summary>
    /// Поле содержит Код занятости
    /// </summary>
    public IntField EmploymentCode { get { return (IntField)this.Fields[aEmploymentCode]; } }

    /// <summary>
    /// Поле содержит Кем занят
    /// </summary>
    public StringField Employment { get { return (StringField)this.Fields[aEmployment]; } }

    /// <summary>
    /// Поле содержит Код соц. статуса
    /// </summary>
    public StringField SocialStatusCode { get { return (StringField)this.Fields[aSocialStatusCode]; } }

    /// <summary>
    /// Поле содержит Соц. статус
    /// </summary>
    public StringField SocialStatus { get { return (StringField)this.Fields[aSocialStatus]; } }

    /// <summary>
    /// Поле содержит Код пола
    /// </summary>
    public IntField SexCode { get { return (IntField)this.Fields[aSexCode]; } }

    /// <summary>
    /// Поле содержит Пол
    /// </summary>
    public StringField Sex { get { return (StringField)this.Fields[aSex]; } }

    /// <summary>
    /// Поле содержит Код документа
    /// </summary>
    public IntField DocCode { get { return (IntField)this.Fields[aDocCode]; } }

    /// <summary>
    /// Поле содержит Серия документа
    /// </summary>
    public StringField DocSeries { get { return (StringField)this.Fields[aDocSeries]; } }

    /// <summary>
    /// Поле содержит Номер документа
    /// </summary>
    public StringField DocNumber { get { return (StringField)this.Fields[aDocNumber]; } }

    /// <summary>
    /// Поле содержит Серия полиса
    /// </summary>
    public StringField PolicySeries { get { return (StringField)this.Fields[aPolicySeries]; } }

    /// <summary>
    /// Поле содержит Номер полиса
    /// </summary>
    public StringField PolicyNumber { get { return (StringField)this.Fields[aPolicyNumber]; } }

    /// <summary>
    /// Поле содержит Дата документа "полис"
    /// </summary>
    public DateTimeField PolicyDate { get { return (DateTimeField)this.Fields[aPolicyDate]; } }

    /// <summary>
    /// Поле содержит Имя
    /// </summary>
    public StringField FirstName { get { return (StringField)this.Fields[aFirstName]; } }

    /// <summary>
    /// Поле содержит Фамилия
    /// </summary>
    public StringField LastName { get { return (StringField)this.Fields[aLastName]; } }

    /// <summary>
    /// Поле содержит Отчество
    /// </summary>
    public StringField FatherName { get { return (StringField)this.Fields[aFatherName]; } }

    /// <summary>
    /// Поле содержит №/код СМО
    /// </summary>
    public StringField SMOCode { get { return (StringField)this.Fields[aSMOCode]; } }

    /// <summary>
    /// Поле содержит Наименование СМО
    /// </summary>
    public StringField SMO { get { return (StringField)this.Fields[aSMO]; } }

    /// <summary>
    /// Поле содержит Предприятие
    /// </summary>
    public StringField WorkPlace { get { return (StringField)this.Fields[aWorkPlace]; } }

    /// <summary>
    /// Поле содержит Строка адреса
    /// </summary>
    public StringField AddressStr { get { return (StringField)this.Fields[aAddressStr]; } }

    /// <summary>
    /// Поле содержит Код вида страхового документа
    /// </summary>
    public IntField PolicyFormCode { get { return (IntField)this.Fields[aPolicyFormCode]; } }

    /// <summary>
    /// Поле содержит Вид полиса
    /// </summary>
    public StringField PolicyForm { get { return (StringField)this.Fields[aPolicyForm]; } }

    /// <summary>
    /// Поле содержит Телефон
    /// </summary>
    public StringField PhoneNumber { get { return (StringField)this.Fields[aPhoneNumber]; } }

    /// <summary>
    /// Поле содержит Код СМО по справочнику из ТФОМС
    /// </summary>
    public StringField InsurerSmoCode { get { return (StringField)this.Fields[aInsurerSmoCode]; } }

    /// <summary>
    /// Поле содержит Врач, выдавший направление
    /// </summary>
    public StringField DirectionDoctor { get { return (StringField)this.Fields[aDirectionDoctor]; } }

    /// <summary>
    /// Поле содержит Код врача, выдавшего направление
    /// </summary>
    public StringField DirectionDoctorCode { get { return (StringField)this.Fields[aDirectionDoctorCode]; } }

    /// <summary>
    /// Поле содержит Место выдачи
    /// </summary>
    public IntField EntryPlace { get { return (IntField)this.Fields[aEntryPlace]; } }

    /// <summary>
    /// Поле содержит Маршрут
    /// </summary>
    public StringField RouteCDA { get { return (StringField)this.Fields[aRouteCDA]; } }

    /// <summary>
    /// Поле содержит Идентификатор связанного направления
    /// </summary>
    public GuidField InitialDirectionID { get { return (GuidField)this.Fields[aInitialDirectionID]; } }

    /// <summary>
    /// Поле содержит СНИЛС
    /// </summary>
    public StringField Snils { get { return (StringField)this.Fields[aSnils]; } }

    /// <summary>
    /// Поле содержит Пациент
    /// </summary>
    public StringField Patient { get { return (StringField)this.Fields[aPatient]; } }

    /// <summary>
    /// Поле содержит Диагноз
    /// </summary>
    public StringField Diagnosis { get { return (StringField)this.Fields[aDiagnosis]; } }

    /// <summary>
    /// Поле содержит Код диагноза по МКБ
    /// </summary>
    public StringField Mkb { get { return (StringField)this.Fields[aMkb]; } }

    /// <summary>
    /// Поле содержит 0 - Локальное направление
    /// </summary>
    public ChoiceField DirectionType { get { return (ChoiceField)this.Fields[chDirectionType]; } }

    /// <summary>
    /// Указывает на объект 'Локальные направления', в состав которого входит данный объект.
    /// </summary>
    public LOCAL_DIRECTIONS LocalDirections
    {
      // Returns null while no set is linked, since a cast of null succeeds. The cast throws
      // InvalidCastException if the field holds an object of another type.
      get { return (LOCAL_DIRECTIONS)this.Fields[pLocalDirections].Value; }
      // Stores the given reference in the link field as is. The getter reads it back through the
      // same field name.
      set { this.Fields[pLocalDirections].Value = value; }
    }

    /// <summary>
    /// Указывает на объект 'Амбулаторная карта', в состав которого входит данный объект.
    /// </summary>
    public AMBULANCE_CARD AmbulanceCard
    {
      // Returns null while no card is linked. The cast throws InvalidCastException if the field
      // holds another type.
      get { return (AMBULANCE_CARD)this.Fields[pAmbulanceCard].Value; }
      // Writes to the field named by pAmbulanceCard. The getter above reads from the same field.
      set { this.Fields[pAmbulanceCard].Value = value; }
    }

    /// <summary>
    /// Указывает на объект 'Маршрутизация на прием к врачу', в состав которого входит данный объект.
    /// </summary>
    public PATIENT_ADDRESS PatientAddress
    {
      // Returns null while no PATIENT_ADDRESS is linked. The cast throws InvalidCastException on
      // any other type in the field.
      get { return (PATIENT_ADDRESS)this.Fields[pPatientAddress].Value; }
      // Stores the reference as given, in the field named by pPatientAddress.
      set { this.Fields[pPatientAddress].Value = value; }
    }

    /// <summary>
    /// Указывает на объект 'Направление к врачу', в состав которого входит данный объект.
    /// </summary>
    public ROUTE_TO_DOCTOR_INSPECTION RouteToDoctorInspection
    {
      // Returns null while no ROUTE_TO_DOCTOR_INSPECTION is linked. The cast throws
      // InvalidCastException if the field holds another type.
      get { return (ROUTE_TO_DOCTOR_INSPECTION)this.Fields[pRouteToDoctorInspection].Value; }
      // Stores the reference as given, in the field named by pRouteToDoctorInspection.
      set { this.Fields[pRouteToDoctorInspection].Value = value; }
    }

    /// <summary>
    /// Указывает на объект 'Отобрация', в состав которого входит данный объект.
    /// </summary>
    public REFERRAL Referral
    {
      // Returns null while no REFERRAL is linked. The cast throws InvalidCastException if the
      // field holds another type.
      get { return (REFERRAL)this.Fields[pReferral].Value; }
      // Stores the reference as given, in the field named by pReferral.
      set { this.Fields[pReferral].Value = value; }
    }

    /// <summary>
    /// Указывает на объект 'Специальность', в состав которого входит данный объект.
    /// </summary>
    public SPECIALITY Speciality
    {
      // Returns null while no SPECIALITY is linked. The cast throws InvalidCastException if the
      // field holds another type.
      get { return (SPECIALITY)this.Fields[pSpeciality].Value; }
      // Stores the reference as given, in the field named by pSpeciality.
      set { this.Fields[pSpeciality].Value = value; }
    }

    /// <summary>
    /// Поле содержит Коллекция указывающая на дочерние объекты объекта 'Локальное удаленное направление'
    /// </summary>
    public ChildList LocalRemoteEntrys { get { return (ChildList)this.Fields[cLocalRemoteEntrys]; } }

    /// <summary>
    /// Создает новый экземпляр класса LOCAL_REMOTE_DIRECTION
    /// </summary>
    /// <param name="isNew">Новый объект или нет</param>
    /// <param name="apartment">Область видимости объекта</param>
    public new static LOCAL_REMOTE_DIRECTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
      // A call with no arguments picks this overload with isNew = true. A null apartment uses the
      // shared BaseObject lookup, otherwise the apartment's. The cast throws InvalidCastException
      // if the object made for _Entity is another type.
      if (apartment == null)
      return (LOCAL_REMOTE_DIRECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      else
      return (LOCAL_REMOTE_DIRECTION)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Найти и получить существующий экземпляр класса LOCAL_REMOTE_DIRECTION по первичному ключу
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Область видимости объекта LOCAL_REMOTE_DIRECTION</param>
    public new static LOCAL_REMOTE_DIRECTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
      // Same apartment rule as above. A bool key must be passed as object, since a bare bool binds
      // to the isNew overload instead.
      if (apartment == null)
      return (LOCAL_REMOTE_DIRECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
      else
      return (LOCAL_REMOTE_DIRECTION)apartment.GetInstance(_Entity, primaryKey);
    }


    #region Выражения
/// <summary>
    /// Поле запроса выборки Идентификатор
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaLocalRemoteDirectionID = new StepString(aLocalRemoteDirectionID);
    /// <summary>
    /// Поле запроса выборки Номер документа
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaNumber = new StepString(aNumber);
    /// <summary>
    /// Поле запроса выборки Дата выписки
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDate = new StepString(aDate);
    /// <summary>
    /// Поле запроса выборки Код врача, выдавшего направление
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDirectorCode = new StepString(aDirectorCode);
    /// <summary>
    /// Поле запроса выборки Доктор
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDirector = new StepString(aDirector);
    /// <summary>
    /// Поле запроса выборки Код цели направления
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPerposeCode = new StepString(aPerposeCode);
    /// <summary>
    /// Поле запроса выборки Цель
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPerpose = new StepString(aPerpose);
    /// <summary>
    /// Поле запроса выборки ФИО
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFIO = new StepString(aFIO);
    /// <summary>
    /// Поле запроса выборки Объединение серии и номера полиса
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPolicy = new StepString(aPolicy);
    /// <summary>
    /// Поле запроса выборки Объединение "серия и номер" и "вид"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDocument = new StepString(aDocument);
    /// <summary>
    /// Поле запроса выборки Дата рождения
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaBirthday = new StepString(aBirthday);
    /// <summary>
    /// Поле запроса выборки Код занятости
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaEmploymentCode = new StepString(aEmploymentCode);
    /// <summary>
    /// Поле запроса выборки Кем занят
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaEmployment = new StepString(aEmployment);
    /// <summary>
    /// Поле запроса выборки Код соц. статуса
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSocialStatusCode = new StepString(aSocialStatusCode);
    /// <summary>
    /// Поле запроса выборки Соц. статус
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSocialStatus = new StepString(aSocialStatus);
    /// <summary>
    /// Поле запроса выборки Код пола
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSexCode = new StepString(aSexCode);
    /// <summary>
    /// Поле запроса выборки Пол
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSex = new StepString(aSex);
    /// <summary>
    /// Поле запроса выборки Код документа
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDocCode = new StepString(aDocCode);
    /// <summary>
    /// Поле запроса выборки Серия документа
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDocSeries = new StepString(aDocSeries);
    /// <summary>
    /// Поле запроса выборки Номер документа
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDocNumber = new StepString(aDocNumber);
    /// <summary>
    /// Поле запроса выборки Серия полиса
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPolicySeries = new StepString(aPolicySeries);
    /// <summary>
    /// Поле запроса выборки Номер полиса
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPolicyNumber = new StepString(aPolicyNumber);
    /// <summary>
    /// Поле запроса выборки Дата документа "полис"
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPolicyDate = new StepString(aPolicyDate);
    /// <summary>
    /// Поле запроса выборки Имя
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFirstName = new StepString(aFirstName);
    /// <summary>
    /// Поле запроса выборки Фамилия
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaLastName = new StepString(aLastName);
    /// <summary>
    /// Поле запроса выборки Отчество
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaFatherName = new StepString(aFatherName);
    /// <summary>
    /// Поле запроса выборки №/код СМО
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSMOCode = new StepString(aSMOCode);
    /// <summary>
    /// Поле запроса выборки Наименование СМО
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSMO = new StepString(aSMO);
    /// <summary>
    /// Поле запроса выборки Предприятие
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaWorkPlace = new StepString(aWorkPlace);
    /// <summary>
    /// Поле запроса выборки Строка адреса
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaAddressStr = new StepString(aAddressStr);
    /// <summary>
    /// Поле запроса выборки Код вида страхового документа
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPolicyFormCode = new StepString(aPolicyFormCode);
    /// <summary>
    /// Поле запроса выборки Вид полиса
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPolicyForm = new StepString(aPolicyForm);
    /// <summary>
    /// Поле запроса выборки Телефон
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPhoneNumber = new StepString(aPhoneNumber);
    /// <summary>
    /// Поле запроса выборки Код СМО по справочнику из ТФОМС
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaInsurerSmoCode = new StepString(aInsurerSmoCode);
    /// <summary>
    /// Поле запроса выборки Врач, выдавший направление
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDirectionDoctor = new StepString(aDirectionDoctor);
    /// <summary>
    /// Поле запроса выборки Код врача, выдавшего направление
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDirectionDoctorCode = new StepString(aDirectionDoctorCode);
    /// <summary>
    /// Поле запроса выборки Место выдачи
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaEntryPlace = new StepString(aEntryPlace);
    /// <summary>
    /// Поле запроса выборки Маршрут
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaRouteCDA = new StepString(aRouteCDA);
    /// <summary>
    /// Поле запроса выборки Идентификатор связанного направления
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaInitialDirectionID = new StepString(aInitialDirectionID);
    /// <summary>
    /// Поле запроса выборки СНИЛС
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaSnils = new StepString(aSnils);
    /// <summary>
    /// Поле запроса выборки Пациент
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaPatient = new StepString(aPatient);
    /// <summary>
    /// Поле запроса выборки Диагноз
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaDiagnosis = new StepString(aDiagnosis);
    /// <summary>
    /// Поле запроса выборки Код диагноза по МКБ
    /// </summary>
    public static readonly PriteTra.Expression.StepString siaMkb = new StepString(aMkb);
    /// <summary>
    /// Поле запроса выборки 0 - Локальное направление
    /// </summary>
    public static readonly PriteTra.Expression.StepString sichDirectionType = new StepString(chDirectionType);
    /// <summary>
    /// Указывает на объект 'Локальные направления', в состав которого входит данный объект
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipLocalDirections = new StepString(pLocalDirections);
    /// <summary>
    /// Указывает на объект 'Амбулаторная карта', в состав которого входит данный объект
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
    /// <summary>
    /// Указывает на объект 'Маршрутизация на прием к врачу', в состав которого входит данный объект
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipPatientAddress = new StepString(pPatientAddress);
    /// <summary>
    /// Указывает на объект 'Направление к врачу', в состав которого входит данный объект
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipRouteToDoctorInspection = new StepString(pRouteToDoctorInspection);
    /// <summary>
    /// Указывает на объект 'Отобрация', в состав которого входит данный объект
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipReferral = new StepString(pReferral);
    /// <summary>
    /// Указывает на объект 'Специальность', в состав которого входит данный объект
    /// </summary>
    public static readonly PriteTra.Expression.StepString sipSpeciality = new StepString(pSpeciality);
    /// <summary>
    /// Коллекция указывающая на дочерние объекты объекта 'Локальное удаленное направление'
    /// </summary>
    public static readonly PriteTra.Expression.StepString sicLocalRemoteEntrys = new StepString(cLocalRemoteEntrys);
    #endregion


  /// <summary>
  /// DirectionType
  /// </summary>
    public static class _DirectionType
    {
      /// <summary>
      /// Номер по порядку - 0
      /// </summary>
      public const Int32 _0 = 0;
      /// <summary>
      /// Номер по порядку - 1
      /// </summary>
      public const Int32 _1 = 1;
    }

  }
}
