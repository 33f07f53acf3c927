namespace AKUZ.Entities
{
#region Using directives

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Entities;
using PHARM.Entities;
using EHR.Entities;

#endregion

/// <summary>
/// Результат ВК по выписке ЛП
/// </summary>
[Serializable]
public class DRUG_KEK_RESULT : REK_EXPERTISE
    {
    #region Constants

    /// <summary>
    /// Prefixes follow the field kind: a for plain fields, ch for ChoiceField, c for ChildList.
    /// Fields inherited from REK_EXPERTISE are not listed here.
    /// </summary>
    public const string aDescr = "Descr";
    public const string chExpertiseType = "ExpertiseType";
    public const string chResult = "Result";
    public const string cDrugKekResultMedicamentss = "DrugKekResultMedicamentss";
    public const string ObjectDescription = "Результат ВК по выписке ЛП";
    public const string _Entity = "AKUZ.DRUG_KEK_RESULT";
    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public DRUG_KEK_RESULT(): base("AKUZ.DRUG_KEK_RESULT")
		{}

    /// <summary>
    /// Protected constructor
    /// </summary>
    protected DRUG_KEK_RESULT(string DataName): base(DataName)
		{}

    /// <summary>
    /// For GetInstance
    /// </summary>
    protected DRUG_KEK_RESULT(IObjectDescription od, Apartment apartment, object pkValue): 
        base(od, apartment, pkValue) 
        {}
    /// <summary>
    /// For serialization
    /// </summary>
    protected DRUG_KEK_RESULT(SerializationInfo info, StreamingContext context): base (info, context)
		{}

    #endregion

    #region For GetInstance

    /// <summary>
    /// Returns a object with arguments
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
        return new DRUG_KEK_RESULT(od, apartment, pkValue);
        }

    /// <summary>
    /// Returns a object
    /// </summary>
    protected override BaseObject KernelGetObject()
        {
        return new DRUG_KEK_RESULT(DataName);
        }

    #endregion

    #region Properties

    /// <summary>
    /// Описание
    /// </summary>
    public StringField Descr 
        { 
        get 
            {
            return (StringField)Fields[aDescr];
            }
        }
    /// <summary>
    /// Тип экспертизы
    /// </summary>
    public ChoiceField ExpertiseType 
        { 
        get 
            {
            return (ChoiceField)Fields[chExpertiseType];
            }
        }
    /// <summary>
    /// Результат рассмотрения
    /// </summary>
    public ChoiceField Result 
        { 
        get 
            {
            return (ChoiceField)Fields[chResult];
            }
        }
    /// <summary>
    /// Препараты по врачебной комиссии
    /// </summary>
    public ChildList DrugKekResultMedicamentss 
        { 
        get 
            {
            // The list returned is the field object itself, so changes made through it change this
            // object. Each DRUG_KEK_RESULT_MEDICAMENTS holds a DrugKekResult reference of this
            // type.
            return (ChildList)Fields[cDrugKekResultMedicamentss];
            }
        }

    #endregion

    #region Methods

    /// <summary>
    /// Get instance of DRUG_KEK_RESULT object by default constructor
    /// </summary>
    public static DRUG_KEK_RESULT GetInstance(bool isNew = true, Apartment apartment = null)
        {
        return (DRUG_KEK_RESULT)(apartment == null
            ? GetInstance(_Entity, isNew)
            : apartment.GetInstance(_Entity, isNew));
        }
    /// <summary>
    /// Get instance of DRUG_KEK_RESULT object by primary key
    /// </summary>
    public static DRUG_KEK_RESULT GetInstance(object primaryKey, Apartment apartment = null)
        {
        return (DRUG_KEK_RESULT)(apartment == null
            ? GetInstance(_Entity, primaryKey)
            : apartment.GetInstance(_Entity, primaryKey));
        }
    #endregion

    #region Private members
    /// <summary>
    /// Описание
    /// </summary>
    public static readonly StepString siaDescr = new StepString(aDescr);
    /// <summary>
    /// Тип экспертизы
    /// </summary>
    public static readonly StepString sichExpertiseType = new StepString(chExpertiseType);
    /// <summary>
    /// Результат рассмотрения
    /// </summary>
    public static readonly StepString sichResult = new StepString(chResult);
    /// <summary>
    /// Препараты по врачебной комиссии
    /// </summary>
    public static readonly StepString sicDrugKekResultMedicamentss = new StepString(cDrugKekResultMedicamentss);
    #endregion

    #region Code Generated Enumerations

    /// <summary>
    /// Values for ExpertiseType field
    /// </summary>
    public static class _ExpertiseType
        {
        #region Public members

        /// <summary>
        /// ExpertiseType codes run from 0 through 6. Compare ChoiceField values against these names
        /// rather than raw literals so the codes stay defined in one place.
        /// </summary>
        public const  Int32 _0 = 0;
        public const  Int32 _1 = 1;
        public const  Int32 _2 = 2;
        public const  Int32 _3 = 3;
        public const  Int32 _4 = 4;
        public const  Int32 _5 = 5;
        public const  Int32 _6 = 6;
        #endregion
        }
    /// <summary>
    /// Values for Result field
    /// </summary>
    public static class _Result
        {
        #region Public members

        /// <summary>
        /// Result has only the codes 0 and 1.
        /// </summary>
        public const  Int32 _0 = 0;
        public const  Int32 _1 = 1;
        #endregion
        }
    #endregion
    #region Code Generated Commands


    /// <summary>
    /// Generates an array of system commands
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        // The comparison is ordinal and case-sensitive. For context "Recipe" no base commands are
        // added and the collection stays as passed in, while "recipe" or a null context still gets
        // them.
        if (context != "Recipe")
            base.DefineCommands(collection, bo, context, requestType);
        }
#endregion
    }

}
