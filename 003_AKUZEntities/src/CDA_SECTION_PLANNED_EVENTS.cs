/*
 * Maps one planned-events section record: a Guid key, two document links and two linked sections,
 * all read and written through the inherited Fields indexer keyed by the string constants. The
 * StepString copies of those names are the paths that GetRequiredAttributes reports and the keys
 * InternalValidate puts its errors on. The static GetInstance overloads create or load objects
 * through an Apartment when one is given, and otherwise through the inherited static factory.
 * Validation runs the checks of the linked survey and treatment-plan sections, and it requires at
 * least one of the two document links.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
[Serializable]
public class CDA_SECTION_PLANNED_EVENTS : AKUZDataObject
{

    #region Public constants

    /// <summary>
    /// Field-name keys for Fields. The prefixes follow the groups used below: a for the key column,
    /// p for the two links, and l for the two section properties listed under backlinks.
    /// </summary>
    public const string aCdaSectionPlannedEventsID = "CdaSectionPlannedEventsID";
    public const string pCdaExaminationAttendingDoctor = "CdaExaminationAttendingDoctor";
    public const string pCdaDocinspect = "CdaDocinspect";
    public const string lCdaSectionTreatmentPlan = "CdaSectionTreatmentPlan";
    public const string lCdaSectionSurvey = "CdaSectionSurvey";

    #endregion


    #region Object description and paths

    public const string ObjectDescription = "Планируемые мероприятия";
    /// <summary>
    /// Same names wrapped as StepString paths. Each must spell its string constant exactly, or
    /// required-attribute checks and error keys would point at a field that does not exist.
    /// </summary>
    public static readonly StepString siaCdaSectionPlannedEventsID = new StepString("CdaSectionPlannedEventsID");
    public static readonly StepString sipCdaExaminationAttendingDoctor = new StepString("CdaExaminationAttendingDoctor");
    public static readonly StepString sipCdaDocinspect = new StepString("CdaDocinspect");
    public static readonly StepString silCdaSectionTreatmentPlan = new StepString("CdaSectionTreatmentPlan");
    public static readonly StepString silCdaSectionSurvey = new StepString("CdaSectionSurvey");

    /// <summary>
    /// Entity name handed to the GetInstance factories. It repeats the literal in the public
    /// constructor, so the two must be changed together.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_PLANNED_EVENTS";

    #endregion


    #region Constructors

    public CDA_SECTION_PLANNED_EVENTS() : base("AKUZ.CDA_SECTION_PLANNED_EVENTS")
    {}
    
    protected CDA_SECTION_PLANNED_EVENTS(string DataName) : base(DataName)
    {}


    protected CDA_SECTION_PLANNED_EVENTS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    {}

    protected CDA_SECTION_PLANNED_EVENTS(SerializationInfo info, StreamingContext context) : base(info, context)
    {}

    /// <summary>
    /// Both KernelGetObject overrides return this concrete type, so objects the base creates by
    /// description and key, or by DataName, keep the derived properties.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_SECTION_PLANNED_EVENTS(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        return new CDA_SECTION_PLANNED_EVENTS(this.DataName);
    }
    #endregion


    #region Relations properties

    // Single columns
    //==========================================================================================================
    // Object main properties
    //==========================================================================================================
    // CdaSectionPlannedEventsID
    //------------------------------------
    public GuidField CdaSectionPlannedEventsID
    {
        get { return (GuidField)this.Fields[aCdaSectionPlannedEventsID]; }
    }


    // Links
    //==========================================================================================================
    // CdaExaminationAttendingDoctor
    //------------------------------------
    public CDA_EXAMINATION_ATTENDING_DOCTOR CdaExaminationAttendingDoctor
    {
        // The getter casts the stored Value, so a null link reads as null, while a value of
        // another type throws InvalidCastException.
        get { return (CDA_EXAMINATION_ATTENDING_DOCTOR)this.Fields[pCdaExaminationAttendingDoctor].Value; }
        set { this.Fields[pCdaExaminationAttendingDoctor].Value = value; }
    }

    // CdaDocinspect
    //------------------------------------
    public CDA_DOCINSPECT CdaDocinspect
    {
        get { return (CDA_DOCINSPECT)this.Fields[pCdaDocinspect].Value; }
        set { this.Fields[pCdaDocinspect].Value = value; }
    }


    // --> backlinks
    // CdaSectionTreatmentPlan
    //------------------------------------
    public CDA_SECTION_TREATMENT_PLAN CdaSectionTreatmentPlan
    {
        // This backlink is exposed as a single object with a setter, not as a child list, so at
        // most one treatment plan is reachable from here.
        get { return (CDA_SECTION_TREATMENT_PLAN)this.Fields[lCdaSectionTreatmentPlan].Value; }
        set { this.Fields[lCdaSectionTreatmentPlan].Value = value; }
    }

    // CdaSectionSurvey
    //------------------------------------
    public CDA_SECTION_SURVEY CdaSectionSurvey
    {
        get { return (CDA_SECTION_SURVEY)this.Fields[lCdaSectionSurvey].Value; }
        set { this.Fields[lCdaSectionSurvey].Value = value; }
    }


    #endregion



    #region Static methods

    public static CDA_SECTION_PLANNED_EVENTS GetInstance( bool isNew = true, Apartment apartment = null)
    {
        // If an apartment is supplied, creation is delegated to it. Otherwise the inherited static
        // GetInstance resolves the entity by _Entity.
        if (apartment != null) return (CDA_SECTION_PLANNED_EVENTS)apartment.GetInstance(_Entity, isNew);
        return (CDA_SECTION_PLANNED_EVENTS)GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// A bool argument such as GetInstance(false) picks the first overload, because bool matches it
    /// exactly and reaches object only by boxing. Any other key value lands here.
    /// </summary>
    public static CDA_SECTION_PLANNED_EVENTS GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment != null) return (CDA_SECTION_PLANNED_EVENTS)apartment.GetInstance(_Entity, primaryKey);
        return (CDA_SECTION_PLANNED_EVENTS)GetInstance(_Entity, primaryKey);
    }
    #endregion


    #region Required attributes

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
        PathsCollection rr = base.GetRequiredAttributes(context);
        // Only a ValidationContext adds the four link paths. Any other context gets the base list
        // unchanged.
        if (context is ValidationContext)
        {
            rr.Add(silCdaSectionTreatmentPlan);
            rr.Add(silCdaSectionSurvey);
            rr.Add(sipCdaDocinspect);
            rr.Add(sipCdaExaminationAttendingDoctor);
        }
        return rr;
    }
    #endregion

    #region Business logic

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
        ValidateErrorsCollection ret = base.InternalValidate(context);

        // Nested sections are validated only when they are linked, and their errors are merged
        // into this object's result.
        if (this.CdaSectionSurvey != null)
        {
            ret.Join(this.CdaSectionSurvey.Validate(context));
        }

        if (this.CdaSectionTreatmentPlan != null)
        {
            ret.Join(this.CdaSectionTreatmentPlan.Validate(context));
        }
        // The error is raised only when both links are null, so either link alone satisfies the
        // rule. The error is always keyed on the CdaDocinspect path, even when the doctor link is
        // the one expected.
        if (this.CdaDocinspect == null && this.CdaExaminationAttendingDoctor == null)
        {
            ret[this, sipCdaDocinspect] = "Отсутствует привязка к документу";
        }


        return ret;
    }


    #endregion

}
}
