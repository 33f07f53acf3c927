/*
 * Records one past operation from a pregnant woman's history as a link to an OPERATIONS entry and
 * an LPU_MAIN entry, plus the year it happened. Each entry is attached to a
 * PREGNANT_DISPANSERISATION record. Initialize stamps new objects with the current user and a
 * record timestamp from LocalConfiguration. Field properties index the inherited Fields collection
 * by the name constants, while reference properties get and set linked entities through each
 * field's Value. GetInstance delegates to a supplied Apartment or to the inherited static lookup.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities {
/// <summary>
/// Операции в анамнезе беременной
/// </summary>
[Serializable()]
public class PREGNANT_TRANSFERRED_OPERATIONS : AKUZDataObject
{

  public const string aPregnantTransferredOperationsID = "PregnantTransferredOperationsID";
  public const string aRecordDate = "RecordDate";
  public const string aOperationYear = "OperationYear";
  public const string pPregnantDispanserisation = "PregnantDispanserisation";
  public const string pUsers = "Users";
  /// <summary>
  /// This record has two more references than the sibling history records, LpuMain and Operation,
  /// and both are stored as entity links rather than text.
  /// </summary>
  public const string pLpuMain = "LpuMain";
  public const string pOperation = "Operation";
  public const string ObjectDescription = "Операции в анамнезе беременной";
  public new const string _Entity = "AKUZ.PREGNANT_TRANSFERRED_OPERATIONS";

  /// <summary>
  /// Creates a new object named by _Entity. The protected constructors are for the kernel factory
  /// and for deserialization.
  /// </summary>
  public PREGNANT_TRANSFERRED_OPERATIONS() : base(_Entity)
  {
  }

  protected PREGNANT_TRANSFERRED_OPERATIONS(string DataName) : base(DataName)
  {
  }

  protected
  PREGNANT_TRANSFERRED_OPERATIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
  {
  }

  protected
  PREGNANT_TRANSFERRED_OPERATIONS(SerializationInfo info, StreamingContext context) : base(info, context)
  {
  }

  protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
  {
    return new PREGNANT_TRANSFERRED_OPERATIONS(od, apartment, pkValue);
  }

  /// <summary>
  /// Parameterless factory for the base kernel. It reuses the current DataName, so the new object
  /// carries the same data name as this one.
  /// </summary>
  protected override BaseObject KernelGetObject()
  {
    return new PREGNANT_TRANSFERRED_OPERATIONS(DataName);
  }
  /// <summary>
  /// Возвращает поле PregnantTransferredOperationsID.
  /// </summary>
  public GuidField PregnantTransferredOperationsID
  {
    get
    {
      return (GuidField)this.Fields[aPregnantTransferredOperationsID];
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
  /// Возвращает поле OperationYear.
  /// </summary>
  public IntField OperationYear
  {
    get
    {
      // OperationYear is an integer year, not a date, so no day or month is kept.
      return (IntField)this.Fields[aOperationYear];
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
  /// <summary>
  /// Возвращает или задает значение свойства LPU_MAIN.
  /// </summary>
  public LPU_MAIN LpuMain
  {
    get
    {
      return (LPU_MAIN)this.Fields[pLpuMain].Value;
    }
    set
    {
      this.Fields[pLpuMain].Value = value;
    }
  }
  /// <summary>
  /// Возвращает или задает значение свойства OPERATIONS.
  /// </summary>
  public OPERATIONS Operation
  {
    get
    {
      // A null stored Value comes back as null, and an object of another type throws
      // InvalidCastException.
      return (OPERATIONS)this.Fields[pOperation].Value;
    }
    set
    {
      this.Fields[pOperation].Value = value;
    }
  }
  
  public static PREGNANT_TRANSFERRED_OPERATIONS GetInstance(bool isNew = true, Apartment apartment = null)
  {
    if (apartment == null)
      return (PREGNANT_TRANSFERRED_OPERATIONS) GetInstance(_Entity, isNew);
    else
      return (PREGNANT_TRANSFERRED_OPERATIONS) apartment.GetInstance(_Entity, isNew);
  }

  public static PREGNANT_TRANSFERRED_OPERATIONS GetInstance(object primaryKey, Apartment apartment = null)
  {
    // Loads by primary key and casts the result to this type, so the key has to identify an object
    // of this entity.
    if (apartment == null)
      return (PREGNANT_TRANSFERRED_OPERATIONS) GetInstance(_Entity, primaryKey);
    else
      return (PREGNANT_TRANSFERRED_OPERATIONS) apartment.GetInstance(_Entity, primaryKey);
  }
  
  
  /// <summary>
  /// Expression-step names that mirror the constants above, one per field or reference.
  /// </summary>
  public static readonly StepString siaPregnantTransferredOperationsID = new StepString(aPregnantTransferredOperationsID);
  public static readonly StepString siaRecordDate = new StepString(aRecordDate);
  public static readonly StepString siaOperationYear = new StepString(aOperationYear);
  public static readonly StepString sipPregnantDispanserisation = new StepString(pPregnantDispanserisation);
  public static readonly StepString sipUsers = new StepString(pUsers);
  public static readonly StepString sipLpuMain = new StepString(pLpuMain);
  public static readonly StepString sipOperation = new StepString(pOperation);


  protected override void  Initialize()
  {
    // Base setup runs first, and then this class sets its own defaults on top.
    base.Initialize();

    // The entering user is taken from LocalConfiguration when the object is created.
    Users = (USERS)LocalConfiguration.CurrentUser;
    RecordDate.Value = LocalConfiguration.GetDateTime();
  }

}
}
