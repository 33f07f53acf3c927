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
  /// Сущность 'Сведения об организации'
  /// </summary>
  [Serializable]
  public class INFORMATION_EDUCATIONAL_INSTITUTION : AKUZDataObject
  {
    #region Названия полей сущности

    /// <summary>
    /// Системное имя поля &quot;InformationEducationalInstitutionID&quot;: Идентификатор записи
    /// </summary>
    public const string aInformationEducationalInstitutionID = "InformationEducationalInstitutionID";

    /// <summary>
    /// Системное имя поля &quot;CompanyUniqueId&quot;: Company/unique_id
    /// </summary>
    public const string aCompanyUniqueId = "CompanyUniqueId";

    /// <summary>
    /// Системное имя поля &quot;CompanyName&quot;: Полное наименование организации
    /// </summary>
    public const string aCompanyName = "CompanyName";

    /// <summary>
    /// Системное имя поля &quot;EhrRusJ5PHS5F9RA&quot;: Company/short_name_j5phs5f9ra
    /// </summary>
    public const string pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";

    /// <summary>
    /// Системное имя поля &quot;OrgAddress&quot;: ""
    /// </summary>
    public const string pOrgAddress = "OrgAddress";

    /// <summary>
    /// Системное имя поля &quot;EhrRus41LJ7SI8E3&quot;: Company/organization_legal_form_41lj7si8e3
    /// </summary>
    public const string pEhrRus41LJ7SI8E3 = "EhrRus41LJ7SI8E3";

    /// <summary>
    /// Системное имя поля &quot;CompanyContacts&quot;: Контактная информация
    /// </summary>
    public const string cCompanyContacts = "CompanyContacts";

    #endregion

    #region Описание объекта

    /// <summary>
    /// Псевдоним используемый для подключения к группе объектов к которой принадлежит сущность &quot;Сведения об организации&quot;
    /// </summary>
    public const string ObjectDescription = @"Сведения об организации";

    /// <summary>
    /// Системное имя сущности &quot;Сведения об организации&quot;
    /// </summary>
    public const string _Entity = @"AKUZ.INFORMATION_EDUCATIONAL_INSTITUTION";

    #endregion

    #region Конструкторы

    /// <summary>
    /// Конструктор для работы с сущностью 'Сведения об организации' (GUID: 8f2acc71-bfda-46b7-9ce0-cd7114e42be1; MD5-message digest: 83f72584e8140d1fae634d37b4dce4aa)
    /// </summary>
    public INFORMATION_EDUCATIONAL_INSTITUTION()
      : base(_Entity)
    { }

    /// <summary>
    /// Конструктор используемый по умолчанию при создании сохраняемых объектов
    /// </summary>
    /// <param name="DataName"></param>
    protected INFORMATION_EDUCATIONAL_INSTITUTION(string DataName)
      : base(DataName)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected INFORMATION_EDUCATIONAL_INSTITUTION(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    { }

    /// <summary>
    /// Конструктор
    /// </summary>
    protected INFORMATION_EDUCATIONAL_INSTITUTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info,context)
    { }

    #endregion

    #region Copy Constructor

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Creates an object of this exact class for the given description, apartment and key. The
      // base class builds instances through this without knowing the concrete type.
      return new INFORMATION_EDUCATIONAL_INSTITUTION(od, apartment, pkValue);
    }

    /// <summary>
    /// Конструктор полной копии объекта
    /// </summary>
    /// <param name="context">Контекст загрузки объекта</param>
    /// <returns>Полная копия текущего объекта</returns>
    protected override BaseObject KernelGetObject()
    {
      // Keeps the current DataName, which need not equal _Entity, so the new object has the same
      // entity name as this one.
      return new INFORMATION_EDUCATIONAL_INSTITUTION(DataName);
    }

    #endregion
    #region Свойства

    /// <summary>
    /// Поле &quot;InformationEducationalInstitutionID&quot;: "Идентификатор записи" (GUID: 13bda7dd-aee8-4e73-a87f-212e75590edc; MD5-message digest: 3e0cce8ff853ab9d8e65ad92f7e31933)
    /// </summary>
    public GuidField InformationEducationalInstitutionID
    {
      // Returns the GuidField object itself, without a setter. The identifier is read or written
      // through that field.
      get { return (GuidField)Fields[aInformationEducationalInstitutionID]; }
    }

    /// <summary>
    /// Поле &quot;CompanyUniqueId&quot;: "Company/unique_id" (GUID: bb882137-d60a-419f-be21-8f8efdcbedfa; MD5-message digest: 799102a9fd8dee61d67c6c03924d8d9f)
    /// </summary>
    public StringField CompanyUniqueId
    {
      // The unique id and the full name below are exposed as StringField objects, not strings.
      // Null or empty text is not checked here.
      get { return (StringField)Fields[aCompanyUniqueId]; }
    }

    /// <summary>
    /// Поле &quot;CompanyName&quot;: "Полное наименование организации" (GUID: 049a0570-d789-4671-bcc1-363e4061c59d; MD5-message digest: bfa4577ae01e7e2c3c40459667fae52a)
    /// </summary>
    public StringField CompanyName
    {
      // Same pattern as CompanyUniqueId: the field object is returned and there is no setter.
      get { return (StringField)Fields[aCompanyName]; }
    }

    /// <summary>
    /// Поле &quot;EhrRusJ5PHS5F9RA&quot;: "Company/short_name_j5phs5f9ra" (GUID: 9ee51011-4faf-48db-ac49-0958c74701fe; MD5-message digest: 66d3370724c4cf577683b61b3d0ca5ff)
    /// </summary>
    public EHR.Entities.EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
    {
      // Returns the field's Value cast to the reference-list type. A value of another type stored
      // through Fields throws InvalidCastException.
      get { return (EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pEhrRusJ5PHS5F9RA].Value; }
      set {
            // The value is stored as a plain object. The field decides what null or a replacement
            // means.
            Fields[pEhrRusJ5PHS5F9RA].Value = (object)value; 
          }
    }

    /// <summary>
    /// Поле &quot;OrgAddress&quot;: """" (GUID: 029549ee-89a5-4712-aa35-bf39adbb9b74; MD5-message digest: b4a31310826572fc168142bc05c92df2)
    /// </summary>
    public AKUZ.Entities.PATIENT_ADDRESS OrgAddress
    {
      // The organisation address is typed as PATIENT_ADDRESS. A value of any other type in this
      // field fails the cast on read.
      get { return (AKUZ.Entities.PATIENT_ADDRESS)Fields[pOrgAddress].Value; }
      set {
            // Assigning stores the given address object directly, with no check in this property.
            Fields[pOrgAddress].Value = (object)value; 
          }
    }

    /// <summary>
    /// Поле &quot;EhrRus41LJ7SI8E3&quot;: "Company/organization_legal_form_41lj7si8e3" (GUID: 241082c4-eee4-49ab-995b-2917274b929b; MD5-message digest: b3f28f8e4b4990f29a9e6fa42a17282a)
    /// </summary>
    public EHR.Entities.EHR_RUS_41LJ7SI8E3 EhrRus41LJ7SI8E3
    {
      // Direct cast of the stored value to the legal-form type. Another type throws
      // InvalidCastException.
      get { return (EHR.Entities.EHR_RUS_41LJ7SI8E3)Fields[pEhrRus41LJ7SI8E3].Value; }
      set {
            Fields[pEhrRus41LJ7SI8E3].Value = (object)value; 
          }
    }

    /// <summary>
    /// Поле &quot;CompanyContacts&quot;: "Контактная информация" (GUID: c7fbdfbf-3bf6-4602-b201-040ac1f15472; MD5-message digest: _list_284dc52ab0b39)
    /// </summary>
    public ChildList CompanyContacts
    {
      // Returns the ChildList field itself and has no setter. Contacts are added or removed on the
      // returned list, never by replacing it through this property.
      get { return (ChildList)Fields[cCompanyContacts]; }
    }
    #endregion

    #region Получение экземпляра сущности

    /// <summary>
    /// Создает экземпляр класса &quot;Сведения об организации&quot; с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="isNew">Признак того, создается ли новый экземпляр сущности &quot;Сведения об организации&quot;, по умолчанию установлен <see langword="true"/></param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns></returns>
    public static INFORMATION_EDUCATIONAL_INSTITUTION GetInstance(bool isNew=true, Apartment apartment = null)
    {
      // Without an apartment the static BaseObject factory is used. GetInstance() with no
      // arguments resolves to this overload with isNew true. A different type returned for _Entity
      // makes the cast throw.
      if (apartment == null)
        return (INFORMATION_EDUCATIONAL_INSTITUTION)BaseObject.GetInstance(_Entity, isNew);
      else
        return (INFORMATION_EDUCATIONAL_INSTITUTION)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Создает экземпляр класса &quot;Сведения об организации&quot;, связанный с имеющимся в системе значением первичного ключа, с помощью функционала &quot;Рабочее место&quot;
    /// </summary>
    /// <param name="primaryKey">Значение первичного ключа</param>
    /// <param name="apartment">Рабочее место</param>
    /// <returns>Экземпляр класса &quot;Сведения об организации&quot;, связанный с имеющимся в системе значением первичного ключа</returns>
    public static INFORMATION_EDUCATIONAL_INSTITUTION GetInstance(object primaryKey, Apartment apartment = null)
    {
      // GetInstance(null) binds here, since null cannot convert to bool, and looks up a null
      // primary key. A boxed bool passed as object does too.
      if (apartment == null)
        return (INFORMATION_EDUCATIONAL_INSTITUTION)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (INFORMATION_EDUCATIONAL_INSTITUTION)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region Шаги поименованных выражений

#pragma warning disable CS1591
    /// <summary>
    /// The seven steps are initialised once from their field name constants. Each step name always
    /// matches its constant.
    /// </summary>
    public static readonly StepString siaInformationEducationalInstitutionID = new StepString(aInformationEducationalInstitutionID);
    public static readonly StepString siaCompanyUniqueId = new StepString(aCompanyUniqueId);
    public static readonly StepString siaCompanyName = new StepString(aCompanyName);
    public static readonly StepString sipEhrRusJ5PHS5F9RA = new StepString(pEhrRusJ5PHS5F9RA);
    public static readonly StepString sipOrgAddress = new StepString(pOrgAddress);
    public static readonly StepString sipEhrRus41LJ7SI8E3 = new StepString(pEhrRus41LJ7SI8E3);
    public static readonly StepString sicCompanyContacts = new StepString(cCompanyContacts);
#pragma warning restore CS1591
    #endregion
  }
}
