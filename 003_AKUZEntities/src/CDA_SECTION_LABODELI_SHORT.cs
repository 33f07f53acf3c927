/*
 * Defines a birth-section data object whose typed attributes and five parent links are read from
 * the inherited Fields collection under the name constants declared below. Callers get instances
 * through the static GetInstance overloads, which go to a supplied Apartment or to BaseObject by
 * the _Entity name. The two KernelGetObject overrides make the base factory produce this concrete
 * type. For a validation context, GetRequiredAttributes lists the birth date, birth time,
 * gestational age, birth count and death-certificate link as required. InternalValidate reports
 * each of the four birth values that is null, but only when the base checks found nothing and a
 * death certificate is linked.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using FIAS.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using PHARM.Entities;
using VMP.Entities;

// /*<-- Пользовательский код после using (начало)
// Пользовательский код после using (конец)-->*/

namespace AKUZ.Entities

{
/// <summary>
/// Each property below casts an entry of Fields looked up by one of the name constants, so the
/// constant string decides which entry is read, not the property name.
/// </summary>
[Serializable()]
public class CDA_SECTION_LABODELI_SHORT: AKUZDataObject
{
    #region constructor
    // /*<-- Пользовательский код конструктора 1 (начало)
        // Пользовательский код конструктора 1 (конец)-->*/
    //$ Конструктор экземпляра объекта.
    public CDA_SECTION_LABODELI_SHORT()
        : base("AKUZ.CDA_SECTION_LABODELI_SHORT")
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2 (начало)
        // Пользовательский код конструктора 2 (конец)-->*/
   }

    //$ Конструктор наследников.
   protected CDA_SECTION_LABODELI_SHORT(string DataName)
        : base(DataName)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2a (начало)
        // Пользовательский код конструктора 2a (конец)-->*/
   }

    //$ Конструктор инстанса объекта
    protected CDA_SECTION_LABODELI_SHORT(IObjectDescription od,  Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 3 (начало)
        // Пользовательский код конструктора 3 (конец)-->*/
   }

    //$ Конструктор для сериализации и десериализации
    protected CDA_SECTION_LABODELI_SHORT(SerializationInfo info, StreamingContext context)
            : base(info, context)
    {
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 4 (начало)
        // Пользовательский код конструктора 4 (конец)-->*/
   }

   //$-- Метод для создания инстанса объекта
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
   {
        // Overrides the base factory so that objects built from a description, apartment and key
        // have this concrete type rather than the base type.
        return new CDA_SECTION_LABODELI_SHORT( od, apartment, pkValue);
   }

    //$-- Метод для создания инстанса объекта
    protected override BaseObject KernelGetObject()
    {
        // Reuses the current DataName, so an object created through the protected DataName
        // constructor keeps that name instead of the fixed entity string of the public
        // constructor.
        return new CDA_SECTION_LABODELI_SHORT(base.DataName);
    }
    #endregion
    // /*<-- Пользовательский код области определения класса --> */
    #region EntityAttributes
    //$ Объектное поле ChildCount
    public IntField ChildCount { get { return (IntField)Fields[aChildCount]; } }
    //$ Объектное поле BirthDate
    public DateTimeField BirthDate { get { return (DateTimeField)Fields[aBirthDate]; } }
    //$ Объектное поле BirthTime
    public DateTimeField BirthTime { get { return (DateTimeField)Fields[aBirthTime]; } }
    //$ Объектное поле GestationalAge
    public IntField GestationalAge { get { return (IntField)Fields[aGestationalAge]; } }
    //$ Объектное поле BirthCount
    public IntField BirthCount { get { return (IntField)Fields[aBirthCount]; } }
    //$ Объектное поле CdaSectionLabodeliShortID
    public GuidField CdaSectionLabodeliShortID { get { return (GuidField)Fields[aCdaSectionLabodeliShortID]; } }
    #endregion
    #region EntityParents
    /// <summary>
    /// Parent links get and set the Value of their Fields entry, so a getter returns null when no
    /// parent is set, and assigning a new object replaces the link.
    /// </summary>
    public RESEARCH Research { get { return (RESEARCH)Fields[pResearch].Value; } set { Fields[pResearch].Value = value; } }
    public EHR.Entities.EHR_RUS_ANHCO4HVBO EhrRusAnhco4hvbo { get { return (EHR.Entities.EHR_RUS_ANHCO4HVBO)Fields[pEhrRusAnhco4hvbo].Value; } set { Fields[pEhrRusAnhco4hvbo].Value = value; } }
    public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }
    public EHR.Entities.EHR_RUS_NOTERDDV83 EhrRusNoterddv83 { get { return (EHR.Entities.EHR_RUS_NOTERDDV83)Fields[pEhrRusNoterddv83].Value; } set { Fields[pEhrRusNoterddv83].Value = value; } }
    /// <summary>
    /// This is the only parent that changes validation: while it is non-null, InternalValidate
    /// requires the four birth values.
    /// </summary>
    public CDA_DEATH_SERTIFICATE CdaDeathSertificate { get { return (CDA_DEATH_SERTIFICATE)Fields[pCdaDeathSertificate].Value; } set { Fields[pCdaDeathSertificate].Value = value; } }
    #endregion

    #region Fields constants
    /// <summary>
    /// Each attribute pairs a plain name, used as the Fields key, with a StepString built from it,
    /// used as a path in the required list and as the key of validation errors.
    /// </summary>
    public const string aChildCount = "ChildCount";
    public static readonly StepString siaChildCount = new StepString(aChildCount);

    public const string aBirthDate = "BirthDate";
    public static readonly StepString siaBirthDate = new StepString(aBirthDate);

    public const string aBirthTime = "BirthTime";
    public static readonly StepString siaBirthTime = new StepString(aBirthTime);

    public const string aGestationalAge = "GestationalAge";
    public static readonly StepString siaGestationalAge = new StepString(aGestationalAge);

    public const string aBirthCount = "BirthCount";
    public static readonly StepString siaBirthCount = new StepString(aBirthCount);

    public const string aCdaSectionLabodeliShortID = "CdaSectionLabodeliShortID";
    public static readonly StepString siaCdaSectionLabodeliShortID = new StepString(aCdaSectionLabodeliShortID);

    #endregion
    #region Parents constants
    /// <summary>
    /// Parent constants follow the same pairing; of these, only sipCdaDeathSertificate is added to
    /// the required list.
    /// </summary>
    public const string pResearch = "Research";
    public static readonly StepString sipResearch = new StepString(pResearch);
    public const string pEhrRusAnhco4hvbo = "EhrRusAnhco4hvbo";
    public static readonly StepString sipEhrRusAnhco4hvbo = new StepString(pEhrRusAnhco4hvbo);
    public const string pPost = "Post";
    public static readonly StepString sipPost = new StepString(pPost);
    public const string pEhrRusNoterddv83 = "EhrRusNoterddv83";
    public static readonly StepString sipEhrRusNoterddv83 = new StepString(pEhrRusNoterddv83);
    public const string pCdaDeathSertificate = "CdaDeathSertificate";
    public static readonly StepString sipCdaDeathSertificate = new StepString(pCdaDeathSertificate);
    #endregion
    #region Children constants
    #endregion

    #region CreateInstance
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LABODELI_SHORT GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // With no apartment the call goes to the static BaseObject factory, otherwise to the given
        // apartment, in both cases by the _Entity name; isNew defaults to true.
        if(apartment == null)
            return (CDA_SECTION_LABODELI_SHORT)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_SECTION_LABODELI_SHORT)apartment.GetInstance(_Entity, isNew);

    }
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LABODELI_SHORT GetInstance(Object primaryKey, Apartment apartment = null)
    {
        // Same routing as the overload above, but looks the object up by primary key; the cast
        // assumes the factory returns this type for _Entity.
        if(apartment == null)
            return (CDA_SECTION_LABODELI_SHORT)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_SECTION_LABODELI_SHORT)apartment.GetInstance(_Entity, primaryKey);
    }


    #endregion

    #region OverrideMethods
    // /*<-- Пользовательский код области для переопределения методов класса --> */
    //$ Имя объекта
    public const string ObjectDescription = "Роды";
    //$ Имя Entity объекта
    public const string _Entity = "AKUZ.CDA_SECTION_LABODELI_SHORT";

   /// <summary>
   /// Starts from the base list and appends to it, so requirements that come from the base class
   /// stay in force.
   /// </summary>
   public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
   {
        // Пользовательский код GetRequiredAttributes
        PathsCollection  RA = base.GetRequiredAttributes(context);
        // Only a ValidationContext, including subclasses such as PerinatalLabodeliContext, adds
        // these paths; any other context gets the base list unchanged.
        if(context is ValidationContext)
        {
            // Four attribute paths and the death-certificate parent path are appended in this
            // order; InternalValidate below reports the four attributes one by one.
            RA.Add(siaBirthDate);
            RA.Add(siaBirthTime);
            RA.Add(siaGestationalAge);
            RA.Add(siaBirthCount);
            RA.Add(sipCdaDeathSertificate);
            
        }
        return RA;
   }

   /// <summary>
   /// Takes the base result and adds its own errors to the same collection, each keyed by this
   /// object and an attribute path.
   /// </summary>
   protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
   {
       // Пользовательский код Validate
        ValidateErrorsCollection ec = base.InternalValidate(context);
        // Birth checks run only if the base produced no errors and a death certificate is linked;
        // an object with a base error, or with no certificate, is returned with just the base
        // errors even when BirthDate is empty.
        if (ec.Count == 0 && CdaDeathSertificate != null)
        {
            // Each null value adds its own message, so an object missing both date and time gets
            // two entries, under siaBirthDate and siaBirthTime.
            if (BirthDate.IsNull)
                ec[this, siaBirthDate] = "Дата рождения должна быть заполнена";
            if (BirthTime.IsNull)
                ec[this, siaBirthTime] = "Время рождения должно быть заполнено";
            if (GestationalAge.IsNull)
                ec[this, siaGestationalAge] = "Срок беременности должен быть заполнен";
            if (BirthCount.IsNull)
                ec[this, siaBirthCount] = "Счет родов должен быть заполнен";
        }

        // An empty collection here means the object passed both the base checks and these birth
        // checks.
        return ec;
   }

    #region Проверки присутствия обязательных атрибутов
    #endregion

    // /*<-- Пользовательский код области для переопределения методов класса --> */
    #endregion
}
}
