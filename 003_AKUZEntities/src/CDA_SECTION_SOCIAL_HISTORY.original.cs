/*
 * Describes the social history section as a data object whose values live in the inherited Fields
 * collection, keyed by the string constants declared below. Field properties hand back the field
 * objects, and reference properties read or write the field's Value. Instances come from
 * GetInstance, which asks the given apartment or, when none is given, the base lookup, while the
 * KernelGetObject overrides let the base class build this concrete type. During validation,
 * GetRequiredAttributes nests the required paths of the dangerous-factor list, the bad-habits list
 * and the education record under their own path segments, and InternalValidate runs child
 * validation on those same three parts when they hold data.
 */
using System;
using System.Linq;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>З_Соц_анамнез - раздел 'Социальный анамнез'</summary>
    [Serializable]
    public class CDA_SECTION_SOCIAL_HISTORY : AKUZDataObject
{
    // Поля объекта
    public const string aCdaSectionSocialHistoryID = "CdaSectionSocialHistoryID";
    public const string aBelongingIndi = "BelongingIndi";
    /// <summary>
    /// Each si-prefixed StepString repeats the text of its key constant and names the same field as
    /// a path segment in required attributes and error entries, so the two strings must stay
    /// identical.
    /// </summary>
    public static readonly StepString siaCdaSectionSocialHistoryID = new StepString("CdaSectionSocialHistoryID");
    public static readonly StepString siaBelongingIndi = new StepString("BelongingIndi");

    /// <summary>
    /// Returns the field object rather than a Guid; the cast throws InvalidCastException if the
    /// entry under this key is of another field type.
    /// </summary>
    public GuidField CdaSectionSocialHistoryID
    {
        get { return (GuidField)Fields[aCdaSectionSocialHistoryID]; }
    }

    public BoolField BelongingIndi
    {
        get { return (BoolField)Fields[aBelongingIndi]; }
    }

    // Ссылки на объекты 
    public const string pCdaSectionAnamnesisLiferRec = "CdaSectionAnamnesisLiferRec";
    public const string pEhrRusPrk438 = "EhrRusPrk438";
    public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
    public static readonly StepString sipCdaSectionAnamnesisLiferRec = new StepString("CdaSectionAnamnesisLiferRec");
    public static readonly StepString sipEhrRusPrk438 = new StepString("EhrRusPrk438");
    public static readonly StepString sipEhrRusH6K2RK7817 = new StepString("EhrRusH6K2RK7817");

    public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLiferRec
    {
        // Reference getters cast the stored Value, so an unset reference reads as null.
        get { return(CDA_SECTION_ANAMNESIS_LIFE_REC)Fields[pCdaSectionAnamnesisLiferRec].Value; }
        set { Fields[pCdaSectionAnamnesisLiferRec].Value = value; }
    }

    public EHR.Entities.EHR_RUS_PRK438 EhrRusPrk438
    {
        get { return(EHR.Entities.EHR_RUS_PRK438)Fields[pEhrRusPrk438].Value; }
        set { Fields[pEhrRusPrk438].Value = value; }
    }

    public EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
    {
        get { return(EHR.Entities.EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; }
        set { Fields[pEhrRusH6K2RK7817].Value = value; }
    }

    // Одиночные 
    public const string lCdaSectionEducationRec = "CdaSectionEducationRec";
    public static readonly StepString silCdaSectionEducationRec = new StepString("CdaSectionEducationRec");
    /// <summary>
    /// The single education record is stored through Value like a reference; InternalValidate
    /// checks it only when it is not null.
    /// </summary>
    public CDA_SECTION_EDUCATION_REC CdaSectionEducationRec
    {
        get { return (CDA_SECTION_EDUCATION_REC)Fields[lCdaSectionEducationRec].Value; }
        set { Fields[lCdaSectionEducationRec].Value = value; }
    }

    // Списки
    public const string cCdaPotentialDangerousSocFactorss = "CdaPotentialDangerousSocFactorss";
    public const string cCdaHarmfulProdFactorss = "CdaHarmfulProdFactorss";
    public const string cCdaBadHabitsAddictionss = "CdaBadHabitsAddictionss";
    public static readonly StepString sicCdaPotentialDangerousSocFactorss = new StepString("CdaPotentialDangerousSocFactorss");
    public static readonly StepString sicCdaHarmfulProdFactorss = new StepString("CdaHarmfulProdFactorss");
    public static readonly StepString sicCdaBadHabitsAddictionss = new StepString("CdaBadHabitsAddictionss");
    public ChildList CdaPotentialDangerousSocFactorss
    {
        get { return (ChildList)Fields[cCdaPotentialDangerousSocFactorss]; }
    }
    public ChildList CdaHarmfulProdFactorss
    {
        get { return (ChildList)Fields[cCdaHarmfulProdFactorss]; }
    }
    public ChildList CdaBadHabitsAddictionss
    {
        get { return (ChildList)Fields[cCdaBadHabitsAddictionss]; }
    }

    // Произвольные методы 
	public const string ObjectDescription = "Социальный анамнез";
	public const string _Entity = "AKUZ.CDA_SECTION_SOCIAL_HISTORY";

	public CDA_SECTION_SOCIAL_HISTORY():base(_Entity)
	{ }

    protected CDA_SECTION_SOCIAL_HISTORY(string DataName) : base(DataName) { }

    protected CDA_SECTION_SOCIAL_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    protected CDA_SECTION_SOCIAL_HISTORY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }

    /// <summary>
    /// Factory hook that lets the base class create this concrete type from a description, an
    /// apartment and a key.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    { return new CDA_SECTION_SOCIAL_HISTORY(od, apartment, pkValue); }

    protected override BaseObject KernelGetObject()
    { return new CDA_SECTION_SOCIAL_HISTORY(DataName); }

    /// <summary>Метод получения экземпляра объекта в квартире</summary>
	/// <param name="isNew">Вновь создавать объект или браться из квартиры</param>
	/// <param name="apartment">Квартира</param>
	/// <returns>Объект требуемого типа</returns>
	public static CDA_SECTION_SOCIAL_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// With no apartment the request goes to the inherited static GetInstance; a null result
		// casts to null, and an object of another type makes the cast throw.
		if (apartment == null)
			return (CDA_SECTION_SOCIAL_HISTORY)GetInstance(_Entity, isNew);
		return (CDA_SECTION_SOCIAL_HISTORY)apartment.GetInstance(_Entity, isNew);
	}
	/// <summary>Метод получения экземпляра объекта в квартире</summary>
	/// <param name="primaryKey">Первичный ключ объекта</param>
	/// <param name="apartment">Квартира</param>
	/// <returns>Объект требуемого типа</returns>
	public static CDA_SECTION_SOCIAL_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
	{
		if (apartment == null)
			return (CDA_SECTION_SOCIAL_HISTORY)GetInstance(_Entity, primaryKey);
		return (CDA_SECTION_SOCIAL_HISTORY)apartment.GetInstance(_Entity, primaryKey);
	}

	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		PathsCollection result = base.GetRequiredAttributes(context);
		// Child paths are added only for a ValidationContext; any other context gets the base
		// result unchanged.
		if (context is ValidationContext)
        {
            // GetCollection opens the list's path segment, and the child entity's own required
            // attributes are added beneath it, so child rules are reported under this list.
            result.GetCollection(sicCdaPotentialDangerousSocFactorss).Add(GetRequiredAttributes("AKUZ.CDA_POTENTIAL_DANGEROUS_SOC_FACTORS", context));
			result.GetCollection(sicCdaBadHabitsAddictionss).Add(GetRequiredAttributes("AKUZ.CDA_BAD_HABITS_ADDICTIONS", context));
			result.GetCollection(silCdaSectionEducationRec).Add(GetRequiredAttributes("AKUZ.CDA_SECTION_EDUCATION_REC", context));
		}
		return result;
	}

	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
        ValidateErrorsCollection res = base.InternalValidate(context);

        // Empty lists are skipped; a non-empty list is passed to the inherited Validate together
        // with res, so child errors collect in the collection returned at the end.
        if (this.CdaPotentialDangerousSocFactorss.Count > 0)
            Validate(context, sicCdaPotentialDangerousSocFactorss, res);
        if (this.CdaBadHabitsAddictionss.Count > 0)
            Validate(context, sicCdaBadHabitsAddictionss, res);
        // Join merges the education record's own validation errors into res.
        if (CdaSectionEducationRec != null)
            res.Join(CdaSectionEducationRec.Validate(context));
        return res;
    }
}
}
