/*
 * Maps a planned-surgery section of a preoperative epicrisis: free-text indications,
 * contraindications, features and description, a planned date-time, a Guid key, four links and
 * three child lists. Typed properties wrap the inherited Fields indexer, using the string
 * constants as keys. GetRequiredAttributes nests each child entity's required attributes under the
 * path of its list, so a validation pass reaches into the children. InternalValidate makes the
 * operating-team list mandatory and non-empty. The complications and materials lists are checked
 * only when they hold items. The GetInstance overloads follow the same apartment-or-inherited
 * routing as the other entities.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
[Serializable]
public class CDA_SECTION_PLANSUR_PREOP_EPICRIS : AKUZDataObject
{

    #region Public constants

    /// <summary>
    /// Field-name keys. Prefix a marks plain columns, p marks links, and c marks the child lists
    /// declared under backlinks.
    /// </summary>
    public const string aSurgeryIndications = "SurgeryIndications";
    public const string aSurgeryContraindications = "SurgeryContraindications";
    public const string aOperationFeatures = "OperationFeatures";
    public const string aOperationDescription = "OperationDescription";
    public const string aOperationDateTime = "OperationDateTime";
    public const string aCdaSectionPlansurPreopEpicrisID = "CdaSectionPlansurPreopEpicrisID";
    public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
    public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    public const string pCdaDocPreopEpicris = "CdaDocPreopEpicris";
    public const string cCdaComplPreopEpicriss = "CdaComplPreopEpicriss";
    public const string cCdaOperTeamPreopEpicriss = "CdaOperTeamPreopEpicriss";
    public const string cCdaMaterialPreopEpicriss = "CdaMaterialPreopEpicriss";

    #endregion


    #region Object description and paths

    public const string ObjectDescription = "Планируемая хирургическая операция";
    /// <summary>
    /// StepString path forms of the same names. They are used as required-attribute paths and as
    /// error keys, so each must match its constant.
    /// </summary>
    public static readonly StepString siaSurgeryIndications = new StepString("SurgeryIndications");
    public static readonly StepString siaSurgeryContraindications = new StepString("SurgeryContraindications");
    public static readonly StepString siaOperationFeatures = new StepString("OperationFeatures");
    public static readonly StepString siaOperationDescription = new StepString("OperationDescription");
    public static readonly StepString siaOperationDateTime = new StepString("OperationDateTime");
    public static readonly StepString siaCdaSectionPlansurPreopEpicrisID = new StepString("CdaSectionPlansurPreopEpicrisID");
    /// <summary>
    /// The EhrRus link paths keep the odd field names exactly as stored. Renaming them here without
    /// renaming the fields would break the lookups.
    /// </summary>
    public static readonly StepString sipEhrRusEc7l1a1icm = new StepString("EhrRusEc7l1a1icm");
    public static readonly StepString sipEhrRus1kqrr908p1 = new StepString("EhrRus1kqrr908p1");
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    public static readonly StepString sipCdaDocPreopEpicris = new StepString("CdaDocPreopEpicris");
    public static readonly StepString sicCdaComplPreopEpicriss = new StepString("CdaComplPreopEpicriss");
    public static readonly StepString sicCdaOperTeamPreopEpicriss = new StepString("CdaOperTeamPreopEpicriss");
    public static readonly StepString sicCdaMaterialPreopEpicriss = new StepString("CdaMaterialPreopEpicriss");

    /// <summary>
    /// Entity name used by GetInstance. It repeats the literal in the public constructor.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_PLANSUR_PREOP_EPICRIS";

    #endregion


    #region Constructors

    public CDA_SECTION_PLANSUR_PREOP_EPICRIS() : base("AKUZ.CDA_SECTION_PLANSUR_PREOP_EPICRIS")
    {}
    
    protected CDA_SECTION_PLANSUR_PREOP_EPICRIS(string DataName) : base(DataName)
    {}


    protected CDA_SECTION_PLANSUR_PREOP_EPICRIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    {}

    protected CDA_SECTION_PLANSUR_PREOP_EPICRIS(SerializationInfo info, StreamingContext context) : base(info, context)
    {}

    /// <summary>
    /// Both factory overrides return this concrete class, so objects the base creates still expose
    /// the typed properties below.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_SECTION_PLANSUR_PREOP_EPICRIS(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        return new CDA_SECTION_PLANSUR_PREOP_EPICRIS(this.DataName);
    }
    #endregion


    #region Relations properties

    // Single columns
    //==========================================================================================================
    // Object main properties
    //==========================================================================================================
    // SurgeryIndications
    //------------------------------------
    public StringField SurgeryIndications
    {
        // The text properties are get-only and return the field object itself, not its value.
        // Reads and writes go through that StringField, so no setter is needed.
        get { return (StringField)this.Fields[aSurgeryIndications]; }
    }

    // SurgeryContraindications
    //------------------------------------
    public StringField SurgeryContraindications
    {
        get { return (StringField)this.Fields[aSurgeryContraindications]; }
    }

    // OperationFeatures
    //------------------------------------
    public StringField OperationFeatures
    {
        get { return (StringField)this.Fields[aOperationFeatures]; }
    }

    // OperationDescription
    //------------------------------------
    public StringField OperationDescription
    {
        get { return (StringField)this.Fields[aOperationDescription]; }
    }

    // OperationDateTime
    //------------------------------------
    public DateTimeField OperationDateTime
    {
        // The planned date-time is also exposed as its field wrapper. Nothing in this class
        // requires it to be set.
        get { return (DateTimeField)this.Fields[aOperationDateTime]; }
    }

    // CdaSectionPlansurPreopEpicrisID
    //------------------------------------
    public GuidField CdaSectionPlansurPreopEpicrisID
    {
        get { return (GuidField)this.Fields[aCdaSectionPlansurPreopEpicrisID]; }
    }


    // Links
    //==========================================================================================================
    // EhrRusEc7l1a1icm
    //------------------------------------
    public EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
    {
        // Link getters cast the stored Value. A null link returns null, while a value of the wrong
        // type throws InvalidCastException.
        get { return (EHR_RUS_EC7L1A1ICM)this.Fields[pEhrRusEc7l1a1icm].Value; }
        set { this.Fields[pEhrRusEc7l1a1icm].Value = value; }
    }

    // EhrRus1kqrr908p1
    //------------------------------------
    public EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1
    {
        get { return (EHR_RUS_1KQRR908P1)this.Fields[pEhrRus1kqrr908p1].Value; }
        set { this.Fields[pEhrRus1kqrr908p1].Value = value; }
    }

    // EhrRus5p7qt9v2nb
    //------------------------------------
    public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
        get { return (EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
        set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
    }

    // CdaDocPreopEpicris
    //------------------------------------
    public CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris
    {
        get { return (CDA_DOC_PREOP_EPICRIS)this.Fields[pCdaDocPreopEpicris].Value; }
        set { this.Fields[pCdaDocPreopEpicris].Value = value; }
    }


    // --> backlinks
    // CdaComplPreopEpicriss
    //------------------------------------
    public ChildList CdaComplPreopEpicriss
    {
        // Child lists are returned as ChildList fields, not as typed collections. InternalValidate
        // relies on their Count.
        get { return (ChildList)this.Fields[cCdaComplPreopEpicriss]; }
    }

    // CdaOperTeamPreopEpicriss
    //------------------------------------
    public ChildList CdaOperTeamPreopEpicriss
    {
        get { return (ChildList)this.Fields[cCdaOperTeamPreopEpicriss]; }
    }

    // CdaMaterialPreopEpicriss
    //------------------------------------
    public ChildList CdaMaterialPreopEpicriss
    {
        get { return (ChildList)this.Fields[cCdaMaterialPreopEpicriss]; }
    }

    #endregion



    #region Static methods

    public static CDA_SECTION_PLANSUR_PREOP_EPICRIS GetInstance( bool isNew = true, Apartment apartment = null)
    {
        // With an apartment, creation goes through that apartment. Without one, it uses the
        // inherited static factory with _Entity.
        if (apartment != null) return (CDA_SECTION_PLANSUR_PREOP_EPICRIS)apartment.GetInstance(_Entity, isNew);
        return (CDA_SECTION_PLANSUR_PREOP_EPICRIS)GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key. A plain bool argument selects the overload above instead, because the
    /// conversion to object needs boxing.
    /// </summary>
    public static CDA_SECTION_PLANSUR_PREOP_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment != null) return (CDA_SECTION_PLANSUR_PREOP_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
        return (CDA_SECTION_PLANSUR_PREOP_EPICRIS)GetInstance(_Entity, primaryKey);
    }
    #endregion


    #region Required attributes

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
        PathsCollection rr = base.GetRequiredAttributes(context);
        // Only for a ValidationContext are the child entities' required attributes added. Other
        // contexts get the base list.
        if (context is ValidationContext)
        {

            // Each child list path gets the required attributes of its child entity type, looked
            // up by entity name. The nested checks therefore follow the rules of those types. A
            // wrong entity name here would attach another type's rules.
            rr.GetCollection(sicCdaComplPreopEpicriss).Add(GetRequiredAttributes("AKUZ.CDA_COMPL_PREOP_EPICRIS", context));
            rr.GetCollection(sicCdaOperTeamPreopEpicriss).Add(GetRequiredAttributes("AKUZ.CDA_OPER_TEAM_PREOP_EPICRIS", context));
            rr.GetCollection(sicCdaMaterialPreopEpicriss).Add(GetRequiredAttributes("AKUZ.CDA_MATERIAL_PREOP_EPICRIS", context));
        }
        return rr;
    }
    #endregion

    #region Business logic

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
        ValidateErrorsCollection ret = base.InternalValidate(context);

        // The operating team is mandatory. With 0 members, one "required field" error is put on
        // the list path and no members are checked. With 2 members, both are validated through
        // Validate and their errors are added to ret.
        if (CdaOperTeamPreopEpicriss.Count == 0) ret[this, sicCdaOperTeamPreopEpicriss] = "Обязательное поле";
        else Validate(context, sicCdaOperTeamPreopEpicriss, ret);

        // The complications and materials lists are optional. When empty they are skipped
        // entirely. Otherwise their members are validated into the same ret.
        if (CdaComplPreopEpicriss.Count > 0) Validate(context, sicCdaComplPreopEpicriss, ret);
        if (CdaMaterialPreopEpicriss.Count > 0) Validate(context, sicCdaMaterialPreopEpicriss, ret);

        return ret;
    }


    #endregion

}
}
