/*
 * Holds the entrance-condition section as an AKUZDataObject, and every property reads or writes an
 * entry of the base's Fields collection, keyed by the string constants above it. The intoxication
 * flag and the clarification hours come back as typed field objects. Four references are unwrapped
 * to and from the field's Value, and the diagnosis entries come back as a ChildList. Static
 * GetInstance overloads create or load instances through a given Apartment or through BaseObject,
 * and the KernelGetObject overrides make the base produce this class. A new object starts with the
 * intoxication flag false, and validation demands at least one diagnosis before checking them.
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

  /// <summary>
  /// Stores one flag, one hour count, a Guid identifier, four single references and one child list.
  /// </summary>
  [Serializable]
  public class CDA_SECTION_DROPOUT_ENTRANCE_CONDITION: AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// The constants serve both as Fields keys and as the text of the StepStrings below, so the two
    /// copies must match.
    /// </summary>
    public const string aisDrunkSign = "isDrunkSign"; // Состояние опьянения
    public const string aClarificationTimePeriod = "ClarificationTimePeriod"; // Время уточнения.часы
    public const string aCdaSectionDropoutEntranceConditionID = "CdaSectionDropoutEntranceConditionID";
    public const string pEhrRusA5GB2P232P = "EhrRusA5GB2P232P"; // EHR_RUS_A5GB2P232P
    public const string pEhrRusC42007 = "EhrRusC42007"; // EHR_RUS_C42007
    public const string pEhrRusPrk371 = "EhrRusPrk371"; // EHR_RUS_PRK371
    public const string pCdaDropoutPersonStaticCard = "CdaDropoutPersonStaticCard"; // CDA_DROPOUT_PERSON_STATIC_CARD
    public const string cCdaDropoutEntranceConditionDiagnoss = "CdaDropoutEntranceConditionDiagnoss"; // CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS
    #endregion

    #region Type definition
    public const string ObjectDescription = "Состояние при поступлении";
    public const string _Entity = "AKUZ.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION";
    #endregion

    #region Constructors
    /// <summary>
    /// Supplies the same text as _Entity as the data name.
    /// </summary>
    public CDA_SECTION_DROPOUT_ENTRANCE_CONDITION(): base("AKUZ.CDA_SECTION_DROPOUT_ENTRANCE_CONDITION")
    {
    }

    protected CDA_SECTION_DROPOUT_ENTRANCE_CONDITION(string DataName): base(DataName)
    {
    }

    /// <summary>
    /// Creates an instance bound to a description, an apartment and a key value. The
    /// KernelGetObject override below calls it.
    /// </summary>
    protected CDA_SECTION_DROPOUT_ENTRANCE_CONDITION(IObjectDescription od, 
        Apartment apartment, object pkValue): base(od, apartment, pkValue)
    {
    }

    protected CDA_SECTION_DROPOUT_ENTRANCE_CONDITION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
      base(info, context)
    {
    }
    #endregion

    #region Custom Constructors
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_DROPOUT_ENTRANCE_CONDITION(od, apartment, pkValue);
    }

    /// <summary>
    /// Gives the new object this instance's DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_SECTION_DROPOUT_ENTRANCE_CONDITION(DataName);
    }


    #endregion

    #region Public
    
    /// <summary>
    /// The name starts with a lowercase letter, and the constants follow that spelling
    /// (aisDrunkSign, siaisDrunkSign). Keep that spelling when referring to the field.
    /// </summary>
    public PriteTra.Common.Fields.BoolField isDrunkSign
    {
      get
      {
        return (PriteTra.Common.Fields.BoolField)Fields[aisDrunkSign];
      }
    }

    /// <summary>
    /// Returns the IntField itself, and the hour count is read and set through its Value.
    /// </summary>
    public PriteTra.Common.Fields.IntField ClarificationTimePeriod
    {
      get
      {
        return (PriteTra.Common.Fields.IntField)Fields[aClarificationTimePeriod];
      }
    }

    public PriteTra.Common.Fields.GuidField CdaSectionDropoutEntranceConditionID
    {
      get
      {
        return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionDropoutEntranceConditionID];
      }
    }

    /// <summary>
    /// The getter casts the stored Value to the reference type, and the setter writes the object
    /// back unchanged.
    /// </summary>
    public EHR_RUS_A5GB2P232P EhrRusA5GB2P232P
    {
      get
      {
        return (EHR_RUS_A5GB2P232P)Fields[pEhrRusA5GB2P232P].Value;
      }
      
      set
      {
        Fields[pEhrRusA5GB2P232P].Value = value;
      }
    }

    public EHR_RUS_C42007 EhrRusC42007
    {
      get
      {
        return (EHR_RUS_C42007)Fields[pEhrRusC42007].Value;
      }
      
      set
      {
        Fields[pEhrRusC42007].Value = value;
      }
    }

    public EHR_RUS_PRK371 EhrRusPrk371
    {
      get
      {
        return (EHR_RUS_PRK371)Fields[pEhrRusPrk371].Value;
      }
      
      set
      {
        Fields[pEhrRusPrk371].Value = value;
      }
    }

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
    /// This is the section's single child list, and both the required-attribute list and validation
    /// refer to it.
    /// </summary>
    public ChildList CdaDropoutEntranceConditionDiagnoss
    {
      get
      {
        return (ChildList)Fields[cCdaDropoutEntranceConditionDiagnoss];
      }
    }

    #endregion

    #region Static
    public static readonly StepString siaisDrunkSign = new StepString("isDrunkSign");
    public static readonly StepString siaClarificationTimePeriod = new StepString("ClarificationTimePeriod");
    public static readonly StepString siaCdaSectionDropoutEntranceConditionID = new StepString("CdaSectionDropoutEntranceConditionID");
    public static readonly StepString sipEhrRusA5GB2P232P = new StepString("EhrRusA5GB2P232P");
    public static readonly StepString sipEhrRusC42007 = new StepString("EhrRusC42007");
    public static readonly StepString sipEhrRusPrk371 = new StepString("EhrRusPrk371");
    public static readonly StepString sipCdaDropoutPersonStaticCard = new StepString("CdaDropoutPersonStaticCard");
    public static readonly StepString sicCdaDropoutEntranceConditionDiagnoss = new StepString("CdaDropoutEntranceConditionDiagnoss");

    /// <summary>
    /// A call with no arguments binds here with isNew set to true. A null apartment sends the
    /// request to BaseObject, and otherwise the apartment handles it.
    /// </summary>
    public static new CDA_SECTION_DROPOUT_ENTRANCE_CONDITION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if(apartment == null)
      {
        return (CDA_SECTION_DROPOUT_ENTRANCE_CONDITION)BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (CDA_SECTION_DROPOUT_ENTRANCE_CONDITION)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Loads by primary key under the same apartment rule. A result of another type makes the cast
    /// throw.
    /// </summary>
    public static new CDA_SECTION_DROPOUT_ENTRANCE_CONDITION GetInstance(object primaryKey, Apartment apartment = null)
    {
      if(apartment == null)
      {
        return (CDA_SECTION_DROPOUT_ENTRANCE_CONDITION)BaseObject.GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (CDA_SECTION_DROPOUT_ENTRANCE_CONDITION)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    #endregion
    
    #region Overrides
    /// <summary>
    /// Only the intoxication flag gets a default, and it is set before base initialization runs.
    /// </summary>
    protected override void Initialize()
    {
      isDrunkSign.Value = false;
      
      base.Initialize();
    }

    /// <summary>
    /// Appends the diagnosis path to the base's required attributes.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection res = base.GetRequiredAttributes(context);
      res.Add(new Path(sicCdaDropoutEntranceConditionDiagnoss));
      return res;
    }

    /// <summary>
    /// Zero diagnoses add a required-field message keyed by this object and the list's step, and
    /// child validation is skipped. One or more diagnoses skip the message and hand the list to
    /// base.Validate, which fills the same collection.
    /// </summary>
    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection errors = base.InternalValidate(context);

      if (CdaDropoutEntranceConditionDiagnoss.Count < 1)
      {
        errors[this, sicCdaDropoutEntranceConditionDiagnoss] = "Обязательное поле";
      }
      else
      {
        base.Validate(context, sicCdaDropoutEntranceConditionDiagnoss, errors);
      }

      return errors;
    }

    #endregion


  }
}
