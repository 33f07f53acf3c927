/*
 * Holds the section that lists the patient's stay by department, as an AKUZDataObject with three
 * entries in the base's Fields collection. These are a Guid identifier, a reference to
 * CDA_DROPOUT_PERSON_STATIC_CARD and a child list of department entries. Instances come from the
 * static GetInstance overloads, through an Apartment or through BaseObject, and KernelGetObject
 * lets the base build this class. The child list is reported as required, and validation rejects
 * it when empty and otherwise validates its entries.
 */
namespace AKUZ.Entities
{
  using System;

  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Common.Collections;
  using PriteTra.Description;
  using PriteTra.Expression;
  using PriteTra;
  using EHR.Entities;

  [Serializable]
  public class CDA_SECTION_DROPOUT_STAY_INFO: AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// These are keys into Fields, and the StepStrings below repeat the same text.
    /// </summary>
    public const string aCdaSectionDropoutStayInfoID = "CdaSectionDropoutStayInfoID";
    public const string pCdaDropoutPersonStaticCard = "CdaDropoutPersonStaticCard"; // CDA_DROPOUT_PERSON_STATIC_CARD
    public const string cCdaDropoutStayDepartinfos = "CdaDropoutStayDepartinfos"; // CDA_DROPOUT_STAY_DEPARTINFO
    #endregion

    #region Type definition
    public const string ObjectDescription = "Сведения о пребывании пациента по отделениям";
    public const string _Entity = "AKUZ.CDA_SECTION_DROPOUT_STAY_INFO";
    #endregion

    #region Constructors
    /// <summary>
    /// Supplies text equal to _Entity as the data name.
    /// </summary>
    public CDA_SECTION_DROPOUT_STAY_INFO(): base("AKUZ.CDA_SECTION_DROPOUT_STAY_INFO")
    {
    }

    protected CDA_SECTION_DROPOUT_STAY_INFO(string DataName): base(DataName)
    {
    }

    protected CDA_SECTION_DROPOUT_STAY_INFO(IObjectDescription od, 
        Apartment apartment, object pkValue): base(od, apartment, pkValue)
    {
    }

    protected CDA_SECTION_DROPOUT_STAY_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
      base(info, context)
    {
    }
    #endregion

    #region Custom Constructors
    /// <summary>
    /// Makes the base create objects of this class, so the casts in GetInstance succeed.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_DROPOUT_STAY_INFO(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_SECTION_DROPOUT_STAY_INFO(DataName);
    }


    #endregion

    #region Public
    
    public PriteTra.Common.Fields.GuidField CdaSectionDropoutStayInfoID
    {
      get
      {
        return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionDropoutStayInfoID];
      }
    }

    /// <summary>
    /// The getter casts the stored Value, and the setter stores the object as given.
    /// </summary>
    public CDA_DROPOUT_PERSON_STATIC_CARD CdaDropoutPersonStaticCard
    {
      get
      {
        return (CDA_DROPOUT_PERSON_STATIC_CARD)Fields[pCdaDropoutPersonStaticCard].Value;
      }
      
      set
      {
        Fields[pCdaDropoutPersonStaticCard].Value = value;
      }
    }

    /// <summary>
    /// GetRequiredAttributes and InternalValidate both refer to this list.
    /// </summary>
    public ChildList CdaDropoutStayDepartinfos
    {
      get
      {
        return (ChildList)Fields[cCdaDropoutStayDepartinfos];
      }
    }

    #endregion

    #region Static
    public static readonly StepString siaCdaSectionDropoutStayInfoID = new StepString("CdaSectionDropoutStayInfoID");
    public static readonly StepString sipCdaDropoutPersonStaticCard = new StepString("CdaDropoutPersonStaticCard");
    public static readonly StepString sicCdaDropoutStayDepartinfos = new StepString("CdaDropoutStayDepartinfos");

    /// <summary>
    /// Called with no arguments, this overload requests a new object. A null apartment routes the
    /// call to BaseObject, and any other apartment handles it.
    /// </summary>
    public static new CDA_SECTION_DROPOUT_STAY_INFO GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if(apartment == null)
      {
        return (CDA_SECTION_DROPOUT_STAY_INFO)BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (CDA_SECTION_DROPOUT_STAY_INFO)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Fetches by key with the same routing. A result of another type makes the cast throw.
    /// </summary>
    public static new CDA_SECTION_DROPOUT_STAY_INFO GetInstance(object primaryKey, Apartment apartment = null)
    {
      if(apartment == null)
      {
        return (CDA_SECTION_DROPOUT_STAY_INFO)BaseObject.GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (CDA_SECTION_DROPOUT_STAY_INFO)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    #endregion
    
    #region Overrides
    /// <summary>
    /// Adds the department list to the base's required attributes.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection res = base.GetRequiredAttributes(context);
      res.Add(new Path(sicCdaDropoutStayDepartinfos));
      return res;
    }

    /// <summary>
    /// With no entries, one required-field message is stored for this object and the list's step,
    /// and the entries go unvalidated. With three entries, for example, base.Validate checks them
    /// into the same collection.
    /// </summary>
    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection errors = base.InternalValidate(context);

      if (CdaDropoutStayDepartinfos.Count < 1)
      {
        errors[this, sicCdaDropoutStayDepartinfos] = "Обязательное поле";
      }
      else
      {
        base.Validate(context, sicCdaDropoutStayDepartinfos, errors);
      }

      return errors;
    }

    #endregion


  }
}
