/*
 * Defines the transfusion-history entity on AKUZDataObject, using the same pattern of name
 * constants, StepString paths and typed properties over the inherited Fields collection. Instances
 * come from two GetInstance factories and the KernelGetObject hooks. The references EhrRusGrp472
 * and EhrRusT223619B9Q are mandatory: GetRequiredAttributes lists them during validation, and
 * InternalValidate reports each one left null. The two child lists may be empty and are validated
 * only when they hold items.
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
/// Объект "Трансфузионный анамнез".
/// </summary>
[System.Serializable]
public class CDA_SECTION_TRANSFUSION_HISTORY : AKUZDataObject
{
    /// <summary>
    /// Value fields are a Guid identifier and a date; p-prefixed names are references read through
    /// Fields[name].Value, and c-prefixed names are child lists.
    /// </summary>
    public const string aCdaSectionTransfusionHistoryID = "CdaSectionTransfusionHistoryID";
    public const string aDateReaction = "DateReaction";
    public const string pCdaSectionAnamnesisLifeRec = "CdaSectionAnamnesisLifeRec";
    public const string pEhrRusGrp472 = "EhrRusGrp472";
    public const string pEhrRusT223619B9Q = "EhrRusT223619B9Q";
    public const string cCdaPreviousBloodTransfusionss = "CdaPreviousBloodTransfusionss";
    public const string cCdaPreviouslyOccuringComlicationss = "CdaPreviouslyOccuringComlicationss";
    public const string ObjectDescription = "Трансфузионный анамнез";
    public const string _Entity = "AKUZ.CDA_SECTION_TRANSFUSION_HISTORY";

    /// <summary>
    /// Constructors pass the fixed entity name, a given name, a description with apartment and key,
    /// or serialization data to the base.
    /// </summary>
    public CDA_SECTION_TRANSFUSION_HISTORY() : base(_Entity) { }
    protected CDA_SECTION_TRANSFUSION_HISTORY(string DataName) : base(DataName) { }
    protected CDA_SECTION_TRANSFUSION_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    protected CDA_SECTION_TRANSFUSION_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context) { }
    /// <summary>
    /// Base hook that creates this concrete type for a description, apartment and primary key, with
    /// a keyless variant reusing DataName.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_SECTION_TRANSFUSION_HISTORY(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
        return new CDA_SECTION_TRANSFUSION_HISTORY(DataName);
    }

    /// <summary>
    /// Static paths shared by all instances, used as keys for required attributes and validation
    /// errors.
    /// </summary>
    public static readonly StepString siaCdaSectionTransfusionHistoryID = new StepString(aCdaSectionTransfusionHistoryID);
    public static readonly StepString siaDateReaction = new StepString(aDateReaction);
    public static readonly StepString sipCdaSectionAnamnesisLifeRec = new StepString(pCdaSectionAnamnesisLifeRec);
    public static readonly StepString sipEhrRusGrp472 = new StepString(pEhrRusGrp472);
    public static readonly StepString sipEhrRusT223619B9Q = new StepString(pEhrRusT223619B9Q);
    public static readonly StepString sicCdaPreviousBloodTransfusionss = new StepString(cCdaPreviousBloodTransfusionss);
    public static readonly StepString sicCdaPreviouslyOccuringComlicationss = new StepString(cCdaPreviouslyOccuringComlicationss);

    public GuidField CdaSectionTransfusionHistoryID { get { return (GuidField)Fields[aCdaSectionTransfusionHistoryID]; } }
    public DateTimeField DateReaction { get { return (DateTimeField)Fields[aDateReaction]; } }
    public CDA_SECTION_ANAMNESIS_LIFE_REC CdaSectionAnamnesisLifeRec { get { return (CDA_SECTION_ANAMNESIS_LIFE_REC)Fields[pCdaSectionAnamnesisLifeRec].Value; } set { Fields[pCdaSectionAnamnesisLifeRec].Value = value; } }
    public EHR.Entities.EHR_RUS_GRP472 EhrRusGrp472 { get { return (EHR.Entities.EHR_RUS_GRP472)Fields[pEhrRusGrp472].Value; } set { Fields[pEhrRusGrp472].Value = value; } }
    public EHR.Entities.EHR_RUS_T223619B9Q EhrRusT223619B9Q { get { return (EHR.Entities.EHR_RUS_T223619B9Q)Fields[pEhrRusT223619B9Q].Value; } set { Fields[pEhrRusT223619B9Q].Value = value; } }
    public ChildList CdaPreviousBloodTransfusionss { get { return (ChildList)Fields[cCdaPreviousBloodTransfusionss]; } }
    public ChildList CdaPreviouslyOccuringComlicationss { get { return (ChildList)Fields[cCdaPreviouslyOccuringComlicationss]; } }

    /// <summary>
    /// Returns an instance by the isNew flag, through the Apartment when one is given and through
    /// the shared BaseObject factory otherwise.
    /// </summary>
    public static CDA_SECTION_TRANSFUSION_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_SECTION_TRANSFUSION_HISTORY)BaseObject.GetInstance(_Entity, isNew);
        }
        else
        {
            return (CDA_SECTION_TRANSFUSION_HISTORY)apartment.GetInstance(_Entity, isNew);
        }
    }

    /// <summary>
    /// Looks up by primary key the same way; a bool argument would bind to the overload above
    /// instead.
    /// </summary>
    public static CDA_SECTION_TRANSFUSION_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
        {
            return (CDA_SECTION_TRANSFUSION_HISTORY)BaseObject.GetInstance(_Entity, primaryKey);
        }
        else
        {
            return (CDA_SECTION_TRANSFUSION_HISTORY)apartment.GetInstance(_Entity, primaryKey);
        }
    }

    /// <summary>
    /// Any context other than ValidationContext gets the base list unchanged. During validation,
    /// the two reference paths are added directly because InternalValidate requires them. The child
    /// entities' own required attributes are nested under each child-list path.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
        PathsCollection pathsCollection = base.GetRequiredAttributes(context);

        if (!(context is ValidationContext))
            return pathsCollection;

        pathsCollection.Add(sipEhrRusGrp472);
        pathsCollection.Add(sipEhrRusT223619B9Q);
        pathsCollection.GetCollection(sicCdaPreviousBloodTransfusionss).Add(GetRequiredAttributes("AKUZ.CDA_PREVIOUS_BLOOD_TRANSFUSIONS", context));
        pathsCollection.GetCollection(sicCdaPreviouslyOccuringComlicationss).Add(GetRequiredAttributes("AKUZ.CDA_PREVIOUSLY_OCCURING_COMLICATIONS", context));

        return pathsCollection;
    }

    /// <summary>
    /// Each null reference gets "Обязательное поле" (required field) under its path. The child
    /// lists are optional, so an empty list adds no error, and only non-empty lists are passed to
    /// Validate. For example, with EhrRusGrp472 set, EhrRusT223619B9Q null and no child items, the
    /// result is the base errors plus one entry for sipEhrRusT223619B9Q.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
        ValidateErrorsCollection validateErrors = base.InternalValidate(context);

        if (EhrRusGrp472 == null)
            validateErrors[this, sipEhrRusGrp472] = "Обязательное поле";
        if (EhrRusT223619B9Q == null)
            validateErrors[this, sipEhrRusT223619B9Q] = "Обязательное поле";
        if (CdaPreviousBloodTransfusionss.Count > 0)
            Validate(context, sicCdaPreviousBloodTransfusionss, validateErrors);
        if (CdaPreviouslyOccuringComlicationss.Count > 0)
            Validate(context, sicCdaPreviouslyOccuringComlicationss, validateErrors);

        return validateErrors;
    }
}
}
