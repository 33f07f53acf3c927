/*
 * Declares a persisted device record deriving from AKUZDataObject. It has a Guid identifier,
 * several string identifiers, a write-off date, and references to an LPU_MAIN object and a
 * PERSONAL_MEDICAL_DEVICE_MODEL object. Plain fields are returned as typed field objects from
 * Fields, and the two references are read and written through the stored field's Value. Unlike the
 * other entity types here, it overrides Initialize to fill LpuMain from
 * LocalConfiguration.LpuMain, so an initialised device starts with that value. Instances come from
 * the static GetInstance overloads and the KernelGetObject overrides.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class PERSONAL_MEDICAL_DEVICE : AKUZDataObject
  {
    #region Constants

    /// <summary>
    /// Строки для доступа к полям объекта без создания объекта
    /// </summary>
    public const string aPersonalMedicalDeviceID = "PersonalMedicalDeviceID";
    public const string aSerialNumber = "SerialNumber";
    public const string aWriteOffDate = "WriteOffDate";
    public const string aDevEUI = "DevEUI";
    public const string aIMEI = "IMEI";
    public const string aSIM = "SIM";
    public const string aResourceID = "ResourceID";
    /// <summary>
    /// LpuMain and PersonalMedicalDeviceModel carry the p prefix because their properties expose
    /// the referenced objects rather than field objects.
    /// </summary>
    public const string pLpuMain = "LpuMain";
    public const string pPersonalMedicalDeviceModel = "PersonalMedicalDeviceModel";

    #endregion
    
    #region Static declaration

    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Персональный медицинский прибор";
    public const string _Entity = "AKUZ.PERSONAL_MEDICAL_DEVICE";

		#region Expressions

    public static readonly StepString siaPersonalMedicalDeviceID = new StepString(aPersonalMedicalDeviceID);
    public static readonly StepString siaSerialNumber = new StepString(aSerialNumber);
    public static readonly StepString siaWriteOffDate = new StepString(aWriteOffDate);
    public static readonly StepString siaDevEUI = new StepString(aDevEUI);
    public static readonly StepString siaIMEI = new StepString(aIMEI);
    public static readonly StepString siaSIM = new StepString(aSIM);
    public static readonly StepString siaResourceID = new StepString(aResourceID);
    public static readonly StepString sipLpuMain = new StepString(pLpuMain);
    public static readonly StepString sipPersonalMedicalDeviceModel = new StepString(pPersonalMedicalDeviceModel);

		#endregion

		#endregion

    #region ObjectFields

    public GuidField PersonalMedicalDeviceID
    {
      get{ return (GuidField)Fields[aPersonalMedicalDeviceID]; }
    }
    public StringField SerialNumber
    {
      get{ return (StringField)Fields[aSerialNumber]; }
    }
    public DateTimeField WriteOffDate
    {
      get{ return (DateTimeField)Fields[aWriteOffDate]; }
    }
    public StringField DevEUI
    {
      get{ return (StringField)Fields[aDevEUI]; }
    }
    public StringField IMEI
    {
      get{ return (StringField)Fields[aIMEI]; }
    }
    public StringField SIM
    {
      get{ return (StringField)Fields[aSIM]; }
    }
    public StringField ResourceID
    {
      get{ return (StringField)Fields[aResourceID]; }
    }

    public LPU_MAIN LpuMain
    {
      // The cast gives null when no object is referenced and throws InvalidCastException if Value
      // holds another type.
      get { return (LPU_MAIN)Fields[pLpuMain].Value; }
      set { Fields[pLpuMain].Value = value; }
    }

    public PERSONAL_MEDICAL_DEVICE_MODEL PersonalMedicalDeviceModel
    {
      get { return (PERSONAL_MEDICAL_DEVICE_MODEL)Fields[pPersonalMedicalDeviceModel].Value; }
      set { Fields[pPersonalMedicalDeviceModel].Value = value; }
    }

    #endregion

		#region GetInstance

    /// <summary>
    /// A null apartment sends the request to the inherited static GetInstance(_Entity, isNew);
    /// otherwise the apartment serves it. Either result is cast to this type.
    /// </summary>
    public static new PERSONAL_MEDICAL_DEVICE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PERSONAL_MEDICAL_DEVICE)GetInstance(_Entity, isNew);
      else
        return (PERSONAL_MEDICAL_DEVICE)apartment.GetInstance(_Entity, isNew);
    }
    public static new PERSONAL_MEDICAL_DEVICE GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PERSONAL_MEDICAL_DEVICE)GetInstance(_Entity, primaryKey);
      else
        return (PERSONAL_MEDICAL_DEVICE)apartment.GetInstance(_Entity, primaryKey);
    }

		#endregion

		#region Constructors

    public PERSONAL_MEDICAL_DEVICE() : base(_Entity) 
	  {
	  }

    /// <summary>
    /// Runs base.Initialize first and only then assigns LpuMain, so the LocalConfiguration value is
    /// set after the base has done its own setup. Callers can still replace it through the setter
    /// afterward.
    /// </summary>
    protected override void Initialize()
    {
		  base.Initialize();
		  // Goes through the LpuMain setter, so the value lands in the field's Value just as an
		  // explicit assignment by a caller would.
		  LpuMain = LocalConfiguration.LpuMain;
    }

    protected PERSONAL_MEDICAL_DEVICE(string DataName) : base(DataName)
    {
    }
    protected PERSONAL_MEDICAL_DEVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
    {
    }
    protected PERSONAL_MEDICAL_DEVICE(SerializationInfo info, StreamingContext context) : base (info, context){}

    /// <summary>
    /// Returns this subclass, built from the description, apartment and key value supplied by the
    /// base, via the matching protected constructor.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new PERSONAL_MEDICAL_DEVICE(od, apartment, pkValue);
    }

    /// <summary>
    /// Builds a fresh instance under this object's DataName through the protected string
    /// constructor.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new PERSONAL_MEDICAL_DEVICE(DataName);
    }

		#endregion
  }
}
