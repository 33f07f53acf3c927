/*
 * Defines a life-history section that holds an anamnesis text, links to two alternative parent
 * protocol documents and four child lists, each read from the inherited Fields collection by the
 * constants below. GetInstance creates or loads instances through a given Apartment or BaseObject
 * by the _Entity name. For a validation context, GetRequiredAttributes nests each child entity
 * type's required attributes under that list's path and marks both parent links as required.
 * InternalValidate then demands at least one parent link and runs the base validation only for
 * child lists that contain entries.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

// /*<-- Пользовательский код после using (начало)
// Пользовательский код после using (конец)-->*/

namespace AKUZ.Entities

{
/// <summary>
/// Attributes and parents follow the usual pattern; the child lists are returned as the Fields
/// entries themselves, cast to ChildList.
/// </summary>
[Serializable()]
public class CDA_SECTION_LANAM: AKUZDataObject
{
    #region constructor
    // /*<-- Пользовательский код конструктора 1 (начало)
        // Пользовательский код конструктора 1 (конец)-->*/
    //$ Конструктор экземпляра объекта.
    public CDA_SECTION_LANAM()
        : base("AKUZ.CDA_SECTION_LANAM")
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2 (начало)
        // Пользовательский код конструктора 2 (конец)-->*/
   }

    //$ Конструктор наследников.
   protected CDA_SECTION_LANAM(string DataName)
        : base(DataName)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2a (начало)
        // Пользовательский код конструктора 2a (конец)-->*/
   }

    //$ Конструктор инстанса объекта
    protected CDA_SECTION_LANAM(IObjectDescription od,  Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 3 (начало)
        // Пользовательский код конструктора 3 (конец)-->*/
   }

    //$ Конструктор для сериализации и десериализации
    protected CDA_SECTION_LANAM(SerializationInfo info, StreamingContext context)
            : base(info, context)
    {
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 4 (начало)
        // Пользовательский код конструктора 4 (конец)-->*/
   }

   //$-- Метод для создания инстанса объекта
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
   {
        // Overrides the base factory so objects built from a description, apartment and key are of
        // this concrete type.
        return new CDA_SECTION_LANAM( od, apartment, pkValue);
   }

    //$-- Метод для создания инстанса объекта
    protected override BaseObject KernelGetObject()
    {
        // Keeps the current DataName, so an object made through the protected DataName constructor
        // is recreated with that name.
        return new CDA_SECTION_LANAM(base.DataName);
    }
    #endregion
    // /*<-- Пользовательский код области определения класса --> */
    #region EntityAttributes
    //$ Объектное поле Anamnez
    public StringField Anamnez { get { return (StringField)Fields[aAnamnez]; } }
    //$ Объектное поле CdaSectionLanamID
    public GuidField CdaSectionLanamID { get { return (GuidField)Fields[aCdaSectionLanamID]; } }
    #endregion
    #region EntityParents
    /// <summary>
    /// One of two alternative parents: validation passes if either one is set and records an error
    /// only when both are null.
    /// </summary>
    public CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL CdaConsultationInDispensaryProtocol { get { return (CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)Fields[pCdaConsultationInDispensaryProtocol].Value; } set { Fields[pCdaConsultationInDispensaryProtocol].Value = value; } }
    public CDA_CONSULTATION_PROTOCOL_V4 CdaConsultationProtocolV4 { get { return (CDA_CONSULTATION_PROTOCOL_V4)Fields[pCdaConsultationProtocolV4].Value; } set { Fields[pCdaConsultationProtocolV4].Value = value; } }
    #endregion
    #region EntityChildrens
    /// <summary>
    /// InternalValidate reads the Count of each of these four lists to decide whether that list is
    /// validated.
    /// </summary>
    public ChildList CdaDisabilitys { get { return (ChildList)Fields[cCdaDisabilitys]; } }
    public ChildList CdaDangerousSocialFactorss { get { return (ChildList)Fields[cCdaDangerousSocialFactorss]; } }
    public ChildList CdaHarmfulProductionFactorss { get { return (ChildList)Fields[cCdaHarmfulProductionFactorss]; } }
    public ChildList CdaBadHabitsAndAddictionss { get { return (ChildList)Fields[cCdaBadHabitsAndAddictionss]; } }
    #endregion

    #region Fields constants
    /// <summary>
    /// Each name constant is the Fields key; the StepString built from it is the path used for
    /// required attributes and error keys.
    /// </summary>
    public const string aAnamnez = "Anamnez";
    public static readonly StepString siaAnamnez = new StepString(aAnamnez);

    public const string aCdaSectionLanamID = "CdaSectionLanamID";
    public static readonly StepString siaCdaSectionLanamID = new StepString(aCdaSectionLanamID);

    #endregion
    #region Parents constants
    /// <summary>
    /// Both parent paths are added to the required list, and sipCdaConsultationProtocolV4 also keys
    /// the missing-parent error.
    /// </summary>
    public const string pCdaConsultationInDispensaryProtocol = "CdaConsultationInDispensaryProtocol";
    public static readonly StepString sipCdaConsultationInDispensaryProtocol = new StepString(pCdaConsultationInDispensaryProtocol);
    public const string pCdaConsultationProtocolV4 = "CdaConsultationProtocolV4";
    public static readonly StepString sipCdaConsultationProtocolV4 = new StepString(pCdaConsultationProtocolV4);
    #endregion
    #region Children constants
    /// <summary>
    /// Child path constants are the keys under which GetRequiredAttributes nests the child types'
    /// requirements and under which InternalValidate validates each list.
    /// </summary>
    public const string cCdaDisabilitys = "CdaDisabilitys";
    public static readonly StepString sicCdaDisabilitys = new StepString(cCdaDisabilitys);
    public const string cCdaDangerousSocialFactorss = "CdaDangerousSocialFactorss";
    public static readonly StepString sicCdaDangerousSocialFactorss = new StepString(cCdaDangerousSocialFactorss);
    public const string cCdaHarmfulProductionFactorss = "CdaHarmfulProductionFactorss";
    public static readonly StepString sicCdaHarmfulProductionFactorss = new StepString(cCdaHarmfulProductionFactorss);
    public const string cCdaBadHabitsAndAddictionss = "CdaBadHabitsAndAddictionss";
    public static readonly StepString sicCdaBadHabitsAndAddictionss = new StepString(cCdaBadHabitsAndAddictionss);
    #endregion

    #region CreateInstance
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LANAM GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // With no apartment the static BaseObject factory is used, otherwise the given apartment,
        // in both cases by _Entity; isNew defaults to true.
        if(apartment == null)
            return (CDA_SECTION_LANAM)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_SECTION_LANAM)apartment.GetInstance(_Entity, isNew);

    }
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LANAM GetInstance(Object primaryKey, Apartment apartment = null)
    {
        // Same routing, but looks the object up by primary key; the cast assumes the factory
        // returns this type.
        if(apartment == null)
            return (CDA_SECTION_LANAM)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_SECTION_LANAM)apartment.GetInstance(_Entity, primaryKey);
    }


    #endregion

    #region OverrideMethods
    // /*<-- Пользовательский код области для переопределения методов класса --> */
    //$ Имя объекта
    public const string ObjectDescription = "Анамнез жизни";
    //$ Имя Entity объекта
    public const string _Entity = "AKUZ.CDA_SECTION_LANAM";

   /// <summary>
   /// Adds to the base list instead of replacing it, so inherited requirements still apply.
   /// </summary>
   public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
   {
        // Пользовательский код GetRequiredAttributes
        PathsCollection  RA = base.GetRequiredAttributes(context);
        // Only a ValidationContext or a subclass adds the child and parent requirements; other
        // contexts get the base list as it is.
        if(context is ValidationContext)
        {

           // Fetches the required attributes of the child entity type by its entity name and nests
           // them under the list's path, so child records are held to their own type's rules
           // within this object.
           RA.GetCollection(sicCdaDisabilitys).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DISABILITY", context));

           RA.GetCollection(sicCdaDangerousSocialFactorss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DANGEROUS_SOCIAL_FACTORS", context));

           RA.GetCollection(sicCdaHarmfulProductionFactorss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_HARMFUL_PRODUCTION_FACTORS", context));

           RA.GetCollection(sicCdaBadHabitsAndAddictionss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_BAD_HABITS_AND_ADDICTIONS", context));
           // Both parents are listed as required, although InternalValidate accepts a section that
           // has either one alone.
           RA.Add(sipCdaConsultationInDispensaryProtocol);
           RA.Add(sipCdaConsultationProtocolV4);
           
        }
        return RA;
   }

   /// <summary>
   /// Unlike the birth section, these checks run even when the base already returned errors, adding
   /// to the same collection.
   /// </summary>
   protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
   {
       // Пользовательский код Validate
        ValidateErrorsCollection ec = base.InternalValidate(context);

        // Fails only when neither parent is linked; for example, a section attached only to a V4
        // consultation protocol passes.
        if (CdaConsultationInDispensaryProtocol == null && CdaConsultationProtocolV4 == null)
        {
            // The error is recorded under the V4 protocol path, although either parent would
            // satisfy the check.
            ec[this, sipCdaConsultationProtocolV4] = "Отсутствует привязка к документу";
        }

        // An empty list is skipped, so no child is required; a list with entries is passed to the
        // base per-path validation along with ec.
        if (CdaDisabilitys.Count > 0)
        {
         base.Validate(context, sicCdaDisabilitys, ec);
        }

        // Same rule for dangerous social factors: validated only when at least one entry exists.
        if (CdaDangerousSocialFactorss.Count > 0)
        {
         base.Validate(context, sicCdaDangerousSocialFactorss, ec);
        }

        // Same rule for harmful production factors.
        if (CdaHarmfulProductionFactorss.Count > 0)
        {
         base.Validate(context, sicCdaHarmfulProductionFactorss, ec);
        }

        // Same rule for bad habits and addictions.
        if (CdaBadHabitsAndAddictionss.Count > 0)
        {
         base.Validate(context, sicCdaBadHabitsAndAddictionss, ec);
        }

        // The collection can hold the base errors, the missing-parent error and child errors
        // together.
        return ec;
   }

    #region Проверки присутствия обязательных атрибутов
    #endregion

    // /*<-- Пользовательский код области для переопределения методов класса --> */
    #endregion
}
}
