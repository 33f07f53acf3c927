/*
 * Defines the scores section: a Guid ID, a parent link back to the pre-operative section, and a
 * child list of score detail records. The pre-operative section reaches this entity through its
 * CdaSectionSurgInterventionBeforesurScores lookup, asks for its required attributes by entity
 * name, and calls its Validate. This class overrides neither GetRequiredAttributes nor
 * InternalValidate, so both come from the base class unchanged.
 */
namespace AKUZ.Entities
{
  using System;
  using PriteTra.Expression;
  using PriteTra.Common;
  using PriteTra.Common.Collections;
  using PriteTra.Common.Fields;
  using PriteTra.Description;
  using EHR.Entities;
  using PriteTra;

  /// <summary>
  /// Объективизированная оценка состояния больного
  /// </summary>
  [Serializable]
  public class CDA_SECTION_SURG_INTERVENTION_SCORES : AKUZDataObject
  {
    /// <summary>
    /// ID
    /// </summary>
    public const string aCdaSectionSurgInterventionScoresID = "CdaSectionSurgInterventionScoresID";
    /// <summary>
    /// Сведения о состоянии пациента и проведенных мероприятиях до оперативного вмешательства
    /// </summary>
    public const string pCdaSectionSurgInterventionBeforesur = "CdaSectionSurgInterventionBeforesur";
    /// <summary>
    /// CDA_SURG_INTERVENTION_SCORES_DETAIL
    /// </summary>
    public const string cCdaSurgInterventionScoresDetails = "CdaSurgInterventionScoresDetails";

    public const string ObjectDescription = "Объективизированная оценка состояния больного";
    /// <summary>
    /// The entity key is shared by the base constructor call and both GetInstance overloads.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_SURG_INTERVENTION_SCORES";

    public CDA_SECTION_SURG_INTERVENTION_SCORES()
      : base(_Entity)
    {
    }

    protected CDA_SECTION_SURG_INTERVENTION_SCORES(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SECTION_SURG_INTERVENTION_SCORES(IObjectDescription od, Apartment apartment, object pkValue) :
      base(od, apartment, pkValue)
    {
    }

    #region "Serialization methods"
    protected CDA_SECTION_SURG_INTERVENTION_SCORES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
      base(info, context)
    {
    }
    #endregion

    /// <summary>
    /// Creates a new instance of the CDA_SECTION_SURG_INTERVENTION_SCORES type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_SURG_INTERVENTION_SCORES(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      // Builds the new instance with the current DataName rather than _Entity.
      return new CDA_SECTION_SURG_INTERVENTION_SCORES(DataName);
    }

    #region Атрибуты
    /// <summary>
    /// ID
    /// </summary>
    public GuidField CdaSectionSurgInterventionScoresID
    {
      get { return (GuidField)Fields[CDA_SECTION_SURG_INTERVENTION_SCORES.aCdaSectionSurgInterventionScoresID]; }
    }
    #endregion

    #region Ссылки
    /// <summary>
    /// Сведения о состоянии пациента и проведенных мероприятиях до оперативного вмешательства
    /// </summary>
    public CDA_SECTION_SURG_INTERVENTION_BEFORESUR CdaSectionSurgInterventionBeforesur
    {
      get
      {
        // When the field's Value is null, the cast yields null, so an unlinked pre-operative
        // section reads as null.
        return (CDA_SECTION_SURG_INTERVENTION_BEFORESUR)Fields[CDA_SECTION_SURG_INTERVENTION_SCORES.pCdaSectionSurgInterventionBeforesur].Value;
      }
      set
      {
        Fields[CDA_SECTION_SURG_INTERVENTION_SCORES.pCdaSectionSurgInterventionBeforesur].Value = value;
      }
    }

    /// <summary>
    /// CDA_SURG_INTERVENTION_SCORES_DETAIL
    /// </summary>
    public ChildList CdaSurgInterventionScoresDetails
    {
      get
      {
        // The list field is cast directly rather than read through Value, as the reference
        // property above is.
        return (ChildList)Fields[cCdaSurgInterventionScoresDetails];
      }
    }

    /// <summary>
    /// A null apartment uses the static BaseObject factory; otherwise the given apartment is asked.
    /// GetInstance() with no arguments binds here.
    /// </summary>
    public static CDA_SECTION_SURG_INTERVENTION_SCORES GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_SECTION_SURG_INTERVENTION_SCORES)BaseObject.GetInstance(_Entity, isNew);
      return (CDA_SECTION_SURG_INTERVENTION_SCORES)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Any non-bool key binds to this overload. The cast throws if the factory returns another
    /// type.
    /// </summary>
    public static CDA_SECTION_SURG_INTERVENTION_SCORES GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_SECTION_SURG_INTERVENTION_SCORES)BaseObject.GetInstance(_Entity, primaryKey);
      return (CDA_SECTION_SURG_INTERVENTION_SCORES)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region QueryPathes
    #region Attributes
    public static readonly StepString siaCdaSectionSurgInterventionScoresID = new StepString("CdaSectionSurgInterventionScoresID");
    #endregion


    #region HierarchyLinks
    /// <summary>
    /// This step's text matches the parent step the diagnoses entity uses for the same
    /// pre-operative section.
    /// </summary>
    public static readonly StepString sipCdaSectionSurgInterventionBeforesur = new StepString("CdaSectionSurgInterventionBeforesur");
    #endregion

    #region Lookups
    /// <summary>
    /// The child-list step. Its text matches cCdaSurgInterventionScoresDetails.
    /// </summary>
    public static readonly StepString sicCdaSurgInterventionScoresDetails = new StepString("CdaSurgInterventionScoresDetails");
    #endregion
    #endregion
  }
}
