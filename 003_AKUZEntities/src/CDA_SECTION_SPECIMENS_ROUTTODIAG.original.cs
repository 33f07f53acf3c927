/*
 * Describes the section listing materials sent for diagnostics: a comment, a Guid key, one
 * reference and a child list of the sent materials, all kept in the inherited Fields collection.
 * Instances come from GetInstance through an apartment or the base lookup. Validation requires the
 * list to hold at least one entry, nests the child entity's required attributes under the list's
 * path, and merges each child's own validation errors into the result.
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
    /// <summary>Информация об исследованных материалах (Направляемые материалы) - Информация об исследованных материалах (Направляемые материалы)</summary>
    [Serializable]
    public class CDA_SECTION_SPECIMENS_ROUTTODIAG : AKUZDataObject
{
    // Поля объекта
    public const string aComment = "Comment";
    /// <summary>
    /// Each StepString must match its key constant's text, because both name the same field in
    /// paths and error entries.
    /// </summary>
    public static readonly StepString siaComment = new StepString("Comment");
    public const string aCdaSectionSpecimensRouttodiagID = "CdaSectionSpecimensRouttodiagID";
    public static readonly StepString siaCdaSectionSpecimensRouttodiagID = new StepString("CdaSectionSpecimensRouttodiagID");

    public StringField Comment
    {
        get { return (StringField)Fields[aComment]; }
    }

    public GuidField CdaSectionSpecimensRouttodiagID
    {
        get { return (GuidField)Fields[aCdaSectionSpecimensRouttodiagID]; }
    }

    // Ссылки на объекты 
    public const string pCdaRouttodiag = "CdaRouttodiag";
    public static readonly StepString sipCdaRouttodiag = new StepString("CdaRouttodiag");

    /// <summary>
    /// The getter casts the stored Value, so an unset reference reads as null.
    /// </summary>
    public CDA_ROUTTODIAG CdaRouttodiag
    {
        get { return(CDA_ROUTTODIAG)Fields[pCdaRouttodiag].Value; }
        set { Fields[pCdaRouttodiag].Value = value; }
    }

    // Списки
    public const string cCdaSpecimensRouttodiags = "CdaSpecimensRouttodiags";
    public static readonly StepString sicCdaSpecimensRouttodiags = new StepString("CdaSpecimensRouttodiags");
    /// <summary>
    /// The list must contain at least one element to pass InternalValidate, and each element is
    /// cast to CDA_SPECIMENS_ROUTTODIAG there.
    /// </summary>
    public ChildList CdaSpecimensRouttodiags
    {
        get { return (ChildList)Fields[cCdaSpecimensRouttodiags]; }
    }

    // Произвольные методы 
	public const string ObjectDescription = "Информация об исследованных материалах (Направляемые материалы)";
	public const string _Entity = "AKUZ.CDA_SECTION_SPECIMENS_ROUTTODIAG";

	/// <summary>
	/// The parameterless constructor binds the object to _Entity, the name the GetInstance
	/// overloads pass on.
	/// </summary>
	public CDA_SECTION_SPECIMENS_ROUTTODIAG():base(_Entity)
	{ }

    protected CDA_SECTION_SPECIMENS_ROUTTODIAG(string DataName) : base(DataName) { }

    protected CDA_SECTION_SPECIMENS_ROUTTODIAG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    protected CDA_SECTION_SPECIMENS_ROUTTODIAG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    { return new CDA_SECTION_SPECIMENS_ROUTTODIAG(od, apartment, pkValue); }

    protected override BaseObject KernelGetObject()
    { return new CDA_SECTION_SPECIMENS_ROUTTODIAG(DataName); }

    /// <summary>Метод получения экземпляра объекта в квартире</summary>
	/// <param name="isNew">Вновь создавать объект или браться из квартиры</param>
	/// <param name="apartment">Квартира</param>
	/// <returns>Объект требуемого типа</returns>
	public static CDA_SECTION_SPECIMENS_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment routes the request to the inherited static lookup; otherwise the
		// apartment creates or reuses the object according to isNew.
		if (apartment == null)
			return (CDA_SECTION_SPECIMENS_ROUTTODIAG)GetInstance(_Entity, isNew);
		return (CDA_SECTION_SPECIMENS_ROUTTODIAG)apartment.GetInstance(_Entity, isNew);
	}
	/// <summary>Метод получения экземпляра объекта в квартире</summary>
	/// <param name="primaryKey">Первичный ключ объекта</param>
	/// <param name="apartment">Квартира</param>
	/// <returns>Объект требуемого типа</returns>
	public static CDA_SECTION_SPECIMENS_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
	{
		if (apartment == null)
			return (CDA_SECTION_SPECIMENS_ROUTTODIAG)GetInstance(_Entity, primaryKey);
		return (CDA_SECTION_SPECIMENS_ROUTTODIAG)apartment.GetInstance(_Entity, primaryKey);
	}

	public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
	{
		PathsCollection result = base.GetRequiredAttributes(context);
		// Only a ValidationContext adds the child entity's required attributes under the list's
		// path.
		if (context is ValidationContext)
        {
			result.GetCollection(sicCdaSpecimensRouttodiags).Add(GetRequiredAttributes("AKUZ.CDA_SPECIMENS_ROUTTODIAG", context));
		}
		return result;
	}

	protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
        ValidateErrorsCollection res = base.InternalValidate(context);
      	// An empty list yields a single error stored under the list's path, and nothing else is
      	// checked. Otherwise every element is validated: with three entries, res joins three sets
      	// of child errors.
      	if(CdaSpecimensRouttodiags.Count==0) {
            res[this,sicCdaSpecimensRouttodiags] = "Необходимо внести cведения о направляемых материалах";
        } else {
	        // The foreach casts every element to CDA_SPECIMENS_ROUTTODIAG, so an element of
	        // another type throws InvalidCastException.
	        foreach(CDA_SPECIMENS_ROUTTODIAG cdaSPECIMENSROUTTODIAG in CdaSpecimensRouttodiags)
	        {
	            // Join merges each child's Validate result into res, so errors from all children
	            // collect in one collection.
	            res.Join(cdaSPECIMENSROUTTODIAG.Validate(context));
       		}
		}
        return res;
    }
}
}
