/*
 * Stores one medicine line of a medical-commission drug decision as a named field set on the
 * inherited AKUZDataObject. Every property looks its field up in Fields by one of the string
 * constants below. Plain values (identifier, amount, concentrations, dose text) are handed back as
 * the typed field objects themselves. Links to the parent decision and to the drug name,
 * measure-unit and form catalogues are read and written through the field's Value and cast to the
 * entity type. Instances come from the two static GetInstance overloads, either globally or from a
 * given Apartment.
 */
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
/// Препараты по врачебной комиссии
/// </summary>
[Serializable]
public class DRUG_KEK_RESULT_MEDICAMENTS : AKUZDataObject
    {
    #region Constants

    /// <summary>
    /// Each "a" constant is the lookup key for a value field; the text must match the field name
    /// exactly, because the properties and the matching static StepString members below both use
    /// it.
    /// </summary>
    public const string aDrugKekResultMedicamentsID = "DrugKekResultMedicamentsID";
    public const string aAmount = "Amount";
    public const string aConcentration = "Concentration";
    public const string aAdditionalConcentration = "AdditionalConcentration";
    public const string aDoseView = "DoseView";
    /// <summary>
    /// The "p" constants name reference fields, whose properties cast and assign Fields[...].Value
    /// instead of returning the field object.
    /// </summary>
    public const string pDrugKekResult = "DrugKekResult";
    public const string pCMnn = "CMnn";
    public const string pCTrn = "CTrn";
    public const string pAdditionalMeasureUnit = "AdditionalMeasureUnit";
    public const string pMeasureUnit = "MeasureUnit";
    public const string pMedicationForms = "MedicationForms";
    public const string ObjectDescription = "Препараты по врачебной комиссии";
    /// <summary>
    /// This must stay equal to the literal passed to base() in the default constructor, since
    /// GetInstance resolves the type by _Entity while that constructor uses its own copy of the
    /// string.
    /// </summary>
    public const string _Entity = "AKUZ.DRUG_KEK_RESULT_MEDICAMENTS";
    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public DRUG_KEK_RESULT_MEDICAMENTS(): base("AKUZ.DRUG_KEK_RESULT_MEDICAMENTS")
		{}

    /// <summary>
    /// Protected constructor
    /// </summary>
    protected DRUG_KEK_RESULT_MEDICAMENTS(string DataName): base(DataName)
		{}

    /// <summary>
    /// For GetInstance
    /// </summary>
    protected DRUG_KEK_RESULT_MEDICAMENTS(IObjectDescription od, Apartment apartment, object pkValue): 
        base(od, apartment, pkValue) 
        {}
    /// <summary>
    /// For serialization
    /// </summary>
    protected DRUG_KEK_RESULT_MEDICAMENTS(SerializationInfo info, StreamingContext context): base (info, context)
		{}

    #endregion

    #region For GetInstance

    /// <summary>
    /// Returns a object with arguments
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
        // Passes the description, apartment and key straight to the protected constructor; the
        // object must be of this exact class for the casts in GetInstance to succeed when they
        // receive it.
        return new DRUG_KEK_RESULT_MEDICAMENTS(od, apartment, pkValue);
        }

    /// <summary>
    /// Returns a object
    /// </summary>
    protected override BaseObject KernelGetObject()
        {
        // Reuses the current DataName, so a copy made through this hook keeps the same entity name
        // as the object it was made from.
        return new DRUG_KEK_RESULT_MEDICAMENTS(DataName);
        }

    #endregion

    #region Properties

    /// <summary>
    /// Идентификатор
    /// </summary>
    public GuidField DrugKekResultMedicamentsID 
        { 
        get 
            {
            // The explicit cast throws InvalidCastException if the field is stored under this name
            // with a different field class.
            return (GuidField)Fields[aDrugKekResultMedicamentsID];
            }
        }
    /// <summary>
    /// Количество
    /// </summary>
    public DecimalField Amount 
        { 
        get 
            {
            // Returns the field wrapper, not a number; callers read or write the decimal through
            // it, so an empty amount is shown by the field and not by zero.
            return (DecimalField)Fields[aAmount];
            }
        }
    /// <summary>
    /// Концентрация 
    /// </summary>
    public DecimalField Concentration 
        { 
        get 
            {
            return (DecimalField)Fields[aConcentration];
            }
        }
    /// <summary>
    /// Дополнительная концентрация
    /// </summary>
    public DecimalField AdditionalConcentration 
        { 
        get 
            {
            return (DecimalField)Fields[aAdditionalConcentration];
            }
        }
    /// <summary>
    /// DoseView
    /// </summary>
    public StringField DoseView 
        { 
        get 
            {
            // Free text that sits beside the typed MeasureUnit and AdditionalMeasureUnit
            // references; nothing here keeps it in step with them.
            return (StringField)Fields[aDoseView];
            }
        }
    /// <summary>
    /// Результат ВК по выписке ЛП
    /// </summary>
    public DRUG_KEK_RESULT DrugKekResult
        { 
        get 
            {
            // Casting a null Value gives null, so an unset parent comes back as null; a stored
            // object of another type throws.
            return (DRUG_KEK_RESULT)Fields[pDrugKekResult].Value;
            }
        set 
            {
            // Assigns the reference directly with no type check here, so any type rules are left
            // to the field.
            Fields[pDrugKekResult].Value = value;
            }
        }
    /// <summary>
    /// Международное непатентованное наименование
    /// </summary>
    public C_MNN CMnn
        { 
        get 
            {
            // Behaves like the other reference getters: null when unset, InvalidCastException when
            // another entity type is stored.
            return (C_MNN)Fields[pCMnn].Value;
            }
        set 
            {
            Fields[pCMnn].Value = value;
            }
        }
    /// <summary>
    /// Торговое наименование ЛС
    /// </summary>
    public C_TRN CTrn
        { 
        get 
            {
            return (C_TRN)Fields[pCTrn].Value;
            }
        set 
            {
            Fields[pCTrn].Value = value;
            }
        }
    /// <summary>
    /// Дополнительная еденица
    /// </summary>
    public DOSE_VIEW AdditionalMeasureUnit
        { 
        get 
            {
            // The additional unit and the main unit both use DOSE_VIEW, so only the field key
            // tells them apart.
            return (DOSE_VIEW)Fields[pAdditionalMeasureUnit].Value;
            }
        set 
            {
            Fields[pAdditionalMeasureUnit].Value = value;
            }
        }
    /// <summary>
    /// Единица измерения
    /// </summary>
    public DOSE_VIEW MeasureUnit
        { 
        get 
            {
            return (DOSE_VIEW)Fields[pMeasureUnit].Value;
            }
        set 
            {
            Fields[pMeasureUnit].Value = value;
            }
        }
    /// <summary>
    /// Форма выпуска лекарственной формы
    /// </summary>
    public MEDICATION_FORMS MedicationForms
        { 
        get 
            {
            return (MEDICATION_FORMS)Fields[pMedicationForms].Value;
            }
        set 
            {
            Fields[pMedicationForms].Value = value;
            }
        }

    #endregion

    #region Methods

    /// <summary>
    /// Get instance of DRUG_KEK_RESULT_MEDICAMENTS object by default constructor
    /// </summary>
    public static DRUG_KEK_RESULT_MEDICAMENTS GetInstance(bool isNew = true, Apartment apartment = null)
        {
        // With apartment null the inherited static GetInstance is used; otherwise the request goes
        // to that apartment. For example, GetInstance(true, a) calls a.GetInstance(_Entity, true),
        // and isNew defaults to true.
        return (DRUG_KEK_RESULT_MEDICAMENTS)(apartment == null
            ? GetInstance(_Entity, isNew)
            : apartment.GetInstance(_Entity, isNew));
        }
    /// <summary>
    /// Get instance of DRUG_KEK_RESULT_MEDICAMENTS object by primary key
    /// </summary>
    public static DRUG_KEK_RESULT_MEDICAMENTS GetInstance(object primaryKey, Apartment apartment = null)
        {
        // Same routing by primary key; a null result stays null after the cast, and an object of
        // another class throws InvalidCastException.
        return (DRUG_KEK_RESULT_MEDICAMENTS)(apartment == null
            ? GetInstance(_Entity, primaryKey)
            : apartment.GetInstance(_Entity, primaryKey));
        }
    #endregion

    #region Private members
    /// <summary>
    /// Идентификатор
    /// </summary>
    public static readonly StepString siaDrugKekResultMedicamentsID = new StepString(aDrugKekResultMedicamentsID);
    /// <summary>
    /// Количество
    /// </summary>
    public static readonly StepString siaAmount = new StepString(aAmount);
    /// <summary>
    /// Концентрация 
    /// </summary>
    public static readonly StepString siaConcentration = new StepString(aConcentration);
    /// <summary>
    /// Дополнительная концентрация
    /// </summary>
    public static readonly StepString siaAdditionalConcentration = new StepString(aAdditionalConcentration);
    /// <summary>
    /// DoseView
    /// </summary>
    public static readonly StepString siaDoseView = new StepString(aDoseView);
    /// <summary>
    /// Результат ВК по выписке ЛП
    /// </summary>
    public static readonly StepString sipDrugKekResult = new StepString(pDrugKekResult);
    /// <summary>
    /// Международное непатентованное наименование
    /// </summary>
    public static readonly StepString sipCMnn = new StepString(pCMnn);
    /// <summary>
    /// Торговое наименование ЛС
    /// </summary>
    public static readonly StepString sipCTrn = new StepString(pCTrn);
    /// <summary>
    /// Дополнительная еденица
    /// </summary>
    public static readonly StepString sipAdditionalMeasureUnit = new StepString(pAdditionalMeasureUnit);
    /// <summary>
    /// Единица измерения
    /// </summary>
    public static readonly StepString sipMeasureUnit = new StepString(pMeasureUnit);
    /// <summary>
    /// Форма выпуска лекарственной формы
    /// </summary>
    public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
    #endregion
    }

}
