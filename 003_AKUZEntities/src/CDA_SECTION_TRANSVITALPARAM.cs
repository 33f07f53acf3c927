/*
 * Defines the vital-parameters entity on AKUZDataObject in the same pattern: name constants,
 * StepString paths, typed properties over Fields, two GetInstance factories and the
 * KernelGetObject hooks. Its child list CdaTransfusinfoVitalparams must hold exactly four items.
 * Validation checks that count and also validates each item present.
 */
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
/// <summary>
/// Объект "Витальные параметры".
/// </summary>
[System.Serializable]
public class CDA_SECTION_TRANSVITALPARAM : AKUZDataObject
{
    public const string aCdaSectionTransvitalparamID = "CdaSectionTransvitalparamID";
    public const string pCdaHemotransfusionDocument = "CdaHemotransfusionDocument";
    public const string cCdaTransfusinfoVitalparams = "CdaTransfusinfoVitalparams";
    public const string ObjectDescription = "Витальные параметры";
    public const string _Entity = "AKUZ.CDA_SECTION_TRANSVITALPARAM";

    /// <summary>
    /// Constructors forward the fixed entity name, a given name, a description with apartment and
    /// key, or serialization data to the base.
    /// </summary>
    public CDA_SECTION_TRANSVITALPARAM() : base(_Entity) { }
    protected CDA_SECTION_TRANSVITALPARAM(string DataName) : base(DataName) { }
    protected CDA_SECTION_TRANSVITALPARAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected CDA_SECTION_TRANSVITALPARAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
    /// <summary>
    /// Base hook that creates this concrete type, keyed or by DataName.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_SECTION_TRANSVITALPARAM(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new CDA_SECTION_TRANSVITALPARAM(DataName);
    }

    public static readonly StepString siaCdaSectionTransvitalparamID = new StepString(aCdaSectionTransvitalparamID);
    public static readonly StepString sipCdaHemotransfusionDocument = new StepString(pCdaHemotransfusionDocument);
    public static readonly StepString sicCdaTransfusinfoVitalparams = new StepString(cCdaTransfusinfoVitalparams);

    public GuidField CdaSectionTransvitalparamID { get { return (GuidField)Fields[aCdaSectionTransvitalparamID]; } }
    public CDA_HEMOTRANSFUSION_DOCUMENT CdaHemotransfusionDocument { get { return (CDA_HEMOTRANSFUSION_DOCUMENT)Fields[pCdaHemotransfusionDocument].Value; } set { Fields[pCdaHemotransfusionDocument].Value = value; } }
    public ChildList CdaTransfusinfoVitalparams { get { return (ChildList)Fields[cCdaTransfusinfoVitalparams]; } }

    /// <summary>
    /// Gets an instance by flag or by primary key, from the given Apartment or else from the shared
    /// BaseObject factory.
    /// </summary>
    public static CDA_SECTION_TRANSVITALPARAM GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_SECTION_TRANSVITALPARAM)BaseObject.GetInstance(_Entity, isNew);
        }
        else
        {
            return (CDA_SECTION_TRANSVITALPARAM)apartment.GetInstance(_Entity, isNew);
        }
    }

    public static CDA_SECTION_TRANSVITALPARAM GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_SECTION_TRANSVITALPARAM)BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (CDA_SECTION_TRANSVITALPARAM)apartment.GetInstance(_Entity, primaryKey);
        }
    }

    /// <summary>
    /// Only under a ValidationContext are the required attributes of
    /// AKUZ.CDA_TRANSFUSINFO_VITALPARAM nested under the child-list path.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
        PathsCollection pathsCollection = base.GetRequiredAttributes(context);

        if (!(context is ValidationContext))
            return pathsCollection;

        pathsCollection.GetCollection(sicCdaTransfusinfoVitalparams).Add(GetRequiredAttributes("AKUZ.CDA_TRANSFUSINFO_VITALPARAM", context));

        return pathsCollection;
    }

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
        ValidateErrorsCollection validateErrors = base.InternalValidate(context);

        // True for more than four items or for one to three, so only counts of zero and four pass
        // this check. With two items, 2 > 0 and 2 < 4 give the four-elements message; with zero
        // items neither part holds, and the required check below applies instead.
        if ((CdaTransfusinfoVitalparams.Count > 4) || ((CdaTransfusinfoVitalparams.Count > 0) && (CdaTransfusinfoVitalparams.Count < 4)))
            validateErrors[this, sicCdaTransfusinfoVitalparams] = "Витальные параметры должны быть четыре элемента";

        // Item validation runs for any non-empty list, so a wrong count still reports the items'
        // own errors as well.
        if (CdaTransfusinfoVitalparams.Count > 0)
            Validate(context, sicCdaTransfusinfoVitalparams, validateErrors);

        // Disjoint from the count check above, so the path ends up with a single message either
        // way.
        if (CdaTransfusinfoVitalparams.Count == 0)
            validateErrors[this, sicCdaTransfusinfoVitalparams] = "Обязательное поле";

        return validateErrors;
    }
}
}
