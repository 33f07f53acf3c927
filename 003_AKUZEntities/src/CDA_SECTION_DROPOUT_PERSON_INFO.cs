/*
 * Holds the patient-information section as an AKUZDataObject, and every property reads or writes a
 * named entry of the base's Fields collection. The workplace text, the occupation text and a
 * radiation flag come back as typed field objects. Five references are unwrapped to and from the
 * field's Value, and a Guid field identifies the object. Instances come from the static
 * GetInstance overloads, through a given Apartment or through BaseObject, and KernelGetObject lets
 * the base create this concrete class. Unlike the other sections here, it adds no required
 * attributes and no validation of its own, and it only defaults the radiation flag to false.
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
  /// Stores two text fields, one flag, a Guid identifier and five single references, with no child
  /// lists.
  /// </summary>
  [Serializable]
  public class CDA_SECTION_DROPOUT_PERSON_INFO: AKUZDataObject
  {
    #region Constants
    /// <summary>
    /// Each key is repeated as text in a StepString below, so change both together.
    /// </summary>
    public const string aOccupationPlace = "OccupationPlace"; // Место работы студента/воспитанника
    public const string aOccupation = "Occupation"; // Профессия.должность
    public const string aRadiationSign = "RadiationSign"; // Был подвержен воздействию радиации
    public const string aCdaSectionDropoutPersonInfoID = "CdaSectionDropoutPersonInfoID";
    public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817"; // EHR_RUS_H6K2RK7817
    public const string pEhrRusD7NUFL5QDB = "EhrRusD7NUFL5QDB"; // EHR_RUS_D7NUFL5QDB
    public const string pEhrRusJjd6fhfvqc = "EhrRusJjd6fhfvqc"; // EHR_RUS_JJD6FHFVQC
    public const string pEhrRusSrml41u2ge = "EhrRusSrml41u2ge"; // EHR_RUS_SRML41U2GE
    public const string pCdaDropoutPersonStaticCard = "CdaDropoutPersonStaticCard"; // CDA_DROPOUT_PERSON_STATIC_CARD
    #endregion

    #region Type definition
    public const string ObjectDescription = "Информация о пациенте";
    public const string _Entity = "AKUZ.CDA_SECTION_DROPOUT_PERSON_INFO";
    #endregion

    #region Constructors
    /// <summary>
    /// Passes text equal to _Entity as the data name.
    /// </summary>
    public CDA_SECTION_DROPOUT_PERSON_INFO(): base("AKUZ.CDA_SECTION_DROPOUT_PERSON_INFO")
    {
    }

    protected CDA_SECTION_DROPOUT_PERSON_INFO(string DataName): base(DataName)
    {
    }

    protected CDA_SECTION_DROPOUT_PERSON_INFO(IObjectDescription od, 
        Apartment apartment, object pkValue): base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Uses the deserialization constructor signature and forwards both arguments unchanged to the
    /// base.
    /// </summary>
    protected CDA_SECTION_DROPOUT_PERSON_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
      base(info, context)
    {
    }
    #endregion

    #region Custom Constructors
    /// <summary>
    /// Lets the base create objects of this class, which the casts in GetInstance depend on.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_DROPOUT_PERSON_INFO(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_SECTION_DROPOUT_PERSON_INFO(DataName);
    }


    #endregion

    #region Public
    
    /// <summary>
    /// Returns the StringField, not the text, and the value is read and set through it.
    /// </summary>
    public PriteTra.Common.Fields.StringField OccupationPlace
    {
      get
      {
        return (PriteTra.Common.Fields.StringField)Fields[aOccupationPlace];
      }
    }

    public PriteTra.Common.Fields.StringField Occupation
    {
      get
      {
        return (PriteTra.Common.Fields.StringField)Fields[aOccupation];
      }
    }

    /// <summary>
    /// Initialize sets this flag to false, while the two text fields get no default.
    /// </summary>
    public PriteTra.Common.Fields.BoolField RadiationSign
    {
      get
      {
        return (PriteTra.Common.Fields.BoolField)Fields[aRadiationSign];
      }
    }

    public PriteTra.Common.Fields.GuidField CdaSectionDropoutPersonInfoID
    {
      get
      {
        return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionDropoutPersonInfoID];
      }
    }

    /// <summary>
    /// Each reference property casts Fields[key].Value on get and stores the given object on set,
    /// without further checks.
    /// </summary>
    public EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
    {
      get
      {
        return (EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value;
      }
      
      set
      {
        Fields[pEhrRusH6K2RK7817].Value = value;
      }
    }

    public EHR_RUS_D7NUFL5QDB EhrRusD7NUFL5QDB
    {
      get
      {
        return (EHR_RUS_D7NUFL5QDB)Fields[pEhrRusD7NUFL5QDB].Value;
      }
      
      set
      {
        Fields[pEhrRusD7NUFL5QDB].Value = value;
      }
    }

    public EHR_RUS_JJD6FHFVQC EhrRusJjd6fhfvqc
    {
      get
      {
        return (EHR_RUS_JJD6FHFVQC)Fields[pEhrRusJjd6fhfvqc].Value;
      }
      
      set
      {
        Fields[pEhrRusJjd6fhfvqc].Value = value;
      }
    }

    public EHR_RUS_SRML41U2GE EhrRusSrml41u2ge
    {
      get
      {
        return (EHR_RUS_SRML41U2GE)Fields[pEhrRusSrml41u2ge].Value;
      }
      
      set
      {
        Fields[pEhrRusSrml41u2ge].Value = value;
      }
    }

    /// <summary>
    /// The same key text is used for the CDA_DROPOUT_PERSON_STATIC_CARD reference in the other
    /// section classes.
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

    #endregion

    #region Static
    public static readonly StepString siaOccupationPlace = new StepString("OccupationPlace");
    public static readonly StepString siaOccupation = new StepString("Occupation");
    public static readonly StepString siaRadiationSign = new StepString("RadiationSign");
    public static readonly StepString siaCdaSectionDropoutPersonInfoID = new StepString("CdaSectionDropoutPersonInfoID");
    public static readonly StepString sipEhrRusH6K2RK7817 = new StepString("EhrRusH6K2RK7817");
    public static readonly StepString sipEhrRusD7NUFL5QDB = new StepString("EhrRusD7NUFL5QDB");
    public static readonly StepString sipEhrRusJjd6fhfvqc = new StepString("EhrRusJjd6fhfvqc");
    public static readonly StepString sipEhrRusSrml41u2ge = new StepString("EhrRusSrml41u2ge");
    public static readonly StepString sipCdaDropoutPersonStaticCard = new StepString("CdaDropoutPersonStaticCard");

    /// <summary>
    /// With no arguments this overload runs and requests a new object. A null apartment routes the
    /// call to BaseObject, and any other apartment handles it.
    /// </summary>
    public static new CDA_SECTION_DROPOUT_PERSON_INFO GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if(apartment == null)
      {
        return (CDA_SECTION_DROPOUT_PERSON_INFO)BaseObject.GetInstance(_Entity, isNew);
      }
      else
      {
        return (CDA_SECTION_DROPOUT_PERSON_INFO)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Loads an existing object by key under the same routing. A mismatched type makes the cast
    /// throw.
    /// </summary>
    public static new CDA_SECTION_DROPOUT_PERSON_INFO GetInstance(object primaryKey, Apartment apartment = null)
    {
      if(apartment == null)
      {
        return (CDA_SECTION_DROPOUT_PERSON_INFO)BaseObject.GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (CDA_SECTION_DROPOUT_PERSON_INFO)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    #endregion
    
    #region Overrides
    /// <summary>
    /// Sets the radiation flag to false before base initialization runs.
    /// </summary>
    protected override void Initialize()
    {
      RadiationSign.Value = false;
      
      base.Initialize();
    }


    #endregion


  }
}
