/*
 * Holds the discharge-condition section as an AKUZDataObject, and every property reads or writes
 * an entry of the base's Fields collection, keyed by the string constants declared here. Scalar
 * properties return the typed field objects, reference properties unwrap and assign the field's
 * Value, and child collections come back as ChildList. Callers obtain instances through the static
 * GetInstance overloads, and the KernelGetObject overrides let the base create this concrete type.
 * New objects start with the examination flags set to false. Validation requires at least one
 * entry in the diagnosis child list before it checks that list's contents.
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
  /// Stores a day count, three examination flags, a Guid identifier, three single references and
  /// two child lists.
  /// </summary>
  [Serializable]
  public class CDA_SECTION_DROPOUT_DISCHARGE_CONDITION: AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Each constant is the Fields key for one property below. Its text is repeated in the matching
    /// StepString, so renaming one means renaming both.
    /// </summary>
    public const string aHospitalizationsDays = "HospitalizationsDays"; // Клин.длительность госпитализации
    public const string aSyphilisExaminationSign = "SyphilisExaminationSign"; // Пройден скрининг у врача-дерматовенеролога. Сифилис
    public const string aHIVTestSign = "HIVTestSign"; // Тест обследования на ВИЧ проведён
    public const string aHepatitisExaminationSign = "HepatitisExaminationSign"; // Тест обследования на Гепатит пройден
    public const string aCdaSectionDropoutDischargeConditionID = "CdaSectionDropoutDischargeConditionID";
    public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ"; // EHR_RUS_S0JLHGTLBJ
    public const string pEhrRusVrs365 = "EhrRusVrs365"; // EHR_RUS_VRS365
    public const string pCdaDropoutPersonStaticCard = "CdaDropoutPersonStaticCard"; // CDA_DROPOUT_PERSON_STATIC_CARD
    public const string cCdaDropoutEntranceConditionDiagnoss = "CdaDropoutEntranceConditionDiagnoss"; // CDA_DROPOUT_ENTRANCE_CONDITION_DIAGNOS
    public const string cCdaDropoutIncapacityCertificateInfos = "CdaDropoutIncapacityCertificateInfos"; // CDA_DROPOUT_INCAPACITY_CERTIFICATE_INF
    #endregion

    #region Type definition
    public const string ObjectDescription = "Состояние при выписке";
    public const string _Entity = "AKUZ.CDA_SECTION_DROPOUT_DISCHARGE_CONDITION";
    #endregion

    #region Constructors
    /// <summary>
    /// Passes a literal with the same text as _Entity as the data name.
    /// </summary>
    public CDA_SECTION_DROPOUT_DISCHARGE_CONDITION(): base("AKUZ.CDA_SECTION_DROPOUT_DISCHARGE_CONDITION")
    {
    }

    protected CDA_SECTION_DROPOUT_DISCHARGE_CONDITION(string DataName): base(DataName)
    {
    }

    protected CDA_SECTION_DROPOUT_DISCHARGE_CONDITION(IObjectDescription od, 
        Apartment apartment, object pkValue): base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Uses the standard deserialization constructor signature and forwards everything to the base.
    /// </summary>
    protected CDA_SECTION_DROPOUT_DISCHARGE_CONDITION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
      base(info, context)
    {
    }
    #endregion

    #region Custom Constructors
    /// <summary>
    /// Creation hook for the base: returning this class keeps objects made this way castable by the
    /// GetInstance methods.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_DROPOUT_DISCHARGE_CONDITION(od, apartment, pkValue);
    }

    /// <summary>
    /// Copies this instance's DataName into the new object.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_SECTION_DROPOUT_DISCHARGE_CONDITION(DataName);
    }


    #endregion

    #region Public
    
    /// <summary>
    /// Returns the field object, not the number, so read or assign the day count through its Value.
    /// A different field type stored under this key makes the cast throw.
    /// </summary>
    public PriteTra.Common.Fields.IntField HospitalizationsDays
    {
      get
      {
        return (PriteTra.Common.Fields.IntField)Fields[aHospitalizationsDays];
      }
    }

    public PriteTra.Common.Fields.BoolField SyphilisExaminationSign
    {
      get
      {
        return (PriteTra.Common.Fields.BoolField)Fields[aSyphilisExaminationSign];
      }
    }

    public PriteTra.Common.Fields.BoolField HIVTestSign
    {
      get
      {
        return (PriteTra.Common.Fields.BoolField)Fields[aHIVTestSign];
      }
    }

    public PriteTra.Common.Fields.BoolField HepatitisExaminationSign
    {
      get
      {
        return (PriteTra.Common.Fields.BoolField)Fields[aHepatitisExaminationSign];
      }
    }

    public PriteTra.Common.Fields.GuidField CdaSectionDropoutDischargeConditionID
    {
      get
      {
        return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionDropoutDischargeConditionID];
      }
    }

    /// <summary>
    /// The getter casts Fields[key].Value to the reference type, and the setter stores the object
    /// straight into it. No other checks are made.
    /// </summary>
    public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
    {
      get
      {
        return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;
      }
      
      set
      {
        Fields[pEhrRusS0JLHGTLBJ].Value = value;
      }
    }

    public EHR_RUS_VRS365 EhrRusVrs365
    {
      get
      {
        return (EHR_RUS_VRS365)Fields[pEhrRusVrs365].Value;
      }
      
      set
      {
        Fields[pEhrRusVrs365].Value = value;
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
    /// Keyed by the same name that the entrance-condition section uses for its diagnosis list.
    /// GetRequiredAttributes and InternalValidate both target this list.
    /// </summary>
    public ChildList CdaDropoutEntranceConditionDiagnoss
    {
      get
      {
        return (ChildList)Fields[cCdaDropoutEntranceConditionDiagnoss];
      }
    }

    public ChildList CdaDropoutIncapacityCertificateInfos
    {
      get
      {
        return (ChildList)Fields[cCdaDropoutIncapacityCertificateInfos];
      }
    }

    #endregion

    #region Static
    public static readonly StepString siaHospitalizationsDays = new StepString("HospitalizationsDays");
    public static readonly StepString siaSyphilisExaminationSign = new StepString("SyphilisExaminationSign");
    public static readonly StepString siaHIVTestSign = new StepString("HIVTestSign");
    public static readonly StepString siaHepatitisExaminationSign = new StepString("HepatitisExaminationSign");
    public static readonly StepString siaCdaSectionDropoutDischargeConditionID = new StepString("CdaSectionDropoutDischargeConditionID");
    public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
    public static readonly StepString sipEhrRusVrs365 = new StepString("EhrRusVrs365");
    public static readonly StepString sipCdaDropoutPersonStaticCard = new StepString("CdaDropoutPersonStaticCard");
    public static readonly StepString sicCdaDropoutEntranceConditionDiagnoss = new StepString("CdaDropoutEntranceConditionDiagnoss");
    public static readonly StepString sicCdaDropoutIncapacityCertificateInfos = new StepString("CdaDropoutIncapacityCertificateInfos");

    /// <summary>
    /// A call to GetInstance() with no arguments, or with a bool, binds here, so a new object is
    /// requested by default. A null apartment goes through BaseObject, and any other apartment
    /// handles the call itself.
    /// </summary>
    public static new CDA_SECTION_DROPOUT_DISCHARGE_CONDITION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if(apartment == null)
      {
        return (CDA_SECTION_DROPOUT_DISCHARGE_CONDITION)BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (CDA_SECTION_DROPOUT_DISCHARGE_CONDITION)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Fetches by primary key under the same apartment rule. The cast throws if the object returned
    /// for _Entity is of another type.
    /// </summary>
    public static new CDA_SECTION_DROPOUT_DISCHARGE_CONDITION GetInstance(object primaryKey, Apartment apartment = null)
    {
      if(apartment == null)
      {
        return (CDA_SECTION_DROPOUT_DISCHARGE_CONDITION)BaseObject.GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (CDA_SECTION_DROPOUT_DISCHARGE_CONDITION)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    #endregion
    
    #region Overrides
    /// <summary>
    /// Sets the three examination flags to false before base initialization runs. The day count and
    /// the references get no default here.
    /// </summary>
    protected override void Initialize()
    {
      SyphilisExaminationSign.Value = false;
      HIVTestSign.Value = false;
      HepatitisExaminationSign.Value = false;
      
      base.Initialize();
    }

    /// <summary>
    /// Adds the diagnosis child list to whatever the base already marks as required.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection res = base.GetRequiredAttributes(context);
      res.Add(new Path(sicCdaDropoutEntranceConditionDiagnoss));
      return res;
    }

    /// <summary>
    /// An empty list (Count 0) records a required-field message against this object and that step,
    /// and no child is validated. With two diagnoses, for example, no message is recorded and
    /// base.Validate checks the list's contents into the same errors collection.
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
