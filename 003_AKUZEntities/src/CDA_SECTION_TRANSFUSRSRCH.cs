/*
 * Defines the pre-transfusion control-study entity on AKUZDataObject, with name constants,
 * StepString paths, typed properties over the inherited Fields collection, two GetInstance
 * factories and the KernelGetObject hooks. Its one child list, CdaTransfusrsrchReslabs, must hold
 * exactly two items. InternalValidate reports too many, exactly one and none with separate
 * messages, and still validates any items that are present.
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
/// Объект "Контрольные исследования перед трансфузией".
/// </summary>
[System.Serializable]
public class CDA_SECTION_TRANSFUSRSRCH : AKUZDataObject
{
    /// <summary>
    /// Two flags, a Guid identifier, a reference to the hemotransfusion document and one child
    /// list, each read from Fields by these names.
    /// </summary>
    public const string aIsIndividualCompatibility = "IsIndividualCompatibility";
    public const string aIsBiologicalCompatibility = "IsBiologicalCompatibility";
    public const string aCdaSectionTransfusrsrchID = "CdaSectionTransfusrsrchID";
    public const string pCdaHemotransfusionDocument = "CdaHemotransfusionDocument";
    public const string cCdaTransfusrsrchReslabs = "CdaTransfusrsrchReslabs";
    public const string ObjectDescription = "Контрольные исследования перед трансфузией";
    public const string _Entity = "AKUZ.CDA_SECTION_TRANSFUSRSRCH";

    /// <summary>
    /// Constructors forward the fixed entity name, a given name, a description with apartment and
    /// key, or serialization data to the base.
    /// </summary>
    public CDA_SECTION_TRANSFUSRSRCH() : base(_Entity) { }
    protected CDA_SECTION_TRANSFUSRSRCH(string DataName) : base(DataName) { }
    protected CDA_SECTION_TRANSFUSRSRCH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected CDA_SECTION_TRANSFUSRSRCH(SerializationInfo info, StreamingContext context) : base(info, context) { }
    /// <summary>
    /// Base hook that creates this concrete type, keyed or by DataName.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_SECTION_TRANSFUSRSRCH(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new CDA_SECTION_TRANSFUSRSRCH(DataName);
    }

    public static readonly StepString siaIsIndividualCompatibility = new StepString(aIsIndividualCompatibility);
    public static readonly StepString siaIsBiologicalCompatibility = new StepString(aIsBiologicalCompatibility);
    public static readonly StepString siaCdaSectionTransfusrsrchID = new StepString(aCdaSectionTransfusrsrchID);
    public static readonly StepString sipCdaHemotransfusionDocument = new StepString(pCdaHemotransfusionDocument);
    public static readonly StepString sicCdaTransfusrsrchReslabs = new StepString(cCdaTransfusrsrchReslabs);

    public BoolField IsIndividualCompatibility { get { return (BoolField)Fields[aIsIndividualCompatibility]; } }
    public BoolField IsBiologicalCompatibility { get { return (BoolField)Fields[aIsBiologicalCompatibility]; } }
    public GuidField CdaSectionTransfusrsrchID { get { return (GuidField)Fields[aCdaSectionTransfusrsrchID]; } }
    public CDA_HEMOTRANSFUSION_DOCUMENT CdaHemotransfusionDocument { get { return (CDA_HEMOTRANSFUSION_DOCUMENT)Fields[pCdaHemotransfusionDocument].Value; } set { Fields[pCdaHemotransfusionDocument].Value = value; } }
    public ChildList CdaTransfusrsrchReslabs { get { return (ChildList)Fields[cCdaTransfusrsrchReslabs]; } }

    /// <summary>
    /// Gets an instance by flag or by primary key, from the given Apartment or else from the shared
    /// BaseObject factory.
    /// </summary>
    public static CDA_SECTION_TRANSFUSRSRCH GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_SECTION_TRANSFUSRSRCH)BaseObject.GetInstance(_Entity, isNew);
        }
        else
        {
            return (CDA_SECTION_TRANSFUSRSRCH)apartment.GetInstance(_Entity, isNew);
        }
    }

    public static CDA_SECTION_TRANSFUSRSRCH GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_SECTION_TRANSFUSRSRCH)BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (CDA_SECTION_TRANSFUSRSRCH)apartment.GetInstance(_Entity, primaryKey);
        }
    }

    /// <summary>
    /// Only under a ValidationContext are the required attributes of AKUZ.CDA_TRANSFUSRSRCH_RESLAB
    /// nested under the child-list path.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
        PathsCollection pathsCollection = base.GetRequiredAttributes(context);

        if (!(context is ValidationContext))
            return pathsCollection;

        pathsCollection.GetCollection(sicCdaTransfusrsrchReslabs).Add(GetRequiredAttributes("AKUZ.CDA_TRANSFUSRSRCH_RESLAB", context));

        return pathsCollection;
    }

    /// <summary>
    /// Only defers to the base, so unlike CDA_SECTION_TRANSFUSION neither flag is given a default
    /// here.
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();
    }

    /// <summary>
    /// The count conditions are disjoint, so at most one message lands on the child-list path, and
    /// exactly two items add none.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
        ValidateErrorsCollection validateErrors = base.InternalValidate(context);

        // Three or more items give the "not more than two" message.
        if (CdaTransfusrsrchReslabs.Count > 2)
            validateErrors[this, sicCdaTransfusrsrchReslabs] = "Результаты лабораторных исследований должны быть не более двух элементов";

        // A single item gives the "must be two" message.
        if (CdaTransfusrsrchReslabs.Count == 1)
            validateErrors[this, sicCdaTransfusrsrchReslabs] = "Результаты лабораторных исследований должны быть два элемента";

        // Items are validated for any non-empty list, so with three items the result holds both
        // the count error and any errors of the items themselves.
        if (CdaTransfusrsrchReslabs.Count > 0)
            Validate(context, sicCdaTransfusrsrchReslabs, validateErrors);

        // An empty list gets "Обязательное поле" (required field) and has no items to validate.
        if (CdaTransfusrsrchReslabs.Count == 0)
            validateErrors[this, sicCdaTransfusrsrchReslabs] = "Обязательное поле";

        return validateErrors;
    }
}
}
