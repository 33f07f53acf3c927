/*
 * Defines the patient-information section: a Guid ID, a parent link to the surgical intervention
 * protocol, and a child list of CDA_SURG_INTERVENTION_PATINFO_LINK records. For a
 * ValidationContext, it requests the link entity's required attributes under the list step.
 * InternalValidate validates the list only when it has items. Both steps work through the entity
 * name string and the StepString, not through typed calls on the link class.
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
  /// Информация о пациенте
  /// </summary>
  [Serializable]
  public class CDA_SECTION_SURG_INTERVENTION_PATINFO : AKUZDataObject
  {
    /// <summary>
    /// ID
    /// </summary>
    public const string aCdaSectionSurgInterventionPatinfoID = "CdaSectionSurgInterventionPatinfoID";
    /// <summary>
    /// ОПППО
    /// </summary>
    public const string pCdaSurgInterventionProtocol = "CdaSurgInterventionProtocol";
    /// <summary>
    /// CDA_SURG_INTERVENTION_PATINFO_LINK
    /// </summary>
    public const string cCdaSurgInterventionPatinfoLinks = "CdaSurgInterventionPatinfoLinks";

    public const string ObjectDescription = "Информация о пациенте";
    /// <summary>
    /// The entity key is shared by the base constructor call and both GetInstance overloads.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_SURG_INTERVENTION_PATINFO";

    public CDA_SECTION_SURG_INTERVENTION_PATINFO()
      : base(_Entity)
    {
    }

    protected CDA_SECTION_SURG_INTERVENTION_PATINFO(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SECTION_SURG_INTERVENTION_PATINFO(IObjectDescription od, Apartment apartment, object pkValue) :
      base(od, apartment, pkValue)
    {
    }

    #region "Serialization methods"
    protected CDA_SECTION_SURG_INTERVENTION_PATINFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
      base(info, context)
    {
    }
    #endregion

    /// <summary>
    /// Creates a new instance of the CDA_SECTION_SURG_INTERVENTION_PATINFO type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_SURG_INTERVENTION_PATINFO(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_SECTION_SURG_INTERVENTION_PATINFO(DataName);
    }

    #region Атрибуты
    /// <summary>
    /// ID
    /// </summary>
    public GuidField CdaSectionSurgInterventionPatinfoID
    {
      get { return (GuidField)Fields[CDA_SECTION_SURG_INTERVENTION_PATINFO.aCdaSectionSurgInterventionPatinfoID]; }
    }
    #endregion

    #region Ссылки
    /// <summary>
    /// ОПППО
    /// </summary>
    public CDA_SURG_INTERVENTION_PROTOCOL CdaSurgInterventionProtocol
    {
      get
      {
        // When the field's Value is null, the cast yields null, so an unlinked protocol reads as
        // null.
        return (CDA_SURG_INTERVENTION_PROTOCOL)Fields[CDA_SECTION_SURG_INTERVENTION_PATINFO.pCdaSurgInterventionProtocol].Value;
      }
      set
      {
        Fields[CDA_SECTION_SURG_INTERVENTION_PATINFO.pCdaSurgInterventionProtocol].Value = value;
      }
    }

    /// <summary>
    /// CDA_SURG_INTERVENTION_PATINFO_LINK
    /// </summary>
    public ChildList CdaSurgInterventionPatinfoLinks
    {
      get
      {
        // Returns the list field itself. InternalValidate checks its Count before validating.
        return (ChildList)Fields[cCdaSurgInterventionPatinfoLinks];
      }
    }


    /// <summary>
    /// A null apartment uses the static BaseObject factory; otherwise the given apartment is asked.
    /// GetInstance() with no arguments binds here.
    /// </summary>
    public static CDA_SECTION_SURG_INTERVENTION_PATINFO GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_SECTION_SURG_INTERVENTION_PATINFO)BaseObject.GetInstance(_Entity, isNew);
      return (CDA_SECTION_SURG_INTERVENTION_PATINFO)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Any non-bool key binds to this overload. The cast throws if the factory returns another
    /// type.
    /// </summary>
    public static CDA_SECTION_SURG_INTERVENTION_PATINFO GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (CDA_SECTION_SURG_INTERVENTION_PATINFO)BaseObject.GetInstance(_Entity, primaryKey);
      return (CDA_SECTION_SURG_INTERVENTION_PATINFO)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion

    #region QueryPathes
    #region Attributes
    public static readonly StepString siaCdaSectionSurgInterventionPatinfoID = new StepString("CdaSectionSurgInterventionPatinfoID");
    #endregion


    #region HierarchyLinks
    public static readonly StepString sipCdaSurgInterventionProtocol = new StepString("CdaSurgInterventionProtocol");
    #endregion

    #region Lookups
    /// <summary>
    /// This step serves as the nesting key in GetRequiredAttributes and as the list selector passed
    /// to Validate in InternalValidate.
    /// </summary>
    public static readonly StepString sicCdaSurgInterventionPatinfoLinks = new StepString("CdaSurgInterventionPatinfoLinks");
    #endregion
    #endregion

    /// <summary>
    /// Only a ValidationContext adds the nested attributes. They come from
    /// BaseObject.GetRequiredAttributes with the link entity's name given as a string, so renaming
    /// that entity means editing this literal.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
      PriteTra.ValidationContext v = context as PriteTra.ValidationContext;

      if (v != null)
      {
        result.GetCollection(sicCdaSurgInterventionPatinfoLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SURG_INTERVENTION_PATINFO_LINK", context));
      }

      return result;
    }

    /// <summary>
    /// Base errors come first. Then, only when the link list is non-empty, the inherited Validate
    /// overload receives the context, the list step and the result being built, instead of
    /// returning errors for Join as the diagnoses section does. With zero links, nothing is added.
    /// </summary>
    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    {
      PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);


      if (CdaSurgInterventionPatinfoLinks.Count > 0)
      {
        Validate(context, sicCdaSurgInterventionPatinfoLinks, result);
      }      

      return result;
    }

  }
}
