/*
 * Defines the transfusion-details entity on the AKUZDataObject base. String constants name each
 * stored value, and matching StepString paths address those values in required-attribute lists and
 * validation errors. Typed properties read the values out of the inherited Fields collection by
 * those names. Instances come from two static GetInstance overloads, which use either the shared
 * BaseObject factory or a given Apartment, while the KernelGetObject overrides let the base build
 * this concrete type. New objects start with both flags false, and validation requires each of the
 * three child lists to hold at least one item before validating those items.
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
/// Объект "Сведения о трансфузии".
/// </summary>
[System.Serializable]
public class CDA_SECTION_TRANSFUSION : AKUZDataObject
{
    /// <summary>
    /// Names of value fields: each string is the key the matching typed property passes to the
    /// Fields indexer, so changing one changes which stored field that property reads.
    /// </summary>
    public const string aTransfusedBloodVolume = "TransfusedBloodVolume";
    public const string aDrugId = "DrugId";
    public const string aDonorCode = "DonorCode";
    public const string aProcurementDate = "ProcurementDate";
    public const string aBloodComponentExpirationDate = "BloodComponentExpirationDate";
    public const string aIsAutoDonation = "IsAutoDonation";
    public const string aIsSuitabilityForTransfusion = "IsSuitabilityForTransfusion";
    public const string aCdaSectionTransfusionID = "CdaSectionTransfusionID";
    /// <summary>
    /// Names of single-object references; their properties go through Fields[name].Value rather
    /// than returning the field itself.
    /// </summary>
    public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
    public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
    public const string pEhrRus39CQBH3PUL = "EhrRus39CQBH3PUL";
    public const string pLpuMain = "LpuMain";
    public const string pTransportingLpuMain = "TransportingLpuMain";
    public const string pCdaHemotransfusionDocument = "CdaHemotransfusionDocument";
    /// <summary>
    /// Names of child lists, exposed as ChildList properties and each required to be non-empty by
    /// InternalValidate.
    /// </summary>
    public const string cLaboratoryIndicatorGroups = "LaboratoryIndicatorGroups";
    public const string cTransfusionBeb79s22b1Links = "TransfusionBeb79s22b1Links";
    public const string cTransfusionT223619B9QLinks = "TransfusionT223619B9QLinks";
    public const string ObjectDescription = "Сведения о трансфузии";
    /// <summary>
    /// Entity name handed to the public constructor and to both GetInstance factories.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_TRANSFUSION";

    /// <summary>
    /// The public constructor builds an object of this entity by its fixed name; the protected ones
    /// pass a name, a description with apartment and key, or serialization data straight to the
    /// base.
    /// </summary>
    public CDA_SECTION_TRANSFUSION() : base(_Entity) { }
    protected CDA_SECTION_TRANSFUSION(string DataName) : base(DataName) { }
    protected CDA_SECTION_TRANSFUSION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected CDA_SECTION_TRANSFUSION(SerializationInfo info, StreamingContext context) : base(info, context) { }
    /// <summary>
    /// Override the base uses to create an instance of this concrete type for a description,
    /// apartment and primary key, so objects it produces can be cast to CDA_SECTION_TRANSFUSION.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_SECTION_TRANSFUSION(od, apartment, pkValue);
    }
    /// <summary>
    /// Keyless variant that reuses this object's DataName, so the new object carries the same
    /// entity name.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
        return new CDA_SECTION_TRANSFUSION(DataName);
    }

    /// <summary>
    /// Static path objects wrapping the name constants, shared by all instances; they key
    /// PathsCollection entries and ValidateErrorsCollection errors.
    /// </summary>
    public static readonly StepString siaTransfusedBloodVolume = new StepString(aTransfusedBloodVolume);
    public static readonly StepString siaDrugId = new StepString(aDrugId);
    public static readonly StepString siaDonorCode = new StepString(aDonorCode);
    public static readonly StepString siaProcurementDate = new StepString(aProcurementDate);
    public static readonly StepString siaBloodComponentExpirationDate = new StepString(aBloodComponentExpirationDate);
    public static readonly StepString siaIsAutoDonation = new StepString(aIsAutoDonation);
    public static readonly StepString siaIsSuitabilityForTransfusion = new StepString(aIsSuitabilityForTransfusion);
    public static readonly StepString siaCdaSectionTransfusionID = new StepString(aCdaSectionTransfusionID);
    public static readonly StepString sipEhrRusD4U765T5TH = new StepString(pEhrRusD4U765T5TH);
    public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
    public static readonly StepString sipEhrRus39CQBH3PUL = new StepString(pEhrRus39CQBH3PUL);
    public static readonly StepString sipLpuMain = new StepString(pLpuMain);
    public static readonly StepString sipTransportingLpuMain = new StepString(pTransportingLpuMain);
    public static readonly StepString sipCdaHemotransfusionDocument = new StepString(pCdaHemotransfusionDocument);
    public static readonly StepString sicLaboratoryIndicatorGroups = new StepString(cLaboratoryIndicatorGroups);
    public static readonly StepString sicTransfusionBeb79s22b1Links = new StepString(cTransfusionBeb79s22b1Links);
    public static readonly StepString sicTransfusionT223619B9QLinks = new StepString(cTransfusionT223619B9QLinks);

    /// <summary>
    /// Each property casts the field stored under its name, and the cast throws
    /// InvalidCastException if the stored field is of another type.
    /// </summary>
    public StringField TransfusedBloodVolume { get { return (StringField)Fields[aTransfusedBloodVolume]; } }
    public StringField DrugId { get { return (StringField)Fields[aDrugId]; } }
    public StringField DonorCode { get { return (StringField)Fields[aDonorCode]; } }
    public DateTimeField ProcurementDate { get { return (DateTimeField)Fields[aProcurementDate]; } }
    public DateTimeField BloodComponentExpirationDate { get { return (DateTimeField)Fields[aBloodComponentExpirationDate]; } }
    public BoolField IsAutoDonation { get { return (BoolField)Fields[aIsAutoDonation]; } }
    public BoolField IsSuitabilityForTransfusion { get { return (BoolField)Fields[aIsSuitabilityForTransfusion]; } }
    public GuidField CdaSectionTransfusionID { get { return (GuidField)Fields[aCdaSectionTransfusionID]; } }
    /// <summary>
    /// Reference properties go through Value, so reading returns the linked object or null, and
    /// assigning replaces the link held in the field.
    /// </summary>
    public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH { get { return (EHR.Entities.EHR_RUS_D4U765T5TH)Fields[pEhrRusD4U765T5TH].Value; } set { Fields[pEhrRusD4U765T5TH].Value = value; } }
    public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; } set { Fields[pEhrRusS0JLHGTLBJ].Value = value; } }
    public EHR.Entities.EHR_RUS_39CQBH3PUL EhrRus39CQBH3PUL { get { return (EHR.Entities.EHR_RUS_39CQBH3PUL)Fields[pEhrRus39CQBH3PUL].Value; } set { Fields[pEhrRus39CQBH3PUL].Value = value; } }
    public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }
    public LPU_MAIN TransportingLpuMain { get { return (LPU_MAIN)Fields[pTransportingLpuMain].Value; } set { Fields[pTransportingLpuMain].Value = value; } }
    public CDA_HEMOTRANSFUSION_DOCUMENT CdaHemotransfusionDocument { get { return (CDA_HEMOTRANSFUSION_DOCUMENT)Fields[pCdaHemotransfusionDocument].Value; } set { Fields[pCdaHemotransfusionDocument].Value = value; } }
    public ChildList LaboratoryIndicatorGroups { get { return (ChildList)Fields[cLaboratoryIndicatorGroups]; } }
    public ChildList TransfusionBeb79s22b1Links { get { return (ChildList)Fields[cTransfusionBeb79s22b1Links]; } }
    public ChildList TransfusionT223619B9QLinks { get { return (ChildList)Fields[cTransfusionT223619B9QLinks]; } }

    /// <summary>
    /// Gets an instance by the isNew flag, from the given Apartment when one is passed and from the
    /// shared BaseObject factory otherwise. GetInstance() with no arguments picks this overload,
    /// since the other overload needs a key.
    /// </summary>
    public static CDA_SECTION_TRANSFUSION GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_SECTION_TRANSFUSION)BaseObject.GetInstance(_Entity, isNew);
        }
        else
        {
            return (CDA_SECTION_TRANSFUSION)apartment.GetInstance(_Entity, isNew);
        }
    }

    /// <summary>
    /// Looks up by primary key in the same two places; a bool argument binds to the overload above,
    /// so a bool key must be passed as object.
    /// </summary>
    public static CDA_SECTION_TRANSFUSION GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_SECTION_TRANSFUSION)BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (CDA_SECTION_TRANSFUSION)apartment.GetInstance(_Entity, primaryKey);
        }
    }

    /// <summary>
    /// Runs the base initialization first and then sets both flags, so a freshly initialized object
    /// holds explicit false in these two fields.
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();
        IsAutoDonation.Value = false;
        IsSuitabilityForTransfusion.Value = false;
    }

    /// <summary>
    /// Outside a ValidationContext the base paths come back untouched. During validation, the
    /// required attributes of each child entity type are nested under the matching child-list path,
    /// so the checks reach into the items. For example, the attributes of
    /// AKUZ.LABORATORY_INDICATOR_GROUP go under LaboratoryIndicatorGroups.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
        PathsCollection pathsCollection = base.GetRequiredAttributes(context);

        if (!(context is ValidationContext))
            return pathsCollection;

        pathsCollection.GetCollection(sicLaboratoryIndicatorGroups).Add(GetRequiredAttributes("AKUZ.LABORATORY_INDICATOR_GROUP", context));
        pathsCollection.GetCollection(sicTransfusionBeb79s22b1Links).Add(GetRequiredAttributes("AKUZ.TRANSFUSION_BEB79S22B1_LINK", context));
        pathsCollection.GetCollection(sicTransfusionT223619B9QLinks).Add(GetRequiredAttributes("AKUZ.TRANSFUSION_T223619B9Q_LINK", context));

        return pathsCollection;
    }

    /// <summary>
    /// Starts from the base errors and checks the three child lists the same way. An empty list
    /// gets "Обязательное поле" (required field) under its path, and a list with items is passed to
    /// Validate so each item is checked. With one empty list and two filled ones, the result holds
    /// the base errors, one required-field entry, and any item errors.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
        ValidateErrorsCollection validateErrors = base.InternalValidate(context);

        if (LaboratoryIndicatorGroups.Count == 0)
            validateErrors[this, sicLaboratoryIndicatorGroups] = "Обязательное поле";
        else
            Validate(context, sicLaboratoryIndicatorGroups, validateErrors);

        if (TransfusionBeb79s22b1Links.Count == 0)
            validateErrors[this, sicTransfusionBeb79s22b1Links] = "Обязательное поле";
        else
            Validate(context, sicTransfusionBeb79s22b1Links, validateErrors);

        if (TransfusionT223619B9QLinks.Count == 0)
            validateErrors[this, sicTransfusionT223619B9QLinks] = "Обязательное поле";
        else
            Validate(context, sicTransfusionT223619B9QLinks, validateErrors);

        return validateErrors;
    }
}
}
