/*
 * Holds one anti-Rhesus immunoglobulin injection entry, tied to a PREGNANT_DISPANSERISATION record
 * and to the user who entered it. Typed properties look up entries in the inherited Fields
 * collection by the name constants. Plain fields are returned as field objects, while references
 * expose the linked entity through the field's Value. During Initialize a new object gets the
 * current user and date from LocalConfiguration, and GetInstance routes creation or loading
 * through an Apartment when one is given.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities {
/// <summary>
/// Данные о введении антирезус Ig
/// </summary>
[Serializable()]
public class PREGNANT_ANTI_RHESUS_IG_HISTORY : AKUZDataObject
{

  /// <summary>
  /// Prefix a marks a stored field returned as a field object, and prefix p marks a reference to
  /// another entity. The properties index Fields with these strings, so each one has to name a
  /// field of the entity.
  /// </summary>
  public const string aPregnantAntiRhesusIgHistoryID = "PregnantAntiRhesusIgHistoryID";
  public const string aInjectionDate = "InjectionDate";
  public const string aRecordDate = "RecordDate";
  public const string aDrug = "Drug";
  public const string pPregnantDispanserisation = "PregnantDispanserisation";
  public const string pUsers = "Users";
  public const string ObjectDescription = "Данные о введении антирезус Ig";
  public new const string _Entity = "AKUZ.PREGNANT_ANTI_RHESUS_IG_HISTORY";

  public PREGNANT_ANTI_RHESUS_IG_HISTORY() : base(_Entity)
  {
  }

  protected PREGNANT_ANTI_RHESUS_IG_HISTORY(string DataName) : base(DataName)
  {
  }

  protected
  PREGNANT_ANTI_RHESUS_IG_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
  {
  }

  protected
  PREGNANT_ANTI_RHESUS_IG_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context)
  {
  }

  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
  {
    return new PREGNANT_ANTI_RHESUS_IG_HISTORY(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new PREGNANT_ANTI_RHESUS_IG_HISTORY(DataName);
  }
  /// <summary>
  /// Возвращает поле PregnantAntiRhesusIgHistoryID.
  /// </summary>
  public GuidField PregnantAntiRhesusIgHistoryID
  {
    get
    {
      return (GuidField)this.Fields[aPregnantAntiRhesusIgHistoryID];
    }
  }
  /// <summary>
  /// Возвращает поле InjectionDate.
  /// </summary>
  public DateTimeField InjectionDate
  {
    get
    {
      return (DateTimeField)this.Fields[aInjectionDate];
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
  /// Возвращает поле Drug.
  /// </summary>
  public StringField Drug
  {
    get
    {
      return (StringField)this.Fields[aDrug];
    }
  }
  /// <summary>
  /// Возвращает или задает значение свойства PREGNANT_DISPANSERISATION.
  /// </summary>
  public PREGNANT_DISPANSERISATION PregnantDispanserisation
  {
    get
    {
      // The cast turns a null Value into null, while a Value holding another entity type throws
      // InvalidCastException.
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
  
  /// <summary>
  /// Calling GetInstance() with no arguments binds to this overload with isNew true. A primary key
  /// such as a Guid binds to the object overload below instead.
  /// </summary>
  public static PREGNANT_ANTI_RHESUS_IG_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
  {
    if (apartment == null)
      return (PREGNANT_ANTI_RHESUS_IG_HISTORY) GetInstance(_Entity, isNew);
    else
      return (PREGNANT_ANTI_RHESUS_IG_HISTORY) apartment.GetInstance(_Entity, isNew);
  }

  public static PREGNANT_ANTI_RHESUS_IG_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
  {
    if (apartment == null)
      return (PREGNANT_ANTI_RHESUS_IG_HISTORY) GetInstance(_Entity, primaryKey);
    else
      return (PREGNANT_ANTI_RHESUS_IG_HISTORY) apartment.GetInstance(_Entity, primaryKey);
  }
  
  
  public static readonly StepString siaPregnantAntiRhesusIgHistoryID = new StepString(aPregnantAntiRhesusIgHistoryID);
  public static readonly StepString siaInjectionDate = new StepString(aInjectionDate);
  public static readonly StepString siaRecordDate = new StepString(aRecordDate);
  public static readonly StepString siaDrug = new StepString(aDrug);
  public static readonly StepString sipPregnantDispanserisation = new StepString(pPregnantDispanserisation);
  public static readonly StepString sipUsers = new StepString(pUsers);


  protected override void  Initialize()
  {
    // Base initialization runs first, so the user and date written below are applied after it.
    base.Initialize();

    Users = (USERS)LocalConfiguration.CurrentUser;
    // RecordDate is stamped here, separately from InjectionDate, which this class leaves to the
    // caller.
    RecordDate.Value = LocalConfiguration.GetDateTime();
  }
}
}
