/*
 * Defines the diagnoses entity. It holds a Guid ID, parent references to both the pre-operative
 * and the post-operative section, and a child list of diagnosis detail records. Its validation
 * reaches beyond the object itself. GetRequiredAttributes asks for a six-step path from the
 * post-operative parent down to IdEHR, and InternalValidate follows the same chain to decide
 * whether exactly one detail is required. Each detail is then validated in turn, and its errors
 * are merged into one result.
 */
namespace AKUZ.Entities
{
  using System;
  using System.Linq;
  using PriteTra.Expression;
  using PriteTra.Common;
  using PriteTra.Common.Collections;
  using PriteTra.Common.Fields;
  using PriteTra.Description;
  using EHR.Entities;
  using PriteTra;

  /// <summary>
  /// Диагнозы
  /// </summary>
  [Serializable]
  public class CDA_SECTION_SURG_INTERVENTION_DGN : AKUZDataObject
  {
    /// <summary>
    /// ID
    /// </summary>
    public const string aCdaSectionSurgInterventionDgnID = "CdaSectionSurgInterventionDgnID";
    /// <summary>
    /// Сведения о состоянии пациента и проведенных мероприятиях до оперативного вмешательства
    /// </summary>
    public const string pCdaSectionSurgInterventionBeforesur = "CdaSectionSurgInterventionBeforesur";
    /// <summary>
    /// Сведения о предоперационном, послеоперационном и патогистологическом диагнозах, интраоперационных осложнениях, причине прерывания операции, род операции и послеоперационном ведении больного
    /// </summary>
    public const string pCdaSectionSurgInterventionAftersur = "CdaSectionSurgInterventionAftersur";
    /// <summary>
    /// CDA_SURG_INTERVENTION_DGN_DETAIL
    /// </summary>
    public const string cCdaSurgInterventionDgnDetails = "CdaSurgInterventionDgnDetails";

    public const string ObjectDescription = "Диагнозы";
    /// <summary>
    /// The entity key is shared by the base constructor call and both GetInstance overloads.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_SURG_INTERVENTION_DGN";

    public CDA_SECTION_SURG_INTERVENTION_DGN()
      : base(_Entity)
    {
    }

    protected CDA_SECTION_SURG_INTERVENTION_DGN(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SECTION_SURG_INTERVENTION_DGN(IObjectDescription od, Apartment apartment, object pkValue) :
      base(od, apartment, pkValue)
    {
    }

    #region "Serialization methods"
    protected CDA_SECTION_SURG_INTERVENTION_DGN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
      base(info, context)
    {
    }
    #endregion

    /// <summary>
    /// Creates a new instance of the CDA_SECTION_SURG_INTERVENTION_DGN type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_SURG_INTERVENTION_DGN(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_SECTION_SURG_INTERVENTION_DGN(DataName);
    }

    #region Атрибуты
    /// <summary>
    /// ID
    /// </summary>
    public GuidField CdaSectionSurgInterventionDgnID
    {
      get { return (GuidField)Fields[CDA_SECTION_SURG_INTERVENTION_DGN.aCdaSectionSurgInterventionDgnID]; }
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
        // Points to the pre-operative section. CDA_SECTION_SURG_INTERVENTION_BEFORESUR holds the
        // opposite link through its CdaSectionSurgInterventionDgn lookup.
        return (CDA_SECTION_SURG_INTERVENTION_BEFORESUR)Fields[CDA_SECTION_SURG_INTERVENTION_DGN.pCdaSectionSurgInterventionBeforesur].Value;
      }
      set
      {
        Fields[CDA_SECTION_SURG_INTERVENTION_DGN.pCdaSectionSurgInterventionBeforesur].Value = value;
      }
    }

    /// <summary>
    /// Сведения о предоперационном, послеоперационном и патогистологическом диагнозах, интраоперационных осложнениях, причине прерывания операции, род операции и послеоперационном ведении больного
    /// </summary>
    public CDA_SECTION_SURG_INTERVENTION_AFTERSUR CdaSectionSurgInterventionAftersur
    {
      get
      {
        // The post-operative parent is where the chain checked in InternalValidate begins. When it
        // is null, the one-diagnosis rule is not applied.
        return (CDA_SECTION_SURG_INTERVENTION_AFTERSUR)Fields[CDA_SECTION_SURG_INTERVENTION_DGN.pCdaSectionSurgInterventionAftersur].Value;
      }
      set
      {
        Fields[CDA_SECTION_SURG_INTERVENTION_DGN.pCdaSectionSurgInterventionAftersur].Value = value;
      }
    }

    /// <summary>
    /// CDA_SURG_INTERVENTION_DGN_DETAIL
    /// </summary>
    public ChildList CdaSurgInterventionDgnDetails
    {
      get
      {
        // The child list is returned as the field itself, not through Value, and InternalValidate
        // reads its Count and enumerates it directly.
        return (ChildList)Fields[cCdaSurgInterventionDgnDetails];
      }
    }

    /// <summary>
    /// GetInstance() with no arguments binds here, because the primaryKey overload has no default
    /// for its first parameter. A null apartment sends the call to the static BaseObject factory.
    /// </summary>
    public static CDA_SECTION_SURG_INTERVENTION_DGN GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_SECTION_SURG_INTERVENTION_DGN)BaseObject.GetInstance(_Entity, isNew);
      return (CDA_SECTION_SURG_INTERVENTION_DGN)apartment.GetInstance(_Entity, isNew);
    }

    public static CDA_SECTION_SURG_INTERVENTION_DGN GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_SECTION_SURG_INTERVENTION_DGN)BaseObject.GetInstance(_Entity, primaryKey);
      return (CDA_SECTION_SURG_INTERVENTION_DGN)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region QueryPathes
    #region Attributes
    public static readonly StepString siaCdaSectionSurgInterventionDgnID = new StepString("CdaSectionSurgInterventionDgnID");
    #endregion


    #region HierarchyLinks
    /// <summary>
    /// The parent steps. sipCdaSectionSurgInterventionAftersur is the first step of the path that
    /// GetRequiredAttributes adds.
    /// </summary>
    public static readonly StepString sipCdaSectionSurgInterventionBeforesur = new StepString("CdaSectionSurgInterventionBeforesur");
    public static readonly StepString sipCdaSectionSurgInterventionAftersur = new StepString("CdaSectionSurgInterventionAftersur");
    #endregion

    #region Lookups
    /// <summary>
    /// This child-list step is used both as a required path and as the key of the error recorded in
    /// InternalValidate.
    /// </summary>
    public static readonly StepString sicCdaSurgInterventionDgnDetails = new StepString("CdaSurgInterventionDgnDetails");
    #endregion
    #endregion

    /// <summary>
    /// For a ValidationContext, adds everything InternalValidate will read: the path to IdEHR
    /// through the post-operative parent, the details list itself, and, nested under it, the detail
    /// entity's required attributes. Other contexts get only the base result.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
      PriteTra.ValidationContext v = context as PriteTra.ValidationContext;

      if (v != null)
      {
        result.Add(new PriteTra.Expression.Path(sipCdaSectionSurgInterventionAftersur,
                                            CDA_SECTION_SURG_INTERVENTION_AFTERSUR.sipCdaRouttodiag,
                                            CDA_ROUTTODIAG.sipCardNote,
                                            CARD_NOTE.sipEmdrDocType,
                                            EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
                                            EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR));
        // Adding the step requests the list itself, and GetCollection then nests the detail
        // attributes under that same step.
        result.Add(sicCdaSurgInterventionDgnDetails);
        result.GetCollection(sicCdaSurgInterventionDgnDetails).Add(CDA_SURG_INTERVENTION_DGN_DETAIL.GetRequiredAttributes("AKUZ.CDA_SURG_INTERVENTION_DGN_DETAIL", context));
      }

      return result;
    }

    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    {
      PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

      // The rule applies when the post-operative parent, CdaRouttodiag, EmdrDocType and
      // EhrRusS2DLJAP3QT are all non-null, IdEHR.Value equals 202, and the details list does not
      // hold exactly one item. For example, with IdEHR.Value at 202, zero or two details give the
      // error and one detail gives none. With another value, or with one of the null-checked links
      // null, the count is not checked. The && chain stops at the first false test.
      if(
        CdaSectionSurgInterventionAftersur != null &&
        CdaSectionSurgInterventionAftersur.CdaRouttodiag != null &&
        CdaSectionSurgInterventionAftersur.CdaRouttodiag.CardNote.EmdrDocType != null &&
        CdaSectionSurgInterventionAftersur.CdaRouttodiag.CardNote.EmdrDocType.EhrRusS2DLJAP3QT != null &&
        CdaSectionSurgInterventionAftersur.CdaRouttodiag.CardNote.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == 202 &&
        CdaSurgInterventionDgnDetails.Count != 1
        )
      {
        // Records the message, which says exactly one diagnosis with its nosological unit is
        // required, against this object and the details step.
        result[this, sicCdaSurgInterventionDgnDetails] = "Обязан быть один диагноз с указанием нозологической единицы";
      }
      
      // Each item is cast to CDA_SURG_INTERVENTION_DGN_DETAIL by the foreach, so an item of
      // another type throws InvalidCastException. Errors from every detail are joined, not only
      // those from the first.
      if(CdaSurgInterventionDgnDetails.Count > 0)
      {
        foreach (CDA_SURG_INTERVENTION_DGN_DETAIL o in CdaSurgInterventionDgnDetails)
        {
          result.Join(o.Validate(context));
        }
      }

      return result;
    }
  }
}
