/*
 * Stores one past illness from a pregnant woman's history: an MKB code string, a diagnosis text,
 * the year, the treatment and a DiagnosisType choice. The codes for that choice are listed in the
 * nested _DiagnosisType class. Each entry links to a PREGNANT_DISPANSERISATION record and to the
 * USERS entry that created it. Initialize fills Users and RecordDate for new objects from
 * LocalConfiguration. Typed properties wrap the inherited Fields collection by name, and
 * GetInstance chooses between an Apartment and the inherited static lookup.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities {
/// <summary>
/// Перенесенные заболевания в анамнезе беременной
/// </summary>
[Serializable()]
public class PREGNANT_TRANSFERRED_DIAGNOSIS : AKUZDataObject
{

  public const string aPregnantTransferredDiagnosisID = "PregnantTransferredDiagnosisID";
  public const string aMKB = "MKB";
  public const string aDiagnosis = "Diagnosis";
  /// <summary>
  /// TransferredYear is backed by an IntField and holds a whole year number, not a date, while
  /// RecordDate is a full timestamp.
  /// </summary>
  public const string aTransferredYear = "TransferredYear";
  public const string aTreatment = "Treatment";
  public const string aRecordDate = "RecordDate";
  public const string chDiagnosisType = "DiagnosisType";
  public const string pPregnantDispanserisation = "PregnantDispanserisation";
  public const string pUsers = "Users";
  public const string ObjectDescription = "Перенесенные заболевания в анамнезе беременной";
  public new const string _Entity = "AKUZ.PREGNANT_TRANSFERRED_DIAGNOSIS";

  /// <summary>
  /// Public entry point for a new object of this entity; _Entity is the data name that both the
  /// kernel and GetInstance use.
  /// </summary>
  public PREGNANT_TRANSFERRED_DIAGNOSIS() : base(_Entity)
  {
  }

  protected PREGNANT_TRANSFERRED_DIAGNOSIS(string DataName) : base(DataName)
  {
  }

  protected
  PREGNANT_TRANSFERRED_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
  {
  }

  protected
  PREGNANT_TRANSFERRED_DIAGNOSIS(SerializationInfo info, StreamingContext context) : base(info, context)
  {
  }

  /// <summary>
  /// Called by the base kernel to build an object bound to a description, Apartment and primary
  /// key. Returning this type keeps the cast in GetInstance valid.
  /// </summary>
  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
  {
    return new PREGNANT_TRANSFERRED_DIAGNOSIS(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new PREGNANT_TRANSFERRED_DIAGNOSIS(DataName);
  }
  /// <summary>
  /// Возвращает поле PregnantTransferredDiagnosisID.
  /// </summary>
  public GuidField PregnantTransferredDiagnosisID
  {
    get
    {
      return (GuidField)this.Fields[aPregnantTransferredDiagnosisID];
    }
  }
  /// <summary>
  /// Возвращает поле MKB.
  /// </summary>
  public StringField MKB
  {
    get
    {
      return (StringField)this.Fields[aMKB];
    }
  }
  /// <summary>
  /// Возвращает поле Diagnosis.
  /// </summary>
  public StringField Diagnosis
  {
    get
    {
      return (StringField)this.Fields[aDiagnosis];
    }
  }
  /// <summary>
  /// Возвращает поле TransferredYear.
  /// </summary>
  public IntField TransferredYear
  {
    get
    {
      return (IntField)this.Fields[aTransferredYear];
    }
  }
  /// <summary>
  /// Возвращает поле Treatment.
  /// </summary>
  public StringField Treatment
  {
    get
    {
      return (StringField)this.Fields[aTreatment];
    }
  }
  /// <summary>
  /// Возвращает поле RecordDate.
  /// </summary>
  public DateTimeField RecordDate
  {
    get
    {
      return (DateTimeField)this.Fields[aRecordDate];
    }
  }
  /// <summary>
  /// Возвращает поле DiagnosisType.
  /// </summary>
  public ChoiceField DiagnosisType
  {
    get
    {
      // A choice field whose value is compared against the _DiagnosisType codes 0 through 7.
      return (ChoiceField)this.Fields[chDiagnosisType];
    }
  }
  /// <summary>
  /// Возвращает или задает значение свойства PREGNANT_DISPANSERISATION.
  /// </summary>
  public PREGNANT_DISPANSERISATION PregnantDispanserisation
  {
    get
    {
      return (PREGNANT_DISPANSERISATION)this.Fields[pPregnantDispanserisation].Value;
    }
    set
    {
      this.Fields[pPregnantDispanserisation].Value = value;
    }
  }
  /// <summary>
  /// Возвращает или задает значение свойства USERS.
  /// </summary>
  public USERS Users
  {
    get
    {
      return (USERS)this.Fields[pUsers].Value;
    }
    set
    {
      this.Fields[pUsers].Value = value;
    }
  }
  
  public static PREGNANT_TRANSFERRED_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
  {
    // Calling GetInstance() with no arguments binds here with isNew true. A key of any non-bool
    // type binds to the primaryKey overload below.
    if (apartment == null)
      return (PREGNANT_TRANSFERRED_DIAGNOSIS) GetInstance(_Entity, isNew);
    else
      return (PREGNANT_TRANSFERRED_DIAGNOSIS) apartment.GetInstance(_Entity, isNew);
  }

  public static PREGNANT_TRANSFERRED_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
  {
    if (apartment == null)
      return (PREGNANT_TRANSFERRED_DIAGNOSIS) GetInstance(_Entity, primaryKey);
    else
      return (PREGNANT_TRANSFERRED_DIAGNOSIS) apartment.GetInstance(_Entity, primaryKey);
  }
  
  
  public static readonly StepString siaPregnantTransferredDiagnosisID = new StepString(aPregnantTransferredDiagnosisID);
  public static readonly StepString siaMKB = new StepString(aMKB);
  public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
  public static readonly StepString siaTransferredYear = new StepString(aTransferredYear);
  public static readonly StepString siaTreatment = new StepString(aTreatment);
  public static readonly StepString siaRecordDate = new StepString(aRecordDate);
  public static readonly StepString sichDiagnosisType = new StepString(chDiagnosisType);
  public static readonly StepString sipPregnantDispanserisation = new StepString(pPregnantDispanserisation);
  public static readonly StepString sipUsers = new StepString(pUsers);


  protected override void  Initialize()
  {
    // The base is initialized before the defaults below, so they are written onto an object the
    // base has already prepared.
    base.Initialize();

    // The current user from LocalConfiguration is cast to USERS; if it is null, the link is set to
    // null.
    Users = (USERS)LocalConfiguration.CurrentUser;
    // RecordDate is stamped with LocalConfiguration.GetDateTime at creation, and TransferredYear
    // is left for the caller.
    RecordDate.Value = LocalConfiguration.GetDateTime();
  }

/// <summary>
/// Named constants for the eight DiagnosisType codes, 0 to 7, so code can compare ChoiceField
/// values without bare numbers.
/// </summary>
public static class _DiagnosisType {
  public const int _0 = 0;
  public const int _1 = 1;
  public const int _2 = 2;
  public const int _3 = 3;
  public const int _4 = 4;
  public const int _5 = 5;
  public const int _6 = 6;
  public const int _7 = 7;
}
}
}
