/*
 * Defines the prescriptions section: a Guid ID, a free-text Prescription field, and a parent link
 * to the post-operative section. It overrides neither GetRequiredAttributes nor InternalValidate,
 * so both come from the base class unchanged.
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
  /// Назначения
  /// </summary>
  [Serializable]
  public class CDA_SECTION_SURG_INTERVENTION_PRESCRIBE : AKUZDataObject
  {
    /// <summary>
    /// ID
    /// </summary>
    public const string aCdaSectionSurgInterventionPrescribeID = "CdaSectionSurgInterventionPrescribeID";
    /// <summary>
    /// Рекомендации после оперативного вмешательства
    /// </summary>
    public const string aPrescription = "Prescription";
    /// <summary>
    /// Сведения о предоперационном, послеоперационном и патогистологическом диагнозах, интраоперационных осложнениях, причине прерывания операции, род операции и послеоперационном ведении больного
    /// </summary>
    public const string pCdaSectionSurgInterventionAftersur = "CdaSectionSurgInterventionAftersur";

    public const string ObjectDescription = "Назначения";
    /// <summary>
    /// The entity key is shared by the base constructor call and both GetInstance overloads.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_SURG_INTERVENTION_PRESCRIBE";

    public CDA_SECTION_SURG_INTERVENTION_PRESCRIBE()
      : base(_Entity)
    {
    }

    /// <summary>
    /// KernelGetObject() uses this constructor to build a new instance that keeps the current
    /// DataName.
    /// </summary>
    protected CDA_SECTION_SURG_INTERVENTION_PRESCRIBE(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SECTION_SURG_INTERVENTION_PRESCRIBE(IObjectDescription od, Apartment apartment, object pkValue) :
      base(od, apartment, pkValue)
    {
    }

    #region "Serialization methods"
    /// <summary>
    /// The runtime serializer calls this constructor when deserializing. It only forwards to the
    /// base, because this class declares no instance fields of its own.
    /// </summary>
    protected CDA_SECTION_SURG_INTERVENTION_PRESCRIBE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
      base(info, context)
    {
    }
    #endregion

    /// <summary>
    /// Creates a new instance of the CDA_SECTION_SURG_INTERVENTION_PRESCRIBE type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Builds this concrete class rather than the base type.
      return new CDA_SECTION_SURG_INTERVENTION_PRESCRIBE(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_SECTION_SURG_INTERVENTION_PRESCRIBE(DataName);
    }

    #region Атрибуты
    /// <summary>
    /// ID
    /// </summary>
    public GuidField CdaSectionSurgInterventionPrescribeID
    {
      get { return (GuidField)Fields[CDA_SECTION_SURG_INTERVENTION_PRESCRIBE.aCdaSectionSurgInterventionPrescribeID]; }
    }

    /// <summary>
    /// Рекомендации после оперативного вмешательства
    /// </summary>
    public StringField Prescription
    {
      // Returns the StringField object, not the text. The cast throws InvalidCastException if the
      // field registered under aPrescription is another field type.
      get { return (StringField)Fields[CDA_SECTION_SURG_INTERVENTION_PRESCRIBE.aPrescription]; }
    }
    #endregion

    #region Ссылки
    /// <summary>
    /// Сведения о предоперационном, послеоперационном и патогистологическом диагнозах, интраоперационных осложнениях, причине прерывания операции, род операции и послеоперационном ведении больного
    /// </summary>
    public CDA_SECTION_SURG_INTERVENTION_AFTERSUR CdaSectionSurgInterventionAftersur
    {
      get
      {
        // When the field's Value is null, the cast yields null, so an unlinked post-operative
        // section reads as null.
        return (CDA_SECTION_SURG_INTERVENTION_AFTERSUR)Fields[CDA_SECTION_SURG_INTERVENTION_PRESCRIBE.pCdaSectionSurgInterventionAftersur].Value;
      }
      set
      {
        Fields[CDA_SECTION_SURG_INTERVENTION_PRESCRIBE.pCdaSectionSurgInterventionAftersur].Value = value;
      }
    }

    /// <summary>
    /// A null apartment uses the static BaseObject factory; otherwise the given apartment is asked.
    /// GetInstance() with no arguments binds to this overload, because the other has no default for
    /// primaryKey.
    /// </summary>
    public static CDA_SECTION_SURG_INTERVENTION_PRESCRIBE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_SECTION_SURG_INTERVENTION_PRESCRIBE)BaseObject.GetInstance(_Entity, isNew);
      return (CDA_SECTION_SURG_INTERVENTION_PRESCRIBE)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Any non-bool key binds to this overload. The cast throws if the factory returns another
    /// type.
    /// </summary>
    public static CDA_SECTION_SURG_INTERVENTION_PRESCRIBE GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_SECTION_SURG_INTERVENTION_PRESCRIBE)BaseObject.GetInstance(_Entity, primaryKey);
      return (CDA_SECTION_SURG_INTERVENTION_PRESCRIBE)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region QueryPathes
    #region Attributes
    /// <summary>
    /// Each step's text matches the attribute constant with the same suffix.
    /// </summary>
    public static readonly StepString siaCdaSectionSurgInterventionPrescribeID = new StepString("CdaSectionSurgInterventionPrescribeID");
    public static readonly StepString siaPrescription = new StepString("Prescription");
    #endregion

    #region HierarchyLinks
    /// <summary>
    /// The parent step has the same text as the post-operative parent step of the diagnoses entity.
    /// </summary>
    public static readonly StepString sipCdaSectionSurgInterventionAftersur = new StepString("CdaSectionSurgInterventionAftersur");
    #endregion
    #endregion
  }
}
