/*
 * Keeps one entry about another vaccination in a pregnant woman's history. The entry is attached
 * to a PREGNANT_VACCINATION_INFO_HISTORY parent rather than directly to the dispensary record, and
 * it points at a VACCINE_LIBRARY entry and a USERS entry. Dates are exposed as field objects,
 * while the three links are read and written through the Value of their fields. Objects come from
 * the GetInstance overloads or from the base kernel through KernelGetObject.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities {
/// <summary>
/// Другие прививки в анамнезе беременной
/// </summary>
[Serializable()]
public class PREGNANT_OTHER_VACCINATION : AKUZDataObject
{

  public const string aPregnantOtherVaccinationID = "PregnantOtherVaccinationID";
  public const string aVaccinationDate = "VaccinationDate";
  public const string aRecordDate = "RecordDate";
  /// <summary>
  /// Name of the parent link: this record hangs off PREGNANT_VACCINATION_INFO_HISTORY, not
  /// PREGNANT_DISPANSERISATION.
  /// </summary>
  public const string pPregnantVaccinationInfoHistory = "PregnantVaccinationInfoHistory";
  public const string pVaccineLibrary = "VaccineLibrary";
  public const string pUsers = "Users";
  public const string ObjectDescription = "Другие прививки в анамнезе беременной";
  public new const string _Entity = "AKUZ.PREGNANT_OTHER_VACCINATION";

  /// <summary>
  /// Used for a fresh in-memory object with _Entity as its data name. The protected constructors
  /// serve the kernel factory and deserialization.
  /// </summary>
  public PREGNANT_OTHER_VACCINATION() : base(_Entity)
  {
  }

  protected PREGNANT_OTHER_VACCINATION(string DataName) : base(DataName)
  {
  }

  protected
  PREGNANT_OTHER_VACCINATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
  {
  }

  /// <summary>
  /// Standard deserialization constructor for a Serializable type; it hands all the data straight
  /// to the base.
  /// </summary>
  protected
  PREGNANT_OTHER_VACCINATION(SerializationInfo info, StreamingContext context) : base(info, context)
  {
  }

  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
  {
    return new PREGNANT_OTHER_VACCINATION(od, apartment, pkValue);
  }

  protected override BaseObject KernelGetObject()
  {
    return new PREGNANT_OTHER_VACCINATION(DataName);
  }
  /// <summary>
  /// Возвращает поле PregnantOtherVaccinationID.
  /// </summary>
  public GuidField PregnantOtherVaccinationID
  {
    get
    {
      return (GuidField)this.Fields[aPregnantOtherVaccinationID];
    }
  }
  /// <summary>
  /// Возвращает поле VaccinationDate.
  /// </summary>
  public DateTimeField VaccinationDate
  {
    get
    {
      return (DateTimeField)this.Fields[aVaccinationDate];
    }
  }
  /// <summary>
  /// Возвращает поле RecordDate.
  /// </summary>
  public DateTimeField RecordDate
  {
    // This class does not override Initialize, so unlike the anti-Rhesus and diagnosis records it
    // stamps neither RecordDate nor Users itself.
    get
    {
      return (DateTimeField)this.Fields[aRecordDate];
    }
  }
  /// <summary>
  /// Возвращает или задает значение свойства PREGNANT_VACCINATION_INFO_HISTORY.
  /// </summary>
  public PREGNANT_VACCINATION_INFO_HISTORY PregnantVaccinationInfoHistory
  {
    get
    {
      return (PREGNANT_VACCINATION_INFO_HISTORY)this.Fields[pPregnantVaccinationInfoHistory].Value;
    }
    set
    {
      this.Fields[pPregnantVaccinationInfoHistory].Value = value;
    }
  }
  /// <summary>
  /// Возвращает или задает значение свойства VACCINE_LIBRARY.
  /// </summary>
  public VACCINE_LIBRARY VaccineLibrary
  {
    get
    {
      // A null Value comes back as null, and assigning stores the entity object in the field's
      // Value.
      return (VACCINE_LIBRARY)this.Fields[pVaccineLibrary].Value;
    }
    set
    {
      this.Fields[pVaccineLibrary].Value = value;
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
  
  public static PREGNANT_OTHER_VACCINATION GetInstance(bool isNew = true, Apartment apartment = null)
  {
    if (apartment == null)
      return (PREGNANT_OTHER_VACCINATION) GetInstance(_Entity, isNew);
    else
      return (PREGNANT_OTHER_VACCINATION) apartment.GetInstance(_Entity, isNew);
  }

  /// <summary>
  /// Loads an existing object by key. When an Apartment is given, it performs the lookup instead of
  /// the inherited static method.
  /// </summary>
  public static PREGNANT_OTHER_VACCINATION GetInstance(object primaryKey, Apartment apartment = null)
  {
    if (apartment == null)
      return (PREGNANT_OTHER_VACCINATION) GetInstance(_Entity, primaryKey);
    else
      return (PREGNANT_OTHER_VACCINATION) apartment.GetInstance(_Entity, primaryKey);
  }
  
  
  /// <summary>
  /// One StepString per name constant, so expressions can refer to these fields without retyping
  /// the strings.
  /// </summary>
  public static readonly StepString siaPregnantOtherVaccinationID = new StepString(aPregnantOtherVaccinationID);
  public static readonly StepString siaVaccinationDate = new StepString(aVaccinationDate);
  public static readonly StepString siaRecordDate = new StepString(aRecordDate);
  public static readonly StepString sipPregnantVaccinationInfoHistory = new StepString(pPregnantVaccinationInfoHistory);
  public static readonly StepString sipVaccineLibrary = new StepString(pVaccineLibrary);
  public static readonly StepString sipUsers = new StepString(pUsers);

}
}
