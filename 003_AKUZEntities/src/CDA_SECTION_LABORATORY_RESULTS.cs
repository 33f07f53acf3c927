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
/// Entity for a laboratory result section with chemical-toxicological results, stored as the single
/// Result string. It overrides neither required attributes nor validation, so only the base rules
/// apply.
/// </summary>
[Serializable()]
public class CDA_SECTION_LABORATORY_RESULTS: AKUZDataObject
{
    #region constructor
    // /*<-- Пользовательский код конструктора 1 (начало)
        // Пользовательский код конструктора 1 (конец)-->*/
    //$ Конструктор экземпляра объекта.
    public CDA_SECTION_LABORATORY_RESULTS()
        : base("AKUZ.CDA_SECTION_LABORATORY_RESULTS")
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2 (начало)
        // Пользовательский код конструктора 2 (конец)-->*/
   }

    //$ Конструктор наследников.
   protected CDA_SECTION_LABORATORY_RESULTS(string DataName)
        : base(DataName)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 2a (начало)
        // Пользовательский код конструктора 2a (конец)-->*/
   }

    //$ Конструктор инстанса объекта
    protected CDA_SECTION_LABORATORY_RESULTS(IObjectDescription od,  Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    { 
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 3 (начало)
        // Пользовательский код конструктора 3 (конец)-->*/
   }

    //$ Конструктор для сериализации и десериализации
    protected CDA_SECTION_LABORATORY_RESULTS(SerializationInfo info, StreamingContext context)
            : base(info, context)
    {
        // Область определения пользовательского кода конструктора
         // /*<-- Пользовательский код конструктора 4 (начало)
        // Пользовательский код конструктора 4 (конец)-->*/
   }

   //$-- Метод для создания инстанса объекта
   protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
   {
        // Keeps the concrete type for instances built from a description, apartment and key.
        return new CDA_SECTION_LABORATORY_RESULTS( od, apartment, pkValue);
   }

    //$-- Метод для создания инстанса объекта
    protected override BaseObject KernelGetObject()
    {
        // Passes DataName on, so a subclass created through the protected constructor keeps its
        // own entity name.
        return new CDA_SECTION_LABORATORY_RESULTS(base.DataName);
    }
    #endregion
    // /*<-- Пользовательский код области определения класса --> */
    #region EntityAttributes
    //$ Объектное поле Result
    public StringField Result { get { return (StringField)Fields[aResult]; } }
    //$ Объектное поле CdaSectionLaboratoryResultsID
    public GuidField CdaSectionLaboratoryResultsID { get { return (GuidField)Fields[aCdaSectionLaboratoryResultsID]; } }
    #endregion
    #region EntityParents
    /// <summary>
    /// Link to the owning medical report results document. The setter writes the parent field, and
    /// null is not rejected here.
    /// </summary>
    public CDA_MEDICAL_REPORT_RESULTS CdaMedicalReportResults { get { return (CDA_MEDICAL_REPORT_RESULTS)Fields[pCdaMedicalReportResults].Value; } set { Fields[pCdaMedicalReportResults].Value = value; } }
    #endregion

    #region Fields constants
    /// <summary>
    /// Fields is indexed by this string, so it must match the field name in the entity description.
    /// </summary>
    public const string aResult = "Result";
    public static readonly StepString siaResult = new StepString(aResult);

    public const string aCdaSectionLaboratoryResultsID = "CdaSectionLaboratoryResultsID";
    public static readonly StepString siaCdaSectionLaboratoryResultsID = new StepString(aCdaSectionLaboratoryResultsID);

    #endregion
    #region Parents constants
    public const string pCdaMedicalReportResults = "CdaMedicalReportResults";
    public static readonly StepString sipCdaMedicalReportResults = new StepString(pCdaMedicalReportResults);
    #endregion
    #region Children constants
    #endregion

    #region CreateInstance
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LABORATORY_RESULTS GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // Without an apartment the base factory is used; with one, the object comes from that
        // apartment. The cast throws if the entity name yields another type.
        if(apartment == null)
            return (CDA_SECTION_LABORATORY_RESULTS)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_SECTION_LABORATORY_RESULTS)apartment.GetInstance(_Entity, isNew);

    }
    //$-- Создает и возвращает экземпляр объекта
    public static CDA_SECTION_LABORATORY_RESULTS GetInstance(Object primaryKey, Apartment apartment = null)
    {
        // Loading by key follows the same apartment rule.
        if(apartment == null)
            return (CDA_SECTION_LABORATORY_RESULTS)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_SECTION_LABORATORY_RESULTS)apartment.GetInstance(_Entity, primaryKey);
    }


    #endregion

    #region OverrideMethods
    // /*<-- Пользовательский код области для переопределения методов класса --> */
    //$ Имя объекта
    public const string ObjectDescription = "Результаты лабораторного исследования(Результаты химико-токсикологических исследований)";
    //$ Имя Entity объекта
    public const string _Entity = "AKUZ.CDA_SECTION_LABORATORY_RESULTS";

    #region Проверки присутствия обязательных атрибутов
    #endregion

    // /*<-- Пользовательский код области для переопределения методов класса --> */
    #endregion
}
}
