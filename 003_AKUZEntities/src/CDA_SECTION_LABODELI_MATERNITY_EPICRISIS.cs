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

// /*<-- Пользовательский код после using (начало)
// Пользовательский код после using (конец)-->*/

namespace AKUZ.Entities

{
/// <summary>
/// Entity for the pregnancy and birth section of a newborn discharge summary. It sits under
/// CdaMaterinityEpicris and needs at least one entry in CdaNewborns to pass validation.
/// </summary>
[Serializable()]
public class CDA_SECTION_LABODELI_MATERNITY_EPICRISIS: AKUZDataObject
{
    #region constructor
    // /*<-- Пользовательский код конструктора 1 (начало)
        // Пользовательский код конструктора 1 (конец)-->*/
    //$ Конструктор экземпляра объекта.
    public CDA_SECTION_LABODELI_MATERNITY_EPICRISIS()
        : base("AKUZ.CDA_SECTION_LABODELI_MATERNITY_EPICRISIS")
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2 (начало)
        // Пользовательский код конструктора 2 (конец)-->*/
   }

    //$ Конструктор наследников.
   protected CDA_SECTION_LABODELI_MATERNITY_EPICRISIS(string DataName)
        : base(DataName)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2a (начало)
        // Пользовательский код конструктора 2a (конец)-->*/
   }

    //$ Конструктор инстанса объекта
    protected CDA_SECTION_LABODELI_MATERNITY_EPICRISIS(IObjectDescription od,  Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 3 (начало)
        // Пользовательский код конструктора 3 (конец)-->*/
   }

    //$ Конструктор для сериализации и десериализации
    protected CDA_SECTION_LABODELI_MATERNITY_EPICRISIS(SerializationInfo info, StreamingContext context)
            : base(info, context)
    {
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 4 (начало)
        // Пользовательский код конструктора 4 (конец)-->*/
   }

   //$-- Метод для создания инстанса объекта
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
   {
        // Keeps the concrete type for instances built from a description, apartment and key, so
        // casts to this class hold.
        return new CDA_SECTION_LABODELI_MATERNITY_EPICRISIS( od, apartment, pkValue);
   }

    //$-- Метод для создания инстанса объекта
    protected override BaseObject KernelGetObject()
    {
        // Passes DataName on instead of the fixed entity name, so a subclass created through the
        // protected constructor keeps its own name.
        return new CDA_SECTION_LABODELI_MATERNITY_EPICRISIS(base.DataName);
    }
    #endregion
    // /*<-- Пользовательский код области определения класса --> */
    #region EntityAttributes
    //$ Объектное поле DueDate
    public IntField DueDate { get { return (IntField)Fields[aDueDate]; } }
    //$ Объектное поле CdaSectionLabodeliMaternityEpicrisisID
    public GuidField CdaSectionLabodeliMaternityEpicrisisID { get { return (GuidField)Fields[aCdaSectionLabodeliMaternityEpicrisisID]; } }
    //$ Объектное поле TypeOfBirth
    public ChoiceField TypeOfBirth { get { return (ChoiceField)Fields[chTypeOfBirth]; } }
    #endregion
    #region EntityParents
    public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris { get { return (CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value; } set { Fields[pCdaMaterinityEpicris].Value = value; } }
    #endregion
    #region EntityChildrens
    public ChildList CdaNewborns { get { return (ChildList)Fields[cCdaNewborns]; } }
    #endregion

    #region Fields constants
    /// <summary>
    /// Fields is indexed by this string, so it must match the field name in the entity description.
    /// The property cast throws if that field is of another type.
    /// </summary>
    public const string aDueDate = "DueDate";
    public static readonly StepString siaDueDate = new StepString(aDueDate);

    public const string aCdaSectionLabodeliMaternityEpicrisisID = "CdaSectionLabodeliMaternityEpicrisisID";
    public static readonly StepString siaCdaSectionLabodeliMaternityEpicrisisID = new StepString(aCdaSectionLabodeliMaternityEpicrisisID);

    public const string chTypeOfBirth = "TypeOfBirth";
    public static readonly StepString sichTypeOfBirth = new StepString(chTypeOfBirth);
    /// <summary>
    /// Allowed codes for TypeOfBirth; only 0 and 1 are defined here.
    /// </summary>
    public static class _TypeOfBirth
    {
        public const int _0 = 0;
        public const int _1 = 1;
    }

    #endregion
    #region Parents constants
    public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";
    public static readonly StepString sipCdaMaterinityEpicris = new StepString(pCdaMaterinityEpicris);
    #endregion
    #region Children constants
    public const string cCdaNewborns = "CdaNewborns";
    public static readonly StepString sicCdaNewborns = new StepString(cCdaNewborns);
    #endregion

    #region CreateInstance
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LABODELI_MATERNITY_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // Without an apartment the base factory is used; with one, the instance comes from that
        // apartment. The cast throws if the entity name yields another type.
        if(apartment == null)
            return (CDA_SECTION_LABODELI_MATERNITY_EPICRISIS)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_SECTION_LABODELI_MATERNITY_EPICRISIS)apartment.GetInstance(_Entity, isNew);

    }
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LABODELI_MATERNITY_EPICRISIS GetInstance(Object primaryKey, Apartment apartment = null)
    {
        if(apartment == null)
            return (CDA_SECTION_LABODELI_MATERNITY_EPICRISIS)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_SECTION_LABODELI_MATERNITY_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
    }


    #endregion

    #region OverrideMethods
    // /*<-- Пользовательский код области для переопределения методов класса --> */
    //$ Имя объекта
    public const string ObjectDescription = "Беременность и роды выписного эпикриза новорожденного";
    //$ Имя Entity объекта
    public const string _Entity = "AKUZ.CDA_SECTION_LABODELI_MATERNITY_EPICRISIS";

   public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
   {
        // Пользовательский код GetRequiredAttributes
        PathsCollection  RA = base.GetRequiredAttributes(context);
        // The CDA_NEWBORN required set is nested under the CdaNewborns path, so each child is held
        // to newborn rules. Other context types get only the base set.
        if(context is ValidationContext)
        {
            RA.GetCollection(sicCdaNewborns).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_NEWBORN", context));
        }
        return RA;
   }

   protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
   {
       // Пользовательский код Validate
        ValidateErrorsCollection ec = base.InternalValidate(context);
        // An empty newborn list is reported only when the base checks found nothing. Otherwise the
        // children are validated instead, so a record that has other errors and no newborns does
        // not get this message.
        if (ec.Count == 0 && CdaNewborns.Count == 0)
        {
            ec[this, sicCdaNewborns] = "Обязательное поле";
        }
        else
        {
            base.Validate(context, sicCdaNewborns, ec);
        }

        return ec;
   }

    #region Проверки присутствия обязательных атрибутов
    #endregion

    // /*<-- Пользовательский код области для переопределения методов класса --> */
    #endregion
}
}
