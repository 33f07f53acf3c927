/*
 * Defines the COVID-19 registry person entity on the PriteTra BaseObject model, where every
 * attribute and link is read from the Fields collection by a string key declared as a constant.
 * The framework builds instances through the two KernelGetObject overrides, and callers use the
 * static GetInstance methods to get either a fresh object or one found by primary key, optionally
 * in a given Apartment. GetRequiredAttributes reports which paths are mandatory, but only for a
 * ValidationContext. InternalValidate then applies cross-field rules and merges in the errors of
 * the linked insurance objects.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


using VCLib.SDProcessing;
using EHR.Entities;

namespace AKUZ.Entities
{
  [Serializable]
  public class COVID_REGISTRY_PERSON : AKUZDataObject
  {
    /// <summary>
    /// Keys into Fields. Each must equal the attribute name in the entity description, because the
    /// properties below index Fields by these strings, and a typo is not caught at compile time.
    /// </summary>
    public const string aCovidRegistryPersonID = "CovidRegistryPersonID";
    public const string aid = "id";
    public const string asnils = "snils";
    public const string alastname = "lastname";
    public const string afirstname = "firstname";
    public const string apatronymic = "patronymic";
    public const string abirth_date = "birth_date";
    public const string aarrivaldate = "arrivaldate";

    /// <summary>
    /// Keys for non-scalar members: gender is read as a ChoiceField, while the three
    /// country/citizenship keys are read through Value as referenced objects.
    /// </summary>
    public const string chgender = "gender";
    public const string pcitizenship_country = "citizenship_country";
    public const string pcitizenship = "citizenship";
    public const string plastarrivalcountry = "lastarrivalcountry";

    /// <summary>
    /// Patient, Insurance and LifeInsurance resolve to single objects through Value, while the
    /// c-prefixed keys resolve to ChildList fields.
    /// </summary>
    public const string pPatient = "Patient";
    public const string lInsurance = "Insurance";
    public const string lLifeInsurance = "LifeInsurance";
    public const string cPersdocs = "Persdocs";
    public const string cContacts = "Contacts";
    public const string cAddresses = "Addresses";
    public const string cRegs = "Regs";
    public const string cRequests = "Requests";

    public const string ObjectDescription = "Персональная информация пациента в регистре COVID-19";
    /// <summary>
    /// Passed to the base constructor and to both GetInstance calls, so it binds this class to its
    /// registered entity name.
    /// </summary>
    public const string _Entity = "AKUZ.COVID_REGISTRY_PERSON";

    #region Конструкторы
    #region Конструкторы для GetObject()

    //Конструктор для вызова GetInstance
    public COVID_REGISTRY_PERSON() : base(_Entity) { }

    #endregion Конструкторы для GetObject()

    #region Конструкторы для наследования

    //Конструктор, доступный только для наследования
    protected COVID_REGISTRY_PERSON(string DataName) : base(DataName) { }


    #endregion Конструкторы для наследования

    #region Внутренние конструкторы

    //Конструктор, доступный только для внутреннего использования
    protected COVID_REGISTRY_PERSON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    //Конструктор, доступный только для внутреннего использования
    protected COVID_REGISTRY_PERSON(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    #endregion Внутренние конструкторы
    #endregion Конструкторы

    #region Методы, обязательные  для переопределения

    //Метод, обязательный для переопределения, вызывается при инициализации объекта из БД (при первом обращении к объекту).
    //Переопределение должно вызывать конструктор, доступный только для внутреннего использования. 
    //Данный метод необходимо переопределить и указать конструктор с параметрами (od, apartment, pkValue). 
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Uses the protected (od, apartment, pkValue) constructor, so the object loaded from the
      // database carries its description, apartment and key.
      return new COVID_REGISTRY_PERSON(od, apartment, pkValue);
    }

    //Метод, обязательный для переопределения, вызывается при создании экземпляра данного типа.
    //В переопределении необходимо указать конструктор, вызывающий конструктор базового класса.
    protected override BaseObject KernelGetObject()
    {
      // Passes the current DataName rather than _Entity, keeping the entity name this instance
      // already has.
      return new COVID_REGISTRY_PERSON(DataName);
    }
    #endregion Методы, обязательные  для переопределения

    #region Атрибуты объекта


    /// <summary>
    /// These accessors return the field object itself, not its value; InternalValidate reads
    /// snils.Value, snils.IsEmpty and arrivaldate.IsNull through them.
    /// </summary>
    public GuidField CovidRegistryPersonID { get { return (GuidField)Fields[aCovidRegistryPersonID]; } }
    public StringField id { get { return (StringField)Fields[aid]; } }
    public StringField snils { get { return (StringField)Fields[asnils]; } }
    public StringField lastname { get { return (StringField)Fields[alastname]; } }
    public StringField firstname { get { return (StringField)Fields[afirstname]; } }
    public StringField patronymic { get { return (StringField)Fields[apatronymic]; } }
    public DateTimeField birth_date { get { return (DateTimeField)Fields[abirth_date]; } }
    public DateTimeField arrivaldate { get { return (DateTimeField)Fields[aarrivaldate]; } }

    /// <summary>
    /// Integer codes 1 and 2 for use with the gender ChoiceField.
    /// </summary>
    public static class _gender
    {
        public const int _1 = 1;
        public const int _2 = 2;
    }
    public ChoiceField gender { get { return (ChoiceField)Fields[chgender]; } }
    /// <summary>
    /// The getter casts Fields[...].Value and yields null when nothing is set, which
    /// InternalValidate relies on. The setter stores the object into the field.
    /// </summary>
    public EHR_RUS_O00015 citizenship_country { get { return (EHR_RUS_O00015)Fields[pcitizenship_country].Value; } set { Fields[pcitizenship_country].Value = value; } }
    public EHR_RUS_CTZ557 citizenship { get { return (EHR_RUS_CTZ557)Fields[pcitizenship].Value; } set { Fields[pcitizenship].Value = value; } }
    public EHR_RUS_D7NUFL5QDB lastarrivalcountry { get { return (EHR_RUS_D7NUFL5QDB)Fields[plastarrivalcountry].Value; } set { Fields[plastarrivalcountry].Value = value; } }


    /// <summary>
    /// Path keys used for the requirement list and as error keys in InternalValidate. Their strings
    /// repeat the constants above, so a rename must change both.
    /// </summary>
    public static readonly StepString 
		siaCovidRegistryPersonID = new StepString("CovidRegistryPersonID"),
		siaid = new StepString("id"),
		siasnils = new StepString("snils"),
		sialastname = new StepString("lastname"),
		siafirstname = new StepString("firstname"),
		siapatronymic = new StepString("patronymic"),
		siabirth_date = new StepString("birth_date"),
		siaarrivaldate = new StepString("arrivaldate"),
		sichgender = new StepString("gender"),
		sipcitizenship_country = new StepString("citizenship_country"),
		sipcitizenship = new StepString("citizenship"),
		siplastarrivalcountry = new StepString("lastarrivalcountry"),
		sipPatient = new StepString("Patient"),
		silInsurance = new StepString("Insurance"),
		silLifeInsurance = new StepString("LifeInsurance"),
		sicPersdocs = new StepString("Persdocs"),
		sicContacts = new StepString("Contacts"),
		sicAddresses = new StepString("Addresses"),
		sicRegs = new StepString("Regs"),
		sicRequests = new StepString("Requests");

    #endregion Атрибуты объекта

    #region Partner Objects


    /// <summary>
    /// Insurance and LifeInsurance are single-object links that InternalValidate validates
    /// recursively when present.
    /// </summary>
    public PATIENT Patient { get { return (PATIENT)Fields[pPatient].Value; } set { Fields[pPatient].Value = value; } }
    public COVID_REGISTRY_INSURANCE Insurance { get { return (COVID_REGISTRY_INSURANCE)Fields[lInsurance].Value; } set { Fields[lInsurance].Value = value; } }
    public COVID_REGISTRY_LIFE_INSURANCE LifeInsurance { get { return (COVID_REGISTRY_LIFE_INSURANCE)Fields[lLifeInsurance].Value; } set { Fields[lLifeInsurance].Value = value; } }
    /// <summary>
    /// Child collections are exposed as ChildList fields. Of these, only Addresses gets requirement
    /// and validation rules in this class.
    /// </summary>
    public ChildList Persdocs => (ChildList)Fields[cPersdocs];
    public ChildList Contacts => (ChildList)Fields[cContacts];
    public ChildList Addresses => (ChildList)Fields[cAddresses];
    public ChildList Regs => (ChildList)Fields[cRegs];
    public ChildList Requests => (ChildList)Fields[cRequests];


    #endregion Partner Objects

    #region Статические методы для получения ссылки на сервер

    /// <summary>
    /// Возвращает новый объект, если IsNew == true или ссылку на текущий, если IsNew == false
    /// <para>
    /// Apartment не рекомендуется использовать
    /// </para>
    /// </summary>
    public static COVID_REGISTRY_PERSON GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the shared BaseObject.GetInstance is used. The cast assumes _Entity is
      // registered to this class.
      if (apartment == null)
        return (COVID_REGISTRY_PERSON)BaseObject.GetInstance(_Entity, isNew);
      else
        return (COVID_REGISTRY_PERSON)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Возвращает существующий объект, если он находится на сервере, или ссылку на текущий, если не находится
    /// <para>
    /// primaryKey - значение первичного ключа или коллекция первичных ключей. Apartment не рекомендуется использовать
    /// </para>
    /// </summary>
    public static COVID_REGISTRY_PERSON GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (COVID_REGISTRY_PERSON)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (COVID_REGISTRY_PERSON)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion Статические методы для получения ссылки на сервер

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      // Starts from the base list, so inherited requirements are kept and this method only adds to
      // them.
      var rv = base.GetRequiredAttributes(context);
      // Extra requirements apply only in a ValidationContext; any other context gets the base list
      // unchanged.
      if (context is ValidationContext)
      {


        //---------------------------------
        // обязательность объектов
        //---------------------------------


        // Items[s_ChildList]
        rv.GetCollection(sicAddresses).Add(BaseObject.GetRequiredAttributes("AKUZ.COVID_REGISTRY_ADDRESS", context));

        // Атрибуты
        rv.Add(siplastarrivalcountry);
        // Last arrival country and arrival date are both listed as required here, while
        // InternalValidate separately demands the country whenever an arrival date is set.
        rv.Add(siaarrivaldate);
        rv.Add(siasnils);

        // Items[o_ObjectHolder]
        rv.Add(silInsurance);
        // Both insurance links are listed as required. Their inner fields are checked by each
        // object's own Validate in InternalValidate.
        rv.Add(silLifeInsurance);


      }
      // Returns the same collection obtained from the base call, extended in place.
      return rv;

    }

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      // Base errors come first, and the checks below add to that same collection.
      var rv = base.InternalValidate(context);


      //---------------------------------
      // обязательность объектов на сервере (Items)
      //---------------------------------

      Validate(context, sicAddresses, rv);


      //---------------------------------
      // наличие заполнения обязательных атрибутов (Items)
      //---------------------------------

      if(!arrivaldate.IsNull && lastarrivalcountry == null )
          {
          // Example: arrivaldate holds a value and lastarrivalcountry is null, so an error is set
          // on the lastarrivalcountry path. If arrivaldate is null, no check is made, whatever the
          // country holds.
          rv[this, siplastarrivalcountry] = "Обязательное поле";
          }


      string s;
      // An empty SNILS is skipped. A non-empty one goes to U.IsSnilsValid, and the message from
      // its out parameter becomes the error text for the snils path.
      if (!snils.IsEmpty && !U.IsSnilsValid(snils.Value, out s)) 
      {
          rv[this, siasnils] = s;
      }

    //---------------------------------
    // Items[o_ObjectHolder]
    //---------------------------------
    if( Insurance != null ) rv.Join(Insurance.Validate(context));
    // Null links are skipped, so only insurance objects that exist are validated. Their errors are
    // joined into rv, so the caller gets one combined collection.
    if( LifeInsurance != null ) rv.Join(LifeInsurance.Validate(context));



    return rv;

    }

    #region Other

    #endregion Other
  }
}
